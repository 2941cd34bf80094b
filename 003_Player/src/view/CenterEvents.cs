/*
 * Relays player events to every registered listener. Each method loops over the inherited list and
 * forwards the same call, in list order, so each dock panel implementing IEvents receives it. The
 * record passed to IRecPlayed is also kept in rec, so code can read the current record later.
 */
using System;

using Lib.study.recs;
using Player.types;

namespace Player.view
{
    public class CenterEvents : CsApp.view.CenterEvents, IEvents
    {
        public Rec rec;
        public model.Model model;

        public CenterEvents(MainForm form) : base(form) { }

        public void IStudiesOpened()
        {
            foreach (IEvents i in this.list)
            {
                i.IStudiesOpened();
            }
        }
        public void IStudiesClosed()
        {
            foreach (IEvents i in this.list)
            {
                i.IStudiesClosed();
            }
        }
        public void IStudyOpenedErr(String dir)
        {
            foreach (IEvents i in this.list)
            {
                i.IStudyOpenedErr(dir);
            }
        }
        public void IRecPlayed(Rec rec)
        {
            // Stored before notifying, so a listener that reads this.rec during its callback
            // already sees the new record.
            this.rec = rec;
            foreach (IEvents i in this.list)
            {
                i.IRecPlayed(rec);
            }
        }
        public void IPowerOn()
        {
            foreach (IEvents i in this.list)
            {
                i.IPowerOn();
            }
        }
        public void IPowerOff()
        {
            foreach (IEvents i in this.list)
            {
                i.IPowerOff();
            }
        }
        public void IRecChecked(Rec rec, bool selected)
        {
            foreach (IEvents i in this.list)
            {
                i.IRecChecked(rec, selected);
            }
        }
    }
}
