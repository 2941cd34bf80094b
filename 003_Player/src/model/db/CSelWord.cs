/*
 * Extension methods on the selected-word set, keyed by word. Get returns the first matching row or
 * null. Delete returns whether a row was found and removed with DeleteSave. Insert returns false
 * for a word already present, and otherwise creates a TSelWord, whose constructor inserts and
 * saves it.
 */
using System.Data.Entity;
using System.Linq;

namespace Player.model.db
{
    static class CSelWord
    {
        public static TSelWord Get(this DbSet<TSelWord> SelWord, string fword)
        {
            return SelWord.Where(x => x.f_fword == fword).FirstOrDefault();
        }

        public static bool Delete(this DbSet<TSelWord> SelWord, string fword)
        {
            var r = SelWord.Get(fword);
            if (r != null)
            {
                r.DeleteSave();
                return true;
            }
            return false;
        }

        public static bool Insert(this DbSet<TSelWord> SelWord, string fword)
        {
            var r = SelWord.Get(fword);
            if (r == null)
            {
                // Constructing the entity is what stores it: TSelWord(string) calls InsertSave.
                var o = new TSelWord(fword);
                return true;
            }
            return false;
        }
    }
}
