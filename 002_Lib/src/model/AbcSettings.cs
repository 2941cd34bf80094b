/*
 * Shows how many rows the common dictionary table holds. On a button click it awaits a fresh
 * download of the dictionary and then recounts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Lib.model
{
    /// <summary>
    /// The dictionary tab of the settings: the common dictionary's size and a button that
    /// downloads it anew.
    /// </summary>
    public class AbcSettings : UserControl
    {
        Label lblSize = new Label() { AutoSize = true, Location = new Point(3, 8) };
        Button btnDownload = new Button() { Text = "Загрузить словарь", AutoSize = true, Location = new Point(3, 32) };

        public AbcSettings()
        {
            Controls.Add(lblSize);
            Controls.Add(btnDownload);
            btnDownload.Click += btnDownload_Click;
        }

        public void SetValues()
        {
            // Count queries the database each time, so calling this after a download shows the new
            // size.
            lblSize.Text = "Слов в общем словаре: " + Model.model.userDb.AbcTrFam.Count();
        }

        async void btnDownload_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the download is awaited, so a second click cannot
            // start another. Failures are caught, so it is enabled again below.
            btnDownload.Enabled = false;
            try
            {
                await Model.model.abc.DownloadAbc();
                SetValues();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Не удалось загрузить словарь: " + ex.Message);
            }
            btnDownload.Enabled = true;
        }
    }
}
