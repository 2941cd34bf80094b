/*
 * Plays one audio file of a study through the inherited MCI device and keeps the study's shared
 * video player in step with it. The type picks which mark of a Rec gives the span. koef turns
 * audio positions into video positions by division, and the video rate is set to 1/koef. The video
 * follows Rec spans only in subclasses that turn VideoForThis on; the base class leaves it off.
 */
namespace Lib.media
{
    public class Sound : Device
    {
        protected study.FileType type;

        protected study.Media media;
        protected study.Study study;
        public float koef = 1.0f;

        /// <summary>
        /// The file is opened here. If it does not exist, Open returns false, and later device
        /// commands do nothing and return false.
        /// </summary>
        public Sound(string path, study.FileType type, study.Study study)
        {
            this.type = type;
            this.study = study;
            this.media = study.media;
            base.Open(path);
        }

        protected VideoWmp video { get { return media.video; } }

        /// <summary>
        /// Maps an audio position to a video position: with koef 2, audio 100 maps to video 50.
        /// </summary>
        protected int GetPos(int pos)
        {
            return (int)(pos / koef);
        }

        /// <summary>
        /// The video starts before the audio and is given no end point, so it runs until something
        /// stops it.
        /// </summary>
        public bool Play(int from, bool playvideo)
        {
            if (!base.Seek(from)) return false;
            if (playvideo)
            {
                video.SetSpeed(koef);
                video.Play(GetPos(from));
            }
            return base.Play();
        }

        protected virtual bool VideoForThis { get { return false; } }
        public bool Play(study.recs.Rec rec, bool playvideo)
        {
            if (!base.Seek(rec.mark[type].Start)) return false;
            // The Play result is ignored, so true only means the seek was accepted.
            base.Play(rec.mark[type].End);
            if (playvideo && VideoForThis)
            {
                video.SetSpeed(koef);
                video.Play(GetPos(rec.mark[type].Start), GetPos(rec.mark[type].End));
            }
            return true;
        }
        public bool Play(study.recs.Rec rec, bool playvideo, int StartOffset, int EndOffset)
        {
            if (!base.Seek(rec.mark[type].Start + StartOffset)) return false;
            base.Play(rec.mark[type].End + EndOffset);
            if (playvideo && VideoForThis)
            {
                video.SetSpeed(koef);
                video.Play(GetPos(rec.mark[type].Start + StartOffset), GetPos(rec.mark[type].End + EndOffset));
            }
            return true;
        }

        /// <summary>
        /// This is declared with new, so the version that also moves the video runs only when
        /// called through a Sound reference, not through a Device one.
        /// </summary>
        public new bool Seek(int pos)
        {
            if (!base.Seek(pos)) return false;
            video.Seek(GetPos(pos));
            return true;
        }

        public new bool Stop()
        {
            video.Stop();
            return base.Stop();
        }

        public override bool Close()
        {
            return base.Close();
        }
    }
}
