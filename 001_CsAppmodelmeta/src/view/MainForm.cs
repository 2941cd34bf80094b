using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using CsApp.model.db;
using CsApp.types;

namespace CsApp.view
{
    /// <summary>
    /// The main window: the dock panel with the panels, the tray icon, and the panel layout that
    /// is saved on closing and restored by Init.
    /// </summary>
    public class MainForm : Form, IEvents
    {
        protected string NameSpace;
        public CenterEvents events_base;
        public CsApp.model.Model model_base;
        /// <summary>
        /// The Вид menu items; each Tag is the class name of its panel.
        /// </summary>
        protected List<ToolStripMenuItem> menu_pnl;
        public DockPanel dockPanel;
        protected NotifyIcon notifyIcon1;

        string LayoutFile { get { return Path.Combine(Application.CommonAppDataPath, "layout.xml"); } }

        public MainForm()
        {
            dockPanel = new DockPanel { Dock = DockStyle.Fill, DocumentStyle = DocumentStyle.DockingWindow,
                Theme = new Theme(), AllowEndUserDocking = false };
            dockPanel.ContentAdded += (s, e) => CheckMenu();
            dockPanel.ContentRemoved += (s, e) => CheckMenu();
            Controls.Add(dockPanel);
            notifyIcon1 = new NotifyIcon();
            notifyIcon1.Click += notifyIcon1_Click;
            Shown += (s, e) => MainForm_Shown();
        }

        /// <summary>
        /// Runs after the subclass made events_base, model_base and menu_pnl: restores the saved
        /// layout, or opens the default panels on the first start.
        /// </summary>
        public virtual void Init()
        {
            notifyIcon1.Icon = Icon ?? SystemIcons.Application;
            notifyIcon1.Visible = true;
            if (File.Exists(LayoutFile))
            {
                dockPanel.LoadFromXml(LayoutFile, name =>
                {
                    Type type = FindType(NameSpace + name);
                    return type == null ? null : (IDockContent)Activator.CreateInstance(type);
                });
            }
            else
            {
                OpenDefPnls2();
            }
            CheckMenu();
        }
        public virtual void OpenDefPnls2() { }
        public virtual Type FindType(string name)
        {
            return Type.GetType(name);
        }
        protected virtual void MainForm_Shown() { }

        /// <summary>
        /// With relativeTo in a place the panel may take, the panel shares that place beside it.
        /// Otherwise DockPanelSuite places it: its ShowHint, else the first its DockAreas allow of
        /// Document, right, left, bottom, top, float.
        /// </summary>
        public void PreAddPanel(DockContent panel, DockContent relativeTo)
        {
            if (relativeTo != null && DockHelper.IsDockStateValid(relativeTo.DockState, panel.DockAreas))
            {
                panel.Show(relativeTo.Pane, DockAlignment.Right, 0.5);
            }
            else
            {
                panel.Show(dockPanel);
            }
        }
        /// <summary>
        /// Closes the item's panel when it is open, otherwise opens a new one.
        /// </summary>
        public void miView_Click(ToolStripMenuItem item)
        {
            IDockContent panel = FindPanel(item);
            if (panel != null)
            {
                panel.DockHandler.Close();
            }
            else
            {
                PreAddPanel((DockContent)Activator.CreateInstance(FindType(NameSpace + item.Tag)), null);
            }
        }
        IDockContent FindPanel(ToolStripMenuItem item)
        {
            return dockPanel.Contents.FirstOrDefault(c => c.GetType().Name == (string)item.Tag);
        }
        void CheckMenu()
        {
            foreach (ToolStripMenuItem item in menu_pnl)
            {
                item.Checked = FindPanel(item) != null;
            }
        }

        /// <summary>
        /// Closing the form saves the layout.
        /// </summary>
        public void Exit()
        {
            Close();
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel) return;
            dockPanel.SaveAsXml(LayoutFile);
            notifyIcon1.Visible = false;
        }
        /// <summary>
        /// The tray icon hides the window or shows it again.
        /// </summary>
        protected void notifyIcon1_Click(object sender, EventArgs e)
        {
            Visible = !Visible;
            if (Visible) Activate();
        }
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == THotKey.WM_HOTKEY)
            {
                events_base.IHotKey((int)m.WParam);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Mono's SetChildIndex throws on index -1, which .NET takes as the last place (the back
        /// of the z-order, docked first); the subclass sends its tool strip there.
        /// </summary>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new Children(this);
        }
        class Children : Control.ControlCollection
        {
            public Children(Control owner) : base(owner) { }
            public override void SetChildIndex(Control child, int newIndex)
            {
                base.SetChildIndex(child, newIndex < 0 ? Count - 1 : newIndex);
            }
        }

        public virtual int IOrder { get { return 0; } }
        public virtual void IHotKey(int id) { }
        public void LogAlert(String str) { events_base.LogAlert(str); }
        public void LogError(String str) { events_base.LogError(str); }
        public void LogInfo(String str) { events_base.LogInfo(str); }
        public void LogDebug(String str) { events_base.LogDebug(str); }
    }
}
