/*
 * A dialog for picking which study folders to open. Ticks come from settings.STUDY, and OK writes
 * the ticked names back to it as one ';'-joined string. Changing the folder or downloading
 * rebuilds the list with ReadList, passing the current ticks so they survive the rebuild. The
 * folder button writes settings.DIR straight away, before OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Lib.study;
using Player.model;

namespace Player.view
{
    public partial class FrmStudies : Form
    {
        // fields
        Model model;

        // methods
        public FrmStudies(Model model)
        {
            InitializeComponent();
            this.model = model;
            // STUDY holds folder names joined by ';', the same form btnOk_Click writes.
            ReadList(model.settings.STUDY.Split(';').ToList());
        }
        /// <summary>
        /// Lists the study folders (those holding study.xml) under settings.DIR, ticking those
        /// named in checked_names.
        /// </summary>
        void ReadList(List<string> checked_names)
        {
            lblDir.Text = model.settings.DIR;
            clb.Items.Clear();
            // Each item is the bare folder name, sorted by full path, and is ticked only if that
            // name is in checked_names.
            foreach (var dir in Directory.GetDirectories(model.settings.DIR).Where(x => File.Exists(Path.Combine(x, Study.FILE_XML))).OrderBy(x => x))
                clb.Items.Add(Path.GetFileName(dir), checked_names.Contains(Path.GetFileName(dir)));
        }
        List<string> Checked()
        {
            return clb.CheckedItems.Cast<string>().ToList();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            model.settings.STUDY = string.Join(";", Checked());
            DialogResult = DialogResult.OK;
        }
        private void btnDir_Click(object sender, EventArgs e)
        {
            var dlg = new FolderBrowserDialog() { SelectedPath = model.settings.DIR };
            if (dlg.ShowDialog() != DialogResult.OK) return;
            model.settings.DIR = dlg.SelectedPath;
            // A ticked name with no folder in the new DIR is dropped from the ticks.
            ReadList(Checked());
        }
        private void btnDownload_Click(object sender, EventArgs e)
        {
            var names = clb.Items.Cast<string>().ToList();
            new FrmDownload(names, model).ShowDialog();
            // Re-reading after the download shows any new folders while keeping the user's ticks.
            ReadList(Checked());
        }
    }
}
