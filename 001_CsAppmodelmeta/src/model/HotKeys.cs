using System;
using System.Windows.Forms;
using CsApp.model.db;
using CsApp.view.dlg;

namespace CsApp.model
{
    /// <summary>
    /// The program's hot keys by number (1 to 8), each kept as THotKey of that id.
    /// </summary>
    public class HotKeys
    {
        UserDb userDb;

        public HotKeys(UserDb userDb)
        {
            this.userDb = userDb;
        }

        THotKey Get(int n)
        {
            return userDb.HotKey.Find((Int64)n);
        }

        public String GetCode(int n)
        {
            THotKey k = Get(n);
            return k != null ? k.GetView() : "Определить";
        }

        /// <summary>
        /// Asks for the key; a checked key is registered again with the new one.
        /// </summary>
        public void SetCode(int n)
        {
            using (DlgHotKey dlg = new DlgHotKey())
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                THotKey k = Get(n) ?? new THotKey(n);
                k.f_key = dlg.key;
                k.f_shift = dlg.shift;
                k.f_ctrl = dlg.ctrl;
                k.f_alt = dlg.alt;
                k.Reregister();
                k.SaveChanges();
            }
        }

        public bool GetChecked(int n)
        {
            THotKey k = Get(n);
            return k != null && k.f_checked;
        }

        /// <summary>
        /// f_checked is saved as the registration left it, so a key that fails to register stays
        /// unchecked.
        /// </summary>
        public void SetChecked(int n, bool b)
        {
            THotKey k = Get(n);
            if (k == null) return;
            k.SetChecked(b);
            k.SaveChanges();
        }

        public bool GetPresent(int n)
        {
            return Get(n) != null;
        }
    }
}
