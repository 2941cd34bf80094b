/*
 * A fixed dialog, centred on its parent, that shows the product name and version with one OK
 * button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CsApp.view.dlg
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            Text = "О программе";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(300, 110);
            // The name and version come from Application, which reads the entry assembly's
            // attributes.
            Label label = new Label { Text = Application.ProductName + "\nВерсия " + Application.ProductVersion,
                Location = new Point(12, 12), Size = new Size(276, 50) };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(213, 75) };
            Controls.Add(label);
            Controls.Add(ok);
            // OK serves as both the accept and the cancel button, so Enter and Esc both close the
            // dialog with DialogResult.OK.
            AcceptButton = CancelButton = ok;
        }
    }
}
