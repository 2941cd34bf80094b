using System;
using System.Data.Entity;
using System.Linq;

namespace CsApp.model
{
    /// <summary>
    /// The program's model: the database, the settings, the hot keys and the form styles. CreateDB
    /// must run before Init.
    /// </summary>
    public class Model
    {
        /// <summary>
        /// The last created Model; THotKey registers its keys for this one's wnd.
        /// </summary>
        public static Model model;
        public IntPtr wnd;
        bool vacuum;

        public UserDb userDb_base;
        public Settings settings_base;
        public HotKeys hotKeys;
        public FrmStyles frmStyles;

        public Model(IntPtr wnd, bool vacuum = true)
        {
            model = this;
            this.wnd = wnd;
            this.vacuum = vacuum;
        }

        public virtual void CreateDB(UserDb userDb)
        {
            userDb_base = userDb;
            if (vacuum)
            {
                // VACUUM fails inside a transaction.
                userDb.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, "VACUUM");
            }
        }

        public virtual void Init()
        {
            Init((Settings)null);
        }

        /// <summary>
        /// A null settings is replaced by the base Settings. The hot keys saved as checked are
        /// registered again.
        /// </summary>
        public void Init(Settings settings)
        {
            settings_base = settings ?? new Settings(userDb_base);
            hotKeys = new HotKeys(userDb_base);
            frmStyles = new FrmStyles(userDb_base);
            userDb_base.HotKey.Where(x => x.f_checked).ToList().ForEach(x => x.Register(true));
        }
    }
}
