/*
 * Hosts a docked Windows Media Player control and, once studies open in single mode, gives it to
 * the study's media object as its video surface.
 */
using AxWMPLib;
using System.Windows.Forms;

namespace Player.view
{
    public partial class PnlVideo : DockContentBase
    {
        // fields
        public AxWindowsMediaPlayer wmp;

        // methods
        public PnlVideo()
        {
            InitializeComponent();
            // Hides the player's own playback controls.
            wmp.uiMode = "none";
        }
        public override void IStudiesOpened()
        {
            if(model.single) study.media.SetVideo(wmp);
        }

        // service
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
