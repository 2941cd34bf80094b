// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which does
// not exist under Mono. It has only the members that VideoWmp, PnlVideo and PopupBase use, keeps the
// player's state (URL, playing or paused, position, rate) and shows no picture.
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            settings = new WmpSettings();
            Ctlcontrols = new WmpControls(settings);
        }

        /// <summary>The designer's saved control state; nothing reads it here.</summary>
        public AxHost.State OcxState { get; set; }
        public string uiMode { get; set; } = "full";
        public WmpControls Ctlcontrols { get; }
        public WmpSettings settings { get; }

        /// <summary>Setting a URL (or "" to clear it) stops playback at position 0.</summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                Ctlcontrols.pause();
                Ctlcontrols.currentPosition = 0;
            }
        }

        public void openPlayer(string url)
        {
            URL = url;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class WmpSettings
    {
        /// <summary>Playback rate, 1 is normal.</summary>
        public double rate { get; set; } = 1.0;
    }

    public class WmpControls
    {
        private readonly WmpSettings settings;
        private readonly Stopwatch clock = new Stopwatch(); // runs while playing
        private double start;   // position in seconds when the clock was last started or reset

        public WmpControls(WmpSettings settings)
        {
            this.settings = settings;
        }

        /// <summary>Seconds; moves with the clock, scaled by settings.rate, while playing.</summary>
        public double currentPosition
        {
            get { return start + clock.Elapsed.TotalSeconds * settings.rate; }
            set { start = value; if (clock.IsRunning) clock.Restart(); else clock.Reset(); }
        }

        public void play()
        {
            if (!clock.IsRunning) clock.Start();
        }

        public void pause()
        {
            start = currentPosition;
            clock.Reset();
        }
    }
}
