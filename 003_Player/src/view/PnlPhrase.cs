using Lib.study.recs;

namespace Player.view
{
    public partial class PnlPhrase : DockContentBase
    {
        // fields
        Rec rec = null;

        // methods
        public PnlPhrase()
        {
            InitializeComponent();
            cbAll.Checked = model.settings.PHRASE_ABC_ALL;
            if (events.rec != null) IRecPlayed(events.rec);
        }
        /// <summary>
        /// The phrase in English and Russian, then the translations of its words: all of them, or
        /// only the words to learn (PHRASE_ABC_ALL).
        /// </summary>
        public override void IRecPlayed(Rec rec)
        {
            this.rec = rec;
            txt.Text = rec.text.Eng + "\r\n" + rec.text.Rus + "\r\n\r\n" + model.abc.TranslatePlayer(rec.text, true, model.settings.PHRASE_ABC_ALL);
        }
        public override void IStudiesClosed()
        {
            rec = null;
            txt.Text = "";
        }
        private void cbAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // The constructor sets the box from the setting; only a change by the user goes on.
            if (model.settings.PHRASE_ABC_ALL == cbAll.Checked) return;
            model.settings.PHRASE_ABC_ALL = cbAll.Checked;
            if (rec != null) IRecPlayed(rec);
        }
    }
}
