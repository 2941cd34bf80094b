using System;
using System.Collections.Generic;
using System.Globalization;
using AxWMPLib;
using Lib.media;

namespace Lib.study
{
    /// <summary>
    /// The players of a study: one MCI sound per listed track and the shared video.
    /// </summary>
    public class Media
    {
        Study study;
        public VideoWmp video = new VideoWmp();
        public Dictionary<FileType, Sound> sound = new Dictionary<FileType, Sound>();

        public Media(Study study)
        {
            this.study = study;
            // Sound's constructor reads study.media, so it is set before the tracks open. A track
            // whose file is missing stays closed and plays nothing.
            study.media = this;
            study.files.dic_sound_keys.ForEach(type =>
            {
                string path = study.files.dic[type].PathFull();
                Sound s = type == FileType.eng ? new SoundEng(path, study) : type == FileType.slow ? (Sound)new SoundSlow(path, study) : new SoundRus(path, study);
                s.koef = study.files.dic[type].koef;
                sound[type] = s;
            });
        }

        /// <summary>
        /// Attaches the player and opens the study's video in it; null detaches the current one.
        /// </summary>
        public void SetVideo(AxWindowsMediaPlayer wmp)
        {
            video.Close();
            if (wmp == null) return;
            video.SetWmp(wmp);
            if (study.files.dic.ContainsKey(FileType.Video3x4)) video.Open(study.files.dic[FileType.Video3x4].PathFull());
        }

        public void Close()
        {
            foreach (var s in sound.Values) s.Close();
            video.Close();
        }

        /// <summary>
        /// Tenths of a second as minutes, seconds and tenths: 623 gives "01:02.3".
        /// </summary>
        public static string TimeToStr(int tenths)
        {
            int t = Math.Abs(tenths);
            return (tenths < 0 ? "-" : "") + string.Format("{0:00}:{1:00}.{2}", t / 600, t / 10 % 60, t % 10);
        }

        /// <summary>
        /// Tenths of a second as seconds: 25 gives "2.5", -5 gives "-0.5".
        /// </summary>
        public static string PeriodToStr(int tenths)
        {
            return (tenths / 10.0).ToString("0.0", CultureInfo.InvariantCulture);
        }
    }
}
