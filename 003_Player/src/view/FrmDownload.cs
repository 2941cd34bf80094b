/*
 * Lists the studies the site offers in an embedded browser and installs the one the user picks.
 * When the form is shown, it downloads the XML catalogue and turns it into an HTML table; each
 * study not yet installed gets a link whose script calls window.external.WBInstall. The WB object
 * set as ObjectForScripting forwards that call to WBInstall. WBInstall downloads a zip into the
 * settings directory, extracts it into a folder named after the study and deletes the archive.
 * Names passed to the constructor mark which studies are already installed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Player.view
{
    public partial class FrmDownload : Form
    {
        public List<String> names;
        model.Model model;
        
        public FrmDownload(List<String> list, model.Model model)
        {
            this.names = list;
            this.model = model;
            InitializeComponent();
            wb.AllowWebBrowserDrop = false;
            wb.IsWebBrowserContextMenuEnabled = false;
            wb.WebBrowserShortcutsEnabled = false;
            // Script calls to window.external reach this WB instance, which hands them back to
            // this form.
            wb.ObjectForScripting = new WB(this);
            wb.ScriptErrorsSuppressed = true;
        }
        private async void FrmDownload_Shown(object sender, EventArgs e)
        {
            // A failure to fetch or read the list, such as no connection, is shown in a message box.
            try
            {
                byte[] bytes;
                using (System.Net.WebClient wc = new System.Net.WebClient())
                    bytes = await wc.DownloadDataTaskAsync(Lib.Const.UrlSite + "studies/player");
                String res = System.Text.Encoding.UTF8.GetString(bytes);
                var doc = System.Xml.Linq.XDocument.Parse(res);
                var root = doc.Element("w_studys");
                String recs = "";
                String columns = String.Format("<tr>\r\n" + "<td width=\"20%\">{0}</td>\r\n" + "<td width=\"20%\">{1}</td>\r\n" + "<td width=\"40%\">{2}</td>\r\n" + "<td width=\"20%\">{3}</td>\r\n" + "</tr>", "", "Категория", "Название", "Установить");
                // Each w_study needs path_logo, category_name, study_name, sys_name and
                // path_download children; if one is missing, Value on null throws and the catch
                // reports it. The onclick text is escaped twice: first as a JavaScript string
                // literal by JsString, then as an HTML attribute.
                foreach (var el in root.Elements("w_study"))
                    recs += String.Format("<tr>\r\n" + "<td>{0}</td>\r\n" + "<td>{1}</td>\r\n" + "<td>{2}</td>\r\n" + "<td>{3}</td>\r\n" + "</tr>",
                        (el.Element("path_logo").Value.Length > 0 ? "<img width=\"100\" src=\"" + System.Net.WebUtility.HtmlEncode(el.Element("path_logo").Value) + "\">" : ""),
                        System.Net.WebUtility.HtmlEncode(el.Element("category_name").Value),
                        System.Net.WebUtility.HtmlEncode(el.Element("study_name").Value),
                        (names.Contains(el.Element("sys_name").Value) ? "установлено" : "<a href=\"\" onclick=\"" + System.Net.WebUtility.HtmlEncode("click_install('" + JsString(el.Element("sys_name").Value) + "', '" + JsString(el.Element("path_download").Value) + "');") + "return false;\">установить</a>")
                        );
                wb.DocumentText = "\r\n" +
                "<html>\r\n" +
                    "<head><script>\r\n" +
                    "function click_install(sys_name, path_download){\r\n" +
                    "    window.external.WBInstall(sys_name, path_download);\r\n" +
                    "}\r\n" +
                    "</script></head>\r\n" +
                    "<body style=\"cursor:default;\">\r\n" +
                    "<table width=\"100%\" style=\"border-width:0;border-style:hidden;border-collapse:collapse;border:0;\">\r\n" +
                    columns + "\r\n" +
                    recs + "\r\n" +
                    "</table>\r\n" +
                    "</body></html>";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error: " + ex.ToString());
            }
        }

        private static String JsString(String s)
        {
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' || c < 0x20 || c == '\u2028' || c == '\u2029')
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        public class WB
        {
            FrmDownload dc;
            public WB(FrmDownload v) { dc = v; }
            public void WBInstall(String sys_name, String path_download) { dc.WBInstall(sys_name, path_download); }
        }
        public async void WBInstall(String sys_name, String path_download)
        {
            try
            {
                var bpath = System.IO.Path.Combine(model.settings.DIR, sys_name);
                // root is the full settings directory with exactly one trailing separator, so a
                // sibling folder such as Studies2 cannot pass the prefix test for Studies. An
                // empty DIR stands for the current directory.
                var root = System.IO.Path.GetFullPath(String.IsNullOrEmpty(model.settings.DIR) ? "." : model.settings.DIR)
                    .TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                // A name such as ..\x resolves outside root and is rejected before anything is
                // downloaded.
                if (!System.IO.Path.GetFullPath(bpath).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("Invalid study name: " + sys_name);
                using (System.Net.WebClient wc = new System.Net.WebClient())
                    await wc.DownloadFileTaskAsync(Lib.Const.UrlSite + path_download, bpath + ".zip");
                System.IO.Directory.CreateDirectory(bpath);
                // ExtractToDirectory throws if a file it would create already exists, and the
                // catch below shows that error.
                System.IO.Compression.ZipFile.ExtractToDirectory(bpath + ".zip", bpath);
                System.IO.File.Delete(bpath + ".zip");
                MessageBox.Show("Установлено");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error: " + ex.ToString());
            }
        }
    }
}
