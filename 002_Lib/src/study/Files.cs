using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Lib.study.files;
using Lib.xmlStorage;

namespace Lib.study
{
    /// <summary>
    /// The media files listed in the study file. Each type has a fixed file name in the study
    /// folder.
    /// </summary>
    public class Files : IXmlStorage
    {
        public static Dictionary<FileType, string> FILES = new Dictionary<FileType, string>() {
            { FileType.eng, "eng.wav" }, { FileType.slow, "slow.wav" }, { FileType.rus, "rus.wav" }, { FileType.Video3x4, "video.mp4" }
        };
        public Dictionary<FileType, FileLink> dic = new Dictionary<FileType, FileLink>();
        /// <summary>
        /// The sound tracks listed, in FileType order; the video is not among them.
        /// </summary>
        public List<FileType> dic_sound_keys = new List<FileType>();
        public Study study;

        public Files(Study study)
        {
            this.study = study;
        }

        public void XLoad(XElement el)
        {
            dic = el.Elements(FileLink.XRoot()).Select(x => { var fl = new FileLink(this); fl.XLoad(x); return fl; }).ToDictionary(x => x.type);
            dic_sound_keys = dic.Keys.Where(x => x != FileType.Video3x4).OrderBy(x => x).ToList();
        }

        public XElement XSave(params object[] content)
        {
            var el = new XElement(XRoot(), content);
            dic.Values.OrderBy(x => x.type).ToList().ForEach(x => el.Add(x.XSave()));
            return el;
        }

        public string XRoot()
        {
            return "Files";
        }
    }
}
