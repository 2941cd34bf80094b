using System;
using System.Windows.Forms;

namespace Player
{
    static class Program
    {
        /// <summary>
        /// The program's entry point: runs the main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new view.MainForm());
        }
    }
}
