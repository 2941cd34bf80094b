using System.Data.Entity;
using Lib.model.db;

namespace Lib.model
{
    /// <summary>
    /// The user database with the common dictionary.
    /// </summary>
    public class UserDb : CsApp.model.UserDb
    {
        public DbSet<TAbcTrFam> AbcTrFam { get; set; }

        public UserDb(string FileSqlite, string ConnectionStringFK) : base(FileSqlite, ConnectionStringFK)
        {
        }
    }
}
