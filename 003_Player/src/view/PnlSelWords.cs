using System.Linq;

using Player.model.db;

namespace Player.view
{
    public partial class PnlSelWords : DockContentBase
    {
        // methods
        public PnlSelWords()
        {
            InitializeComponent();
            ShowWords();
        }
        /// <summary>
        /// Reads the selected words (sel_word) again; DocText calls it after adding one.
        /// </summary>
        public void ShowWords()
        {
            lb.Items.Clear();
            lb.Items.AddRange(model.userDb.SelWord.Select(x => x.f_fword).OrderBy(x => x).ToArray());
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (lb.SelectedItem == null) return;
            model.userDb.SelWord.Delete((string)lb.SelectedItem);
            ShowWords();
            // The text panel, when open, follows: its SelWords filter depends on this list.
            var doc = (DocText)events.ContainForm(typeof(DocText));
            if (doc != null) doc.ShowText();
        }
    }
}
