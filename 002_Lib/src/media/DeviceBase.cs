using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System;

namespace Lib.media
{
    /// <summary>
    /// Low-level access to winmm MCI. Each instance gets its own alias so that several
    /// devices can be open at once.
    /// </summary>
    public class DeviceBase
    {
        //windows opening a file
        [DllImport("winmm.dll", EntryPoint = "mciSendStringA")]
        public static extern int mciSendString
        (
            string strCommand,
            StringBuilder strReturn,
            int iReturnLength,
            IntPtr hwndCallback
        );

        [DllImport("winmm.dll", EntryPoint = "mciGetErrorString")]
        static extern int mciGetErrorString(int l1, StringBuilder s1, int l2);

        //attributes
        protected string strFile = "";			// Currently opened file
        protected string deviceID = "";			// Device ID that we will use
        protected string errFile = "";			//already shown err

        protected bool open = false;

        public enum Statuses
        {
            Playing,
            Stopping,
            Unknown,
        }

        static int count = 0;

        //construirt
        public DeviceBase()
        {
            // The alias is "device" plus a number that no other instance of this process has.
            deviceID = "device" + System.Threading.Interlocked.Increment(ref count).ToString();
        }

        //find media format f(filename)
        protected string SFindFormat(string r_strFilePath)
        {
            string extension;
            string format = "";
            // Only the last four characters are matched, so ".mpeg" or ".flac" fall to the empty
            // type. A path shorter than four characters throws.
            extension = r_strFilePath.Substring(r_strFilePath.Length - 4);
            switch (extension.ToLower())
            {
                case ".mp3":
                    format = "MPEGVideo";
                    break;
                case ".wav":
                    format = "Waveaudio";
                    break;
                case ".cda":
                    format = "CDAudio";
                    break;
                case ".wma":
                    format = "MPEGVideo";
                    break;
                case ".mid":
                    format = "Sequencer";
                    break;
                case ".avi":
                    format = "MPEGVideo";
                    break;
                case ".mpg":
                    format = "MPEGVideo";
                    break;
                default:
                    format = "";
                    break;
            }
            return format;
        }

        //Send a string to windows multimediasubsystem
        protected string SSendString(string str)
        { 
            //this basically creates space for the command+its parameters to execute  
            StringBuilder strReturn = new StringBuilder(128);
            //this sends the 'string' to windows to execute
            int err = mciSendString(str, strReturn, strReturn.Capacity, IntPtr.Zero);
            if (err > 0)
            {
                //if there is an error rerieve it
                 SGetError(err);
            }
            // return any response we got
            return strReturn.ToString();
        }

        //retrieve an error if any
        protected void SGetError(int err)
        {
            if (err > 0)
            {
                // The error dialog appears at most once per file, so repeated failures on the same
                // file stay silent.
                if (strFile != errFile)
                {
                    StringBuilder s = new StringBuilder(1280);
                    mciGetErrorString(err, s, s.Capacity);
                    MessageBox.Show("Ошибка с файлом " + strFile + ":\n" + s.ToString());
                    errFile = strFile;
                }
            }
        }
    }
}
