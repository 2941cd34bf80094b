/*
 * Player's event callback contract. It combines CsApp's IEvents and ILog with notifications for a
 * failed study open in a directory, studies opened or closed, a record played, power on or off,
 * and a record's checked state changing.
 */
using Lib.study.recs;

namespace Player.types
{
    //--------------------------------------------- IEvents
    public interface IEvents : CsApp.types.IEvents, CsApp.types.ILog
    {
        void IStudyOpenedErr(string dir);
        void IStudiesOpened();
        void IStudiesClosed();
        void IRecPlayed(Rec rec);
        void IPowerOn();
        void IPowerOff();
        void IRecChecked(Rec rec, bool selected);
    }
}
