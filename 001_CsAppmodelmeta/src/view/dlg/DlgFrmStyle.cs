/*
 * Lets the user pick a font, a back colour and a font colour through the standard dialogs, and an
 * opacity from 10 to 100 with a spinner, starting from a saved style or from defaults. Each pick
 * goes straight into the public fields and is redrawn on the sample label. Opacity is copied from
 * the spinner only when OK is clicked, so callers read the fields after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CsApp.model.db;

namespace CsApp.view.dlg
{
    /// <summary>
    /// Chooses a form's font, back and font colours and opacity in percent; the sample shows the
    /// choice.
    /// </summary>
    public class DlgFrmStyle : Form
    {
        public Font font;
        public Color frmColor, fontColor;
        public Int32 opacity;

        Label lblSample = new Label() { Text = "Пример текста", Location = new Point(10, 10), Size = new Size(300, 50), TextAlign = ContentAlignment.MiddleCenter };
        /// <summary>
        /// Minimum and Maximum are set here, before the constructor body assigns Value, so the
        /// clamped start value below fits the range.
        /// </summary>
        NumericUpDown nudOpacity = new NumericUpDown() { Location = new Point(160, 100), Width = 60, Minimum = 10, Maximum = 100 };

        /// <summary>
        /// st is the saved style or null.
        /// </summary>
        public DlgFrmStyle(TFrmStyle st)
        {
            font = st != null ? st.Font : SystemFonts.DefaultFont;
            frmColor = st != null ? st.FrmColor : Color.White;
            fontColor = st != null ? st.FontColor : Color.Black;
            // NumericUpDown rejects a Value outside 10..100, so the saved value is clamped first:
            // 5 becomes 10 and 150 becomes 100. With no saved style the spinner starts at 100.
            nudOpacity.Value = st != null ? Math.Max(10, Math.Min(100, st.f_opacity)) : 100;

            Text = "Стиль окна";
            ClientSize = new Size(320, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            Button btnFont = new Button() { Text = "Шрифт...", Location = new Point(10, 70), Width = 95 };
            Button btnFrmColor = new Button() { Text = "Цвет фона...", Location = new Point(112, 70), Width = 95 };
            Button btnFontColor = new Button() { Text = "Цвет шрифта...", Location = new Point(214, 70), Width = 95 };
            Label lblOpacity = new Label() { Text = "Непрозрачность, %", Location = new Point(10, 102), Width = 145 };
            Button btnOk = new Button() { Text = "OK", Location = new Point(150, 135), DialogResult = DialogResult.OK };
            Button btnCancel = new Button() { Text = "Отмена", Location = new Point(235, 135), DialogResult = DialogResult.Cancel };
            btnFont.Click += (s, e) =>
            {
                // The dialog opens on the current font; on Cancel the font stays as it was.
                using (FontDialog d = new FontDialog() { Font = font })
                    if (d.ShowDialog(this) == DialogResult.OK) font = d.Font;
                ShowSample();
            };
            btnFrmColor.Click += (s, e) => { frmColor = AskColor(frmColor); ShowSample(); };
            btnFontColor.Click += (s, e) => { fontColor = AskColor(fontColor); ShowSample(); };
            // Only the spinner holds the opacity until OK is clicked, so the field is filled here.
            btnOk.Click += (s, e) => opacity = (Int32)nudOpacity.Value;
            Controls.AddRange(new Control[] { lblSample, btnFont, btnFrmColor, btnFontColor, lblOpacity, nudOpacity, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ShowSample();
        }

        Color AskColor(Color c)
        {
            // Returns the chosen colour, or c unchanged when the dialog is cancelled.
            using (ColorDialog d = new ColorDialog() { Color = c })
                return d.ShowDialog(this) == DialogResult.OK ? d.Color : c;
        }

        void ShowSample()
        {
            lblSample.Font = font;
            lblSample.BackColor = frmColor;
            lblSample.ForeColor = fontColor;
        }
    }
}
