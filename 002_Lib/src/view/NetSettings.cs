/*
 * Mirrors the three proxy settings in a check box, a text box and a port spinner. SetValues copies
 * them from the settings into the controls and SaveValues copies them back, so edits reach the
 * settings only when SaveValues is called.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lib.view
{
    /// <summary>
    /// The proxy tab of the settings: shows and saves the proxy values of Model.model.settings.
    /// </summary>
    public class NetSettings : UserControl
    {
        CheckBox cbProxy = new CheckBox() { Text = "Использовать прокси", AutoSize = true, Location = new Point(3, 8) };
        Label lblHost = new Label() { Text = "Сервер:", AutoSize = true, Location = new Point(3, 40) };
        TextBox tbHost = new TextBox() { Location = new Point(80, 37), Width = 200 };
        Label lblPort = new Label() { Text = "Порт:", AutoSize = true, Location = new Point(3, 70) };
        /// <summary>
        /// Ports run from 0, the spinner's default minimum, up to 65535.
        /// </summary>
        NumericUpDown nudPort = new NumericUpDown() { Location = new Point(80, 67), Width = 80, Maximum = 65535 };

        public NetSettings()
        {
            Controls.AddRange(new Control[] { cbProxy, lblHost, tbHost, lblPort, nudPort });
        }

        public void SetValues()
        {
            var st = Lib.model.Model.model.settings;
            cbProxy.Checked = st.PROXY;
            tbHost.Text = st.PROXY_HOST;
            // A stored port outside 0..65535 would make this assignment throw.
            nudPort.Value = st.PROXY_PORT;
        }

        public void SaveValues()
        {
            var st = Lib.model.Model.model.settings;
            st.PROXY = cbProxy.Checked;
            st.PROXY_HOST = tbHost.Text;
            st.PROXY_PORT = (int)nudPort.Value;
        }
    }
}
