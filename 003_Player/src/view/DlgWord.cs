/*
 * Shows the form a word maps to and its current status, and lets the user move it to another
 * status list. ShowWord checks that the word is mapped. The constructor resolves the form and
 * status and disables the button for the status already held. A status button click writes the
 * chosen status to the user database and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Player.model.db;

namespace Player.view
{
    public partial class DlgWord : Form
    {
        model.Model model;
        String fword;
        String status;

        public DlgWord(model.Model model, String word)
        {
            InitializeComponent();
            this.model = model;
            // The indexer throws for an unmapped word, which is why ShowWord checks ContainsKey
            // first.
            this.fword = model.abc.h_word_fword[word];
            this.status = Csgl.Ext.DicStrStr.GetValue(model.abc.h_fword_status, fword);
            // For example, a word already known leaves only the unknown and neutral buttons
            // enabled.
            this.btnKnown.Enabled = this.status != TMyAbc.KNOWN;
            this.btnUnknown.Enabled = this.status != TMyAbc.UNKNOWN;
            this.btnNeutral.Enabled = this.status != TMyAbc.NEUTRAL;
            this.lblWord.Text = fword;

            Dictionary<String, String> h_status_txtstatus = new Dictionary<String, String>
            {
                {TMyAbc.KNOWN, "Знакомое"},
                {TMyAbc.UNKNOWN, "Незнакомое"},
                {TMyAbc.NEUTRAL, "Нераспределенное"}
            };
            this.lblStatus.Text = Csgl.Ext.DicStrStr.GetValue(h_status_txtstatus, this.status);
        }
        public static void ShowWord(model.Model model, String word)
        {
            if (!model.abc.h_word_fword.ContainsKey(word))
                return;
            DlgWord d = new DlgWord(model, word);
            d.ShowDialog();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btn_Click(object sender, EventArgs e)
        {
            // All three status buttons share this handler, and the sender chooses the status.
            Dictionary<Button, String> h_button_status = new Dictionary<Button, String>()
            {
                {this.btnKnown, TMyAbc.KNOWN},
                {this.btnNeutral, TMyAbc.NEUTRAL},
                {this.btnUnknown, TMyAbc.UNKNOWN},
            };
            CMyAbc.Add(this.model.userDb.MyAbc, this.fword, h_button_status[(Button)sender]);
            Close();
        }
    }
}
