/*
 * Audio track for the eng mark type whose Rec spans also drive the shared video.
 */
namespace Lib.media
{
    public class SoundEng : Sound
    {
        public SoundEng(string path, Lib.study.Study study) : base(path, Lib.study.FileType.eng, study) { }
        protected override bool VideoForThis
        {
            get { return true; }
        }
    }
}
