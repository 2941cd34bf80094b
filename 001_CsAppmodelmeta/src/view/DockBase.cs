using System;
using WeifenLuo.WinFormsUI.Docking;
using CsApp.types;

namespace CsApp.view
{
    /// <summary>
    /// A docked panel that is among the main form's listeners from its first docking until it
    /// closes. The layout file stores it by its class name.
    /// </summary>
    public class DockBase : DockContent, IEvents
    {
        CenterEvents center;

        /// <summary>
        /// Joins on its first docking, not on Load: a panel in a hidden tab is not loaded yet.
        /// </summary>
        protected override void OnDockStateChanged(EventArgs e)
        {
            base.OnDockStateChanged(e);
            if (center == null && DockPanel != null)
            {
                center = ((MainForm)DockPanel.FindForm()).events_base;
                center.Add(this);
            }
        }
        /// <summary>
        /// Leaves on disposing, which every closing ends in: a panel in a never shown tab is
        /// disposed without a FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (center != null) center.Remove(this);
            base.Dispose(disposing);
        }
        protected override string GetPersistString()
        {
            return GetType().Name;
        }

        public virtual int IOrder { get { return 10; } }
        public virtual void IHotKey(int id) { }
        public virtual void LogAlert(String str) { center.LogAlert(str); }
        public virtual void LogError(String str) { center.LogError(str); }
        public virtual void LogInfo(String str) { center.LogInfo(str); }
        public virtual void LogDebug(String str) { center.LogDebug(str); }
    }
}
