/*
 * Settings dialog that binds the player's settings and hot-key store to controls. The constructor
 * links each hot-key link label to its checkbox and an integer id through Tag, then fills every
 * control from the model. Hot-key edits go to the store as soon as they are clicked, while mode,
 * text and login values are copied back to settings only by Save. Shown and FormClosing switch the
 * main form's popup into and out of demo mode, so style changes can be previewed live.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CsApp.model;
using Csgl.Ext;
using Player.model;
using Player.types;
using Settings = Player.model.Settings;

namespace Player.view
{
    public partial class FrmSettings : Form
    {
        List<LinkLabel> list;
        private Player.model.Model model;
        HotKeys hotKeys;
        Settings st;

        public FrmSettings(Player.model.Model model)
        {
            InitializeComponent();
            this.model = model;
            st = model.settings;
            // Tag chain: a link label's Tag holds its checkbox, and the checkbox's Tag holds the
            // id (1 to 8) passed to hotKeys. FromLL and FromCB cast along this chain, so they fail
            // on any control not wired this way.
            llStart.Tag = cbStart;
            cbStart.Tag = 1;
            llShow.Tag = cbShow;
            cbShow.Tag = 2;
            llExit.Tag = cbExit;
            cbExit.Tag = 3;
            llPlay.Tag = cbPlay;
            cbPlay.Tag = 4;
            llDelSel.Tag = cbDelSel;
            cbDelSel.Tag = 5;
            llAgree.Tag = cbAgree;
            cbAgree.Tag = 6;
            llNext.Tag = cbNext;
            cbNext.Tag = 7;
            llCycleStart.Tag = cbCycleStart;
            cbCycleStart.Tag = 8;
            hotKeys = ((CsApp.model.Model)model).hotKeys;
            this.model = model;
            // For each label, the loop reads the code text plus the checked and present state for
            // its id.
            list = new List<LinkLabel>() { llStart, llShow, llExit, llPlay, llDelSel, llAgree, llNext, llCycleStart };
            list.ForEach(x =>
            {
                int n = FromLL(x);
                x.Text = hotKeys.GetCode(n);
                ((CheckBox)(x.Tag)).Checked = hotKeys.GetChecked(n);
                ((CheckBox)(x.Tag)).Enabled = hotKeys.GetPresent(n);
            });

            lbOrder.Items.AddRange(Settings.CycleMode_list.ToArray());
            // If no list entry matches MODE_ORDER, FirstOrDefault returns null and nothing is
            // selected, so Save stops with a message until the user picks a mode.
            lbOrder.SelectedItem = Settings.CycleMode_list.Where(x => x.mode == st.MODE_ORDER).FirstOrDefault();
            // The NumericUpDown Value setter throws if the stored value falls outside the designer
            // range: repeat must be 1 to 10, and pause 0 to 1000.
            nudRepeat.Value = st.MODE_REPEAT;
            nudPause.Value = st.MODE_PAUSE;
            cbDing.Checked = st.MODE_PRE_SOUND;
            cbTransparent.Checked = st.MODE_TRANSPARENT;
            cbPopup.Checked = st.MODE_POPUP;
            cbVideo.Checked = st.MODE_VIDEO;
            cbButtons.Checked = st.MODE_BUTTONS;
            cbOverStop.Checked = st.MODE_OVER_STOP;
            cbRunning.Checked = st.MODE_RUNNING;
            cbAgree.Checked = st.MODE_AGREE;
            cbTextAbc.Checked = st.MODE_TEXT_ABC;
            cbTextEng.Checked = st.MODE_TEXT_ENG;
            cbTextRus.Checked = st.MODE_TEXT_RUS;
            abcSettings1.SetValues();
            netSettings1.SetValues();
            tbLogin.Text = st.LOGIN;
            tbPass.Text = st.PASS;
            lblMyAbcUpdate.Text = st.MY_ABC_UPDATE.To_YYYYMMDD();
            // Shows the total word count followed by the known and unknown counts, e.g. "10 ( 4 /
            // 6 )".
            lblMyAbcCnt.Text = $"{ Player.model.db.CMyAbc.CountAll(model.userDb.MyAbc) } ( { Player.model.db.CMyAbc.CountKnown(model.userDb.MyAbc) } / { Player.model.db.CMyAbc.CountUnknown(model.userDb.MyAbc) } )";

        }

        /// <summary>
        /// Refreshes the label text from the store, then its checkbox.
        /// </summary>
        private void SetHotKeyLL(LinkLabel ll)
        {
            ll.Text = hotKeys.GetCode(FromLL(ll));
            SetHotKeyCB((CheckBox)ll.Tag);
        }
        private void SetHotKeyCB(CheckBox cb)
        {
            cb.Checked = hotKeys.GetChecked((int)cb.Tag);
            cb.Enabled = hotKeys.GetPresent((int)cb.Tag);
        }
        /// <summary>
        /// Resolves a link label to its checkbox's id.
        /// </summary>
        private int FromLL(object ll)
        {
            return FromCB((ll as LinkLabel).Tag);
        }
        private int FromCB(object cb)
        {
            return (int)(cb as CheckBox).Tag;
        }

        /// <summary>
        /// Shared handler for all eight link labels. It hands the id to the store, then re-reads
        /// the code and checkbox state so the UI matches the store.
        /// </summary>
        private void llStart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            hotKeys.SetCode(FromLL(sender));
            SetHotKeyLL(sender as LinkLabel);
        }

        private void cbStart_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These checkboxes have AutoCheck off, so a click does not toggle them. The store receives
        /// the inverse of the current state, and the box shows whatever the store then reports.
        /// </summary>
        private void cbStart_Click(object sender, EventArgs e)
        {
            hotKeys.SetChecked(FromCB(sender), !(sender as CheckBox).Checked);
            SetHotKeyCB(sender as CheckBox);
        }

        private void btnPopupFastKey_Click(object sender, EventArgs e)
        {

        }

        private void btnPopupWait_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lbOrder.SelectedItem == null)
            {
                MessageBox.Show("выберите тип");
                return;
            }

            // The settings object is shared with the model and changed in place here. Hot-key
            // edits were already written to the store when they were clicked.
            st.MODE_ORDER = ((ItemMode)lbOrder.SelectedItem).mode;
            st.MODE_REPEAT = (int)nudRepeat.Value;
            st.MODE_PAUSE = (int)nudPause.Value;
            st.MODE_PRE_SOUND = cbDing.Checked;
            st.MODE_TRANSPARENT = cbTransparent.Checked;
            st.MODE_POPUP = cbPopup.Checked;
            st.MODE_VIDEO = cbVideo.Checked;
            st.MODE_BUTTONS = cbButtons.Checked;
            st.MODE_OVER_STOP = cbOverStop.Checked;
            st.MODE_RUNNING = cbRunning.Checked;
            st.MODE_AGREE = cbAgree.Checked;
            st.MODE_TEXT_ABC = cbTextAbc.Checked;
            st.MODE_TEXT_ENG = cbTextEng.Checked;
            st.MODE_TEXT_RUS = cbTextRus.Checked;

            st.LOGIN = tbLogin.Text;
            st.PASS = tbPass.Text;

            netSettings1.SaveValues();

            Close();
        }

        private void FrmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reverses what Shown set up.
            MainForm.mainform.popup.ISetShown(false);
            MainForm.mainform.popup.ISetDemo(false);
        }

        private void FrmSettings_Shown(object sender, EventArgs e)
        {
            // Puts the popup into demo mode and shows it with text, so the style settings can be
            // previewed.
            MainForm.mainform.popup.ISetDemo(true);
            MainForm.mainform.popup.ISetShown(true);
            MainForm.mainform.popup.ISetText();
        }

        private void btnPopup_Click(object sender, EventArgs e)
        {
            ((CsApp.model.Model)model).frmStyles.SetCode(1);
            // Redraws the popup text so it reflects the style change.
            MainForm.mainform.popup.ISetText();
        }

        /// <summary>
        /// The catch stops a failed sync from escaping this async void handler. MY_ABC_UPDATE is
        /// set only after the sync succeeds, and it is written straight to settings rather than
        /// through Save.
        /// </summary>
        private async void btnSyncMyAbc_Click(object sender, EventArgs e)
        {
            try
            {
                await Player.model.Model.model.SyncMyAbc();
                this.model.settings.MY_ABC_UPDATE = DateTime.Now;
                MessageBox.Show("Синхронизировано");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.ToString());
            }
        }
    }
}
