using System;
using System.Data.Entity;
using System.Data.SQLite;
using CsApp.model.db;
using Csgl.Ext;

namespace CsApp.model
{
    /// <summary>
    /// The user's database: settings (var), hot keys and form styles, and the program's log.
    /// </summary>
    public class UserDb : CommonDb
    {
        /// <summary>
        /// The table classes reach their context through this, so the last created UserDb serves
        /// them all.
        /// </summary>
        public static UserDb userDb;

        public DbSet<TVar> Var { get; set; }
        public DbSet<THotKey> HotKey { get; set; }
        public DbSet<TFrmStyle> FrmStyle { get; set; }

        public UserDb(String FileSqlite, String ConnectionStringFK) : base(FileSqlite, ConnectionStringFK)
        {
            userDb = this;
        }

        public void LogClear()
        {
            Database.ExecuteSqlCommand("DELETE FROM log");
        }

        public void Log(String kind, String msg)
        {
            Database.ExecuteSqlCommand("INSERT INTO log (dt, kind, msg) VALUES (@dt, @kind, @msg)",
                new SQLiteParameter("@dt", DateTime.Now.To_YYYYMMDD_HHMMSS()), new SQLiteParameter("@kind", kind), new SQLiteParameter("@msg", msg));
        }
    }
}
