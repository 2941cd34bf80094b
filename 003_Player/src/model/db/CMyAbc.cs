/*
 * Extension methods on the word-status set. Add looks a word up by its key: if a row exists it
 * changes that row's status through TMyAbc.Update, and if not it builds a new TMyAbc, whose
 * constructor inserts and saves the row. The count methods tally rows overall or by status
 * constant. GetMyAbc dumps every row as a JSON array string.
 */
using Lib.study;
using Newtonsoft.Json.Linq;
using System;
using System.Data.Entity;
using System.Linq;

namespace Player.model.db
{
    static class CMyAbc
    {
        public static void Add(this DbSet<TMyAbc> MyAbc, string fword, string status)
        {
            // Find uses the primary key, which on TMyAbc is f_fword.
            var r = MyAbc.Find(fword);
            if(r!= null)
            {
                r.Update(status);
            }
            else
            {
                // The two-argument TMyAbc constructor calls InsertSave itself.
                r = new TMyAbc(fword, status);
            }
        }

        public static int CountAll(this DbSet<TMyAbc> MyAbc)
        {
            return MyAbc
                .Count();
        }

        public static int CountKnown(this DbSet<TMyAbc> MyAbc)
        {
            return MyAbc
                .Where(x => x.f_status == TMyAbc.KNOWN)
                .Count();
        }

        public static int CountUnknown(this DbSet<TMyAbc> MyAbc)
        {
            return MyAbc
                .Where(x => x.f_status == TMyAbc.UNKNOWN)
                .Count();
        }

        public static string GetMyAbc(this DbSet<TMyAbc> MyAbc)
        {
            var data = new JArray();
            // ToList loads all rows into memory before building one JSON object per row. The
            // change and known times are nullable, so an unset time becomes a JSON null.
            MyAbc.ToList()
                .ForEach(x =>
                {
                    var ja = new JObject(
                        new JProperty("fword", x.f_fword),
                        new JProperty("status", x.f_status),
                        new JProperty("dt_create", x.f_dt_create),
                        new JProperty("dt_change", x.f_dt_change),
                        new JProperty("dt_known", x.f_dt_known)
                        );
                    data.Add(ja);
                });
            return data.ToString();
        }
    }
}
