/*
 * Describes one file of a study by its type, length and koef, resolves its full path through the
 * study, and reads and writes those values as a File XML element.
 */
using Lib;
using System;
using System.Xml.Linq;

namespace Lib.study.files
{
    public class FileLink
    {
        protected Files files;

        public FileType type;
        public int Length = 0;
        public float koef = 1.0f;

        public FileLink(Files files)
        {
            this.files = files;
        }
        public FileLink(Files files, FileType type)
        {
            this.files = files;
            this.type = type;
        }

        public string PathFull()
        {
            // The type picks the file name from Files.FILES, which the study then turns into a
            // full path.
            return files.study.FullPath(Files.FILES[type]);
        }

        public void XLoad(XElement el)
        {
            // Koef is parsed with the invariant culture, so a decimal point reads the same in any
            // locale; a missing attribute throws.
            koef = float.Parse(el.Attribute("Koef").Value, System.Globalization.CultureInfo.InvariantCulture);
            Length = int.Parse(el.Attribute("Length").Value);
            type = (FileType)Enum.Parse(typeof(FileType), el.Attribute("Type").Value);
        }

        public XElement XSave()
        {
            XElement FileEl = new XElement(XRoot(),
                new XAttribute("Type", type),
                new XAttribute("Length", Length),
                new XAttribute("Koef", koef)
            );
            return FileEl;
        }

        public static string XRoot()
        {
            return "File";
        }

        public string OLVName { get { return Files.FILES[type]; } }
        public string OLVType { get { return type.ToString(); } }
    }
}
