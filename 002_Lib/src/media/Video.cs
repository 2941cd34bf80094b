/*
 * MCI video device built on Device. Play seeks first and then plays, ignoring the seek result.
 * SetVideo sizes the window to a chosen width and keeps the source aspect ratio.
 */
using Lib.study.recs;

namespace Lib.media
{
    public class Video : Device
    {
        public Video() : base()
        { }

        public bool Play(int from)
        {
            Seek(from);
            return Play();
        }
        public bool Play(int from, int to)
        {
            Seek(from);
            return base.Play(to);
        }

        public override bool Stop()
        {
            return base.Stop();
        }

        public override bool Close()
        {
            return base.Close();
        }

        public override bool SetSpeed(float koef)
        {
            return base.SetSpeed(koef);
        }
        public int SetVideo(int width)
        {
            var size = GetVideoSize();

            // Example: a 640x480 source at width 320 gives height 240, which is also returned.
            int height = (int)((float)size.Height * (float)width / (float)size.Width);
            base.SetVideo(width, height);
            return height;
        }

        public override bool Seek(int pos)
        {
            return base.Seek(pos);
        }
    }
}
