/*
 * Operations the player needs from its popup window. These include showing or hiding it, setting
 * text from a record and abc string or refreshing it, moving it to x,y, asking whether the cycle
 * may continue, deleting or advancing records, toggling demo mode, and reaching its Windows Media
 * Player control.
 */
using AxWMPLib;
using Lib.study.recs;

namespace Player.types
{
    //--------------------------------------------- IPopup
    public interface IPopup
    {
        void ISetShown(bool shown);
        void ISetText(Rec rec, string abc);
        void ISetText();
        void IHookMove(int x, int y);
        bool IMayContinueCycle();
        void IDelRec();
        void INext();
        void IMInit();
        void ISetDemo(bool v);
        AxWindowsMediaPlayer GetWmp();
    }
}
