using System;
using System.Windows.Forms;
using CsApp.form;
using CsApp.model.db;
using CsApp.view.dlg;

namespace CsApp.model
{
    /// <summary>
    /// The forms' font, colours and opacity, kept as TFrmStyle with the FrmKind as id.
    /// </summary>
    public class FrmStyles
    {
        UserDb userDb;

        public FrmStyles(UserDb userDb)
        {
            this.userDb = userDb;
        }

        /// <summary>
        /// null while the style was never saved.
        /// </summary>
        public TFrmStyle GetFrmStyle(FrmKind kind)
        {
            return userDb.FrmStyle.Find((Int64)kind);
        }

        public void SetCode(int id)
        {
            TFrmStyle st = GetFrmStyle((FrmKind)id);
            using (DlgFrmStyle dlg = new DlgFrmStyle(st))
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                st = st ?? new TFrmStyle() { f_id = id };
                st.Font = dlg.font;
                st.FrmColor = dlg.frmColor;
                st.FontColor = dlg.fontColor;
                st.f_opacity = dlg.opacity;
                // A new style is detached, so SaveChanges inserts it.
                st.SaveChanges();
            }
        }
    }
}
