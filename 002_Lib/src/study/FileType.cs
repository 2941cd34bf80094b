namespace Lib.study
{
    /// <summary>
    /// The media files of a study: the English, slow and Russian tracks and the video.
    /// </summary>
    public enum FileType { eng, slow, rus, Video3x4 }
}
