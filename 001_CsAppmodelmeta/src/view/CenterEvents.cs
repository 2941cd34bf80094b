using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CsApp.model;
using CsApp.types;

namespace CsApp.view
{
    /// <summary>
    /// The listeners are the main form and each open panel, kept in IOrder order. The Log* calls
    /// are not passed to them: they go to the log table, and an alert or error is shown too.
    /// </summary>
    public class CenterEvents : IEvents
    {
        public List<IEvents> list = new List<IEvents>();

        public CenterEvents(Form form)
        {
            Add((IEvents)form);
        }

        /// <summary>
        /// Goes after the listeners of the same order, so equal orders keep the order of adding.
        /// </summary>
        public void Add(IEvents e)
        {
            int i = list.FindIndex(x => x.IOrder > e.IOrder);
            list.Insert(i < 0 ? list.Count : i, e);
        }
        public void Remove(IEvents e)
        {
            list.Remove(e);
        }
        /// <summary>
        /// The listener of exactly that type, or null when none is open.
        /// </summary>
        public object ContainForm(Type t)
        {
            return list.Find(x => x.GetType() == t);
        }

        public int IOrder { get { return 0; } }
        /// <summary>
        /// Runs over a copy, so a listener may close a panel or the program meanwhile.
        /// </summary>
        public void IHotKey(int id)
        {
            foreach (IEvents i in list.ToArray())
            {
                i.IHotKey(id);
            }
        }

        public void LogAlert(String str)
        {
            Log("alert", str);
            MessageBox.Show(str);
        }
        public void LogError(String str)
        {
            Log("error", str);
            MessageBox.Show(str, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public void LogInfo(String str)
        {
            Log("info", str);
        }
        public void LogDebug(String str)
        {
            Log("debug", str);
        }
        void Log(String kind, String str)
        {
            if (UserDb.userDb != null) UserDb.userDb.Log(kind, str);
        }
    }
}
