using System;
using CsApp.model.db;

namespace CsApp.model
{
    /// <summary>
    /// Named values kept as rows of table var. Subclasses add typed properties built on getread
    /// and getsave.
    /// </summary>
    public class Settings
    {
        UserDb userDb;

        public Settings(UserDb userDb)
        {
            this.userDb = userDb;
        }

        public virtual void ReLazy() { }

        /// <summary>
        /// The stored row, or a detached one holding def, so reading never writes.
        /// </summary>
        public BaseVar getread(String name, String def)
        {
            return userDb.Var.Find(name) ?? new TVar() { f_name = name, f_value = def };
        }

        /// <summary>
        /// The stored row, or a new one with def, inserted and saved at once.
        /// </summary>
        public BaseVar getsave(String name, String def)
        {
            return userDb.Var.Find(name) ?? new TVar(name, def);
        }
    }
}
