/*
 * Wraps one MCI device alias from DeviceBase in a small player API. Open sends an open command for
 * the file, with a device type chosen from its extension, and every later command names the device
 * by that alias through SSendString. Most commands check the open flag and return false, -1 or a
 * (-1,-1) size until Open has succeeded; GetPosition and GetStatus test strFile instead. Times
 * cross this API in tenths of a second and are scaled by 100 to and from the device's
 * milliseconds. Stop pauses rather than stops, and the status query counts paused as stopped.
 */
using System.IO;
using System;
using System.Windows;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;

namespace Lib.media
{
    public class Device : DeviceBase
    {
        public Device() : base()
        {
        }

        /// <summary>
        /// Closing is the only cleanup here; a second call finds open false and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Close();
        }

        public Boolean IsPlay()
        {
            if (GetStatus() == Statuses.Playing)
                return true;
            return false;
        }

        public Boolean IsStop()
        {
            if (GetStatus() == Statuses.Stopping)
                return true;
            return false;
        }

        /// <summary>
        /// The empty default is never reached, because GetStatus returns only the three statuses
        /// listed.
        /// </summary>
        protected string StatusStr()
        {
            switch (GetStatus())
            {
                case Statuses.Playing: return "Play";
                case Statuses.Stopping: return "Stop";
                case Statuses.Unknown: return "Unknown";
                default: return "";
            }
        }


        /// <summary>
        /// The wait flag makes the call return only after the device has closed, so the alias is
        /// free again before a later Open uses it.
        /// </summary>
        public virtual bool Close()
        {
            if (!open)
                return false;
            string sReturn = SSendString("Close " + deviceID + " wait");
            open = false;
            return true;
        }

        public virtual bool Seek(int sec)
        {
            if (!open)
                return false;
            // Example: Seek(25) sends "seek device1 to 2500 wait". The device's reply is not
            // checked, so true only means the device was open.
            sec *= 100; //Convert to milliseconds and adjust
            string sReturn = SSendString("seek " + deviceID + " to " + sec.ToString() + " wait");
            return true;
        }
        public int GetLength()
        {
            if (!open)
                return -1;
            String res = SSendString("status " + deviceID + " length");
            // The length reply is in milliseconds; dividing by 100 and truncating turns 12345 into
            // 123 tenths of a second.
            return (int)(double.Parse(res) / 100);
        }

        public  int GetPosition()
        {
            if (strFile == "")
                return (-1);
            string res = SSendString("status " + deviceID + " position");
            // An empty or non-numeric reply makes int.Parse throw. The result is truncated to
            // tenths, as in GetLength.
            int pos = int.Parse(res);
            pos = pos/100;
            return pos; //Return the position of the currently playing/stopped file
        }

        private Statuses GetStatus()
        {
            // A device with no file opened counts as stopped without asking MCI. After Stop sends
            // pause, the mode is "paused", which also maps to Stopping, so IsStop returns true.
            if (strFile == "")
                return Statuses.Stopping;
            String res = SSendString("status " + deviceID + " mode");
            if (res == "playing")
            {
                return Statuses.Playing;
            } else if (res == "stopped" || res == "paused")
            {
                return Statuses.Stopping;
            }
            else return Statuses.Unknown;
        }

        public virtual bool Open(string file)
        {
            if (open)
                Close();
            if (!File.Exists(file))
            {
                return false;
            }
            strFile = file;
            // The path is quoted so spaces survive in the command, and an unknown extension gives
            // an empty type word. SSendString reports device errors itself, so open becomes true
            // as soon as the file exists on disk.
            SSendString("Open \"" + strFile + "\" Type " + SFindFormat(strFile) + " Alias " + deviceID);
            open = true;
            return true;
        }
        public virtual bool SetVideo(int x, int y)
        {
            if (!open)
                return false;
            string sReturn = SSendString("put " + deviceID + " window at 0 0 " + x.ToString() + " " + y.ToString());
            return true;
        }
        public virtual Size GetVideoSize()
        {
            if (!open)
                return new Size(-1, -1);
            string sReturn = SSendString("where " + deviceID + " source");
            // The source rectangle comes back as "0 0 width height"; any other reply gives
            // (-1,-1).
            Match match = Regex.Match(sReturn, @"0 0 (?<width>\d+) (?<height>\d+)");
            if (match.Success)
            {
                return new Size(Int32.Parse(match.Groups["width"].Value), Int32.Parse(match.Groups["height"].Value));
            }
            return new Size(-1,-1);
        }

        public virtual bool SetSpeed(float koef)
        {
            if (!open)
                return false;
            // A zero factor would divide by zero below, so it is treated as normal speed.
            if (koef == 0)
            {
                koef = 1.0f;
            }
            // MCI speed is given in thousandths of the normal rate: koef 2 gives 500 (half speed)
            // and koef 0.5 gives 2000.
            String k = ((int)(1000 / koef)).ToString();
            string sReturn = SSendString("set " + deviceID + " speed " + k + " wait");
            return true;
        }

        public virtual bool Play()
        {
            if (!open)
                return false;
            string sReturn = SSendString("Play " + deviceID + Flags());
            return true;
        }

        public virtual bool Play(int to)
        {
            if (!open)
                return false;
            to = to * 100; //Convert to milliseconds and adjust
            // Plays from the current position up to the given mark; for example, to=50 stops at
            // 5000 ms.
            string sReturn = SSendString("Play " + deviceID + " to " + to.ToString() + Flags());
            return true;
        }

        public virtual bool Stop()
        {
            if (!open)
                return false;
            // Pause keeps the position, so a later Play resumes where playback stopped.
            string sReturn = SSendString("pause " + deviceID + " wait");
            return true;
        }

        //flags
        private string Flags() //Kinda useless
        {
            return "";
        }
    }
}
