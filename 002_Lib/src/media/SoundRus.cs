/*
 * Audio track for the rus mark type whose Rec spans also drive the shared video.
 */
namespace Lib.media
{
    public class SoundRus : Sound
    {
        public SoundRus(string path, Lib.study.Study study) : base(path, Lib.study.FileType.rus, study) { }
        protected override bool VideoForThis
        {
            get { return true; }
        }
    }
}
