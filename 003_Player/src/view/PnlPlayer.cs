/*
 * A list view with one row per phrase, whose check boxes mirror recsGlobal's checked state in both
 * directions. The filling flag tells checks set by code apart from checks made by the user, so
 * only the user's reach CheckedChanged. The phrase being played is selected and scrolled into
 * view, and a double click plays the selected phrase's English track.
 */
using System.Windows.Forms;

using Lib.study;
using Lib.study.recs;

namespace Player.view
{
    public partial class PnlPlayer : DockContentBase
    {
        // fields
        bool filling = false;

        // methods
        public PnlPlayer()
        {
            InitializeComponent();
            // A panel made after the studies are open fills itself at once.
            if (model.opened) IStudiesOpened();
        }
        /// <summary>
        /// One row per phrase of all open studies: number, English start time and text; the check
        /// box is the phrase's selection.
        /// </summary>
        public override void IStudiesOpened()
        {
            // ItemChecked also fires while the rows are filled, so the guard keeps it from saving.
            filling = true;
            lv.BeginUpdate();
            lv.Items.Clear();
            foreach (var s in model.studies)
            {
                foreach (var rec in s.recs.list)
                {
                    var item = new ListViewItem(new string[] { rec.SID.ToString(), Media.TimeToStr(rec.mark[FileType.eng].Start), rec.text.Eng.Replace("\r\n", " ") });
                    // The Tag keeps the Rec, so Find and the handlers can get the phrase back from
                    // its row.
                    item.Tag = rec;
                    item.Checked = model.recsGlobal.IsChecked(rec);
                    lv.Items.Add(item);
                }
            }
            lv.EndUpdate();
            filling = false;
        }
        public override void IStudiesClosed()
        {
            lv.Items.Clear();
        }
        public override void IRecPlayed(Rec rec)
        {
            var item = Find(rec);
            if (item == null) return;
            item.Selected = true;
            item.EnsureVisible();
        }
        public override void IRecChecked(Rec rec, bool selected)
        {
            var item = Find(rec);
            // If the row already matches, nothing happens, so a change that began in this list is
            // not applied a second time.
            if (item == null || item.Checked == selected) return;
            // The guard stops this change from coming from outside from being written back to
            // recsGlobal.
            filling = true;
            item.Checked = selected;
            filling = false;
        }
        ListViewItem Find(Rec rec)
        {
            // The search compares each row's Tag by reference, one row at a time.
            foreach (ListViewItem item in lv.Items)
                if (item.Tag == rec) return item;
            return null;
        }
        private void lv_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!filling) model.recsGlobal.CheckedChanged((Rec)e.Item.Tag, e.Item.Checked);
        }
        private void lv_DoubleClick(object sender, System.EventArgs e)
        {
            // Nothing plays when no row is selected.
            if (lv.SelectedItems.Count > 0) ((Rec)lv.SelectedItems[0].Tag).Play(FileType.eng);
        }
    }
}
