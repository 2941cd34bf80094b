/*
 * Entity for table w_my_abc, with one row per word. Each row holds a status text that is one of
 * three constants, a creation time, and optional times for the last status change and for when the
 * word became known. Constructing a row with a word and status inserts it right away. Update
 * changes the status only when it differs.
 */
using CsApp.model;
using Csgl.Ext;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Player.model.db
{
    [Table("w_my_abc")]
    public class TMyAbc : CsApp.model.db.Base
    {
        public static string NEUTRAL = "neutral";
        public static string KNOWN = "known";
        public static string UNKNOWN = "unknown";

        public override CommonDb userDb_base { get { return CsApp.model.UserDb.userDb; } }


        [Key, Column("fword")]
        public string f_fword { get; set; }


        [Column("status")]
        public string f_status { get; set; }


        [Column("dt_create")]
        public DateTime f_dt_create { get; set; }


        [Column("dt_change")]
        public DateTime? f_dt_change { get; set; }


        [Column("dt_known")]
        public DateTime? f_dt_known { get; set; }


        /// <summary>
        /// Parameterless constructor that inserts nothing. Entity Framework uses it to build
        /// objects it loads.
        /// </summary>
        public TMyAbc() { }


        public TMyAbc(string fword, string status)
        {
            f_fword = fword;
            f_status = status;
            // The creation time is truncated to whole seconds.
            f_dt_create = DateTime.Now.TruncateToSec();
            InsertSave();
        }

        public void Update(string status)
        {
            // Passing the current status changes nothing, and both timestamps keep their values.
            if (f_status != status)
            {
                // f_dt_known is set only on an UNKNOWN→KNOWN change. For example, NEUTRAL→KNOWN
                // updates f_status and f_dt_change but leaves f_dt_known as it was.
                if (status == KNOWN && f_status == UNKNOWN)
                {
                    f_dt_known = DateTime.Now;
                }
                f_status = status;
                f_dt_change = DateTime.Now.TruncateToSec();
            }
        }
    }
}
