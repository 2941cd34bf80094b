using AxWMPLib;
using Lib.study.recs;
using System;
using System.Windows.Forms;

namespace Lib.media
{
    /// <summary>
    /// Video through the Windows Media Player control. Positions are in tenths of a second, and a
    /// timer pauses playback at the span end.
    /// </summary>
    public class VideoWmp
    {
        private Timer timer = null;

        /// <summary>
        /// The interval is msec*100 ms, so an argument of 50 (tenths) fires after 5 s. It ticks on
        /// the UI thread that started the span, as the player control needs.
        /// </summary>
        private void setTimer(int msec)
        {
            timer = new Timer() { Interval = Math.Max(1, msec * 100) };
            timer.Tick += (s, e) => this.methodThatExecutesEveryTenMinutes(null);
            timer.Start();
        }

        private void closeTimer()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread once the span has elapsed. It pauses the player and drops the
        /// timer.
        /// </summary>
        private void methodThatExecutesEveryTenMinutes(object state)
        {
            Stop();
            closeTimer();
        }

        AxWindowsMediaPlayer wmp = null;
        int height = 0;
        int width = 0;

        public VideoWmp()
        { }

        public void SetWmp(AxWindowsMediaPlayer wmp)
        {
            this.wmp = wmp;
        }

        public bool Open(string url)
        {
            // Every method returns true when no player is attached, so callers cannot tell a no-op
            // from success.
            if (wmp == null)
            {
                return true;
            }
            wmp.openPlayer(url);
            return true;
        }
        public bool Play(int from)
        {
            if (wmp == null)
            {
                return true;
            }
            // A pending end-of-span timer is cancelled so that open playback is not paused early.
            closeTimer();
            Seek(from);
            wmp.Ctlcontrols.play();
            return true;
        }
        public bool Play(int from, int to)
        {
            if (wmp == null)
            {
                return true;
            }
            Seek(from);
            wmp.Ctlcontrols.play();
            // Seek clears any older timer first, so only this span's timer stays active. The span
            // takes (to-from)/rate of real time.
            setTimer((int)((to-from) / wmp.settings.rate));
            return true;
        }

        public bool Stop()
        {
            if (wmp == null)
            {
                return true;
            }
            closeTimer();
            wmp.Ctlcontrols.pause();
            return true;
        }

        public bool Close()
        {
            if (wmp == null)
            {
                return true;
            }
            try
            {
                // Errors from the control while clearing the URL are ignored so that the reference
                // is still dropped.
                wmp.URL = "";
            }
            catch (Exception)
            {
            }
            wmp = null;
            return true;
        }

        public bool SetSpeed(float koef)
        {
            if (wmp == null)
            {
                return true;
            }
            // As Device.SetSpeed: a koef of 2 plays at half speed.
            wmp.settings.rate = 1 / koef;
            return true;
        }
        public int SetVideo(int width)
        {
            return width;
        }

        public bool Seek(int pos)
        {
            if (wmp == null)
            {
                return true;
            }
            closeTimer();
            // The control takes seconds. Position 623 becomes 62.3.
            wmp.Ctlcontrols.currentPosition = (float)pos / 10.0f;
            return true;
        }

    }
}
