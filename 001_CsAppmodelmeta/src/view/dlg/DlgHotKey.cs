/*
 * Waits for one key press and records its key code and its Shift, Ctrl and Alt flags in public
 * fields. The combination is shown on a label, and OK is enabled only once a key has been
 * recorded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CsApp.model.db;

namespace CsApp.view.dlg
{
    /// <summary>
    /// Records one key press with its Shift, Ctrl and Alt. Enter and Esc close the dialog, so they
    /// cannot be chosen.
    /// </summary>
    public class DlgHotKey : Form
    {
        public Keys key = Keys.None;
        public bool shift, ctrl, alt;

        Label lblKey = new Label() { Text = "Нажмите клавишу", Location = new Point(10, 10), Size = new Size(260, 40), TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle };
        Button btnOk = new Button() { Text = "OK", Location = new Point(110, 60), DialogResult = DialogResult.OK, Enabled = false };
        Button btnCancel = new Button() { Text = "Отмена", Location = new Point(195, 60), DialogResult = DialogResult.Cancel };

        public DlgHotKey()
        {
            Text = "Горячая клавиша";
            ClientSize = new Size(280, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // KeyPreview lets the form's KeyDown see each key before the focused button does.
            KeyPreview = true;
            Controls.AddRange(new Control[] { lblKey, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            KeyDown += DlgHotKey_KeyDown;
        }

        void DlgHotKey_KeyDown(object sender, KeyEventArgs e)
        {
            // A modifier alone is not a key yet.
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu) return;
            // For example, Ctrl+Shift+F5 gives key F5 with ctrl and shift true and alt false.
            key = e.KeyCode;
            shift = e.Shift;
            ctrl = e.Control;
            alt = e.Alt;
            lblKey.Text = new THotKey() { f_key = key, f_shift = shift, f_ctrl = ctrl, f_alt = alt }.GetView();
            // OK becomes clickable only after a key is recorded, so by then key is no longer
            // Keys.None.
            btnOk.Enabled = true;
            // The key is marked handled and its KeyPress is dropped, so the focused control does
            // not act on it as well.
            e.SuppressKeyPress = true;
        }
    }
}
