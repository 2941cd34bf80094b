using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Linq;
using CsApp.model.db;
using CsApp.model.meta;

namespace CsApp.model
{
    /// <summary>
    /// The EF6 context over one SQLite file. EF is configured in code, since Mono's machine.config
    /// names no SQLite provider, and the database is never created or checked by EF.
    /// </summary>
    public class CommonDb : DbContext
    {
        class Configuration : DbConfiguration
        {
            public Configuration()
            {
                SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
                SetProviderFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
                SetProviderServices("System.Data.SQLite", (DbProviderServices)System.Data.SQLite.EF6.SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
                SetProviderFactoryResolver(new FactoryResolver());
            }
        }

        /// <summary>
        /// Mono's SQLiteConnection gives no factory of its own.
        /// </summary>
        class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection c)
            {
                return c is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(c);
            }
        }

        static CommonDb()
        {
            DbConfiguration.SetConfiguration(new Configuration());
        }

        public CommonDb(String fileSqlite, String connectionStringFK)
            : base(new SQLiteConnection("Data Source=" + fileSqlite + ";" + connectionStringFK), true)
        {
            // The initializer is kept per context type, and the subclasses live in other
            // assemblies, so it is switched off for the actual type here.
            typeof(Database).GetMethod("SetInitializer").MakeGenericMethod(GetType()).Invoke(null, new Object[] { null });
            ((IObjectContextAdapter)this).ObjectContext.ObjectMaterialized += (s, e) => (e.Entity as Base)?.Created();
        }

        public EntityState EntityState(Object o)
        {
            return Entry(o).State;
        }

        /// <summary>
        /// The columns of the table as "prefix + name as f_name" items, see TTable.Columns.
        /// </summary>
        public String Columns(String table, String prefix = "")
        {
            TTable t = new TTable();
            t.Set(Database.SqlQuery<TColumn>("SELECT cid, name, type, \"notnull\", dflt_value, pk FROM pragma_table_info(@table)", new SQLiteParameter("@table", table)).ToList());
            return t.Columns(prefix);
        }
    }
}
