/*
 * Audio track for the slow mark type whose Rec spans also drive the shared video.
 */
namespace Lib.media
{
    public class SoundSlow : Sound
    {
        public SoundSlow(string path, Lib.study.Study study) : base(path, Lib.study.FileType.slow, study) { }
        protected override bool VideoForThis
        {
            get { return true; }
        }
    }
}
