/*
 * Player's database context. It extends Lib.model.UserDb with entity sets for per-study
 * properties, word statuses and selected words, and registers itself in two static fields at
 * construction. The entities TMyAbc, TSelWord and TStudyProps reach the database through
 * CsApp.model.UserDb.userDb.
 */
using Player.model.db;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Player.model
{
    public class UserDb : Lib.model.UserDb
    {
        public static UserDb userDb;

        public DbSet<TStudyProps> StudyProps { get; set; }

        public DbSet<TMyAbc> MyAbc { get; set; }

        public DbSet<TSelWord> SelWord { get; set; }


        public UserDb(string FileSqlite, string ConnectionStringFK) : base(FileSqlite, ConnectionStringFK)
        {
            // Both statics point to this same instance. The most recently constructed context is
            // the one the entities use.
            CsApp.model.UserDb.userDb = userDb = this;
            LogClear();
        }

    }
}
