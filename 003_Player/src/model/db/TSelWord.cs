/*
 * Entity for table sel_word, holding only the word as its key. The one-argument constructor
 * inserts and saves the row at once, while the parameterless one does not.
 */
using CsApp.model;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Player.model.db
{
    [Table("sel_word")]
    public class TSelWord : CsApp.model.db.Base
    {
        public override CommonDb userDb_base { get { return CsApp.model.UserDb.userDb; } }


        [Key, Column("fword")]
        public string f_fword { get; set; }


        public TSelWord() { }


        public TSelWord(string fword)
        {
            f_fword = fword;
            InsertSave();
        }

    }
}
