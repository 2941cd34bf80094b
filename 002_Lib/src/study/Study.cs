using System;
using System.IO;
using System.Xml.Linq;
using Lib.study.iface;
using Lib.xmlStorage;

namespace Lib.study
{
    /// <summary>
    /// A study: a folder holding study.xml (its info, files, roles and phrases) and the media files
    /// named in Files.FILES.
    /// </summary>
    public class Study
    {
        public const string FILE_XML = "study.xml";
        /// <summary>
        /// The study opened last; phrase marks send their change events through it.
        /// </summary>
        public static Study main;

        public string dir;
        public IEvents events;
        public Info info = new Info();
        public Files files;
        public Roles roles;
        public Recs recs;
        public Media media;

        public Study(string dir, IEvents events)
        {
            this.dir = dir;
            this.events = events;
            files = new Files(this);
            roles = new Roles(this);
            recs = new Recs(this);
        }

        public string FullPath(string name)
        {
            return Path.Combine(dir, name);
        }

        IXmlStorage[] Parts { get { return new IXmlStorage[] { info, files, roles, recs }; } }

        /// <summary>
        /// Reads study.xml and opens the tracks. A folder that does not open (no folder, no
        /// study.xml, bad XML, a part missing or unreadable) throws InvalidDataException with the
        /// cause as InnerException, and main stays as it was; otherwise the result is true.
        /// </summary>
        public bool Open()
        {
            try
            {
                XElement root = XDocument.Load(FullPath(FILE_XML)).Root;
                foreach (var part in Parts) part.XLoad(root.Element(part.XRoot()));
            }
            catch (Exception e)
            {
                throw new InvalidDataException("Не удалось открыть занятие " + dir + ": " + e.Message, e);
            }
            main = this;
            media = new Media(this);
            return true;
        }

        /// <summary>
        /// Opens the study in dir; throws InvalidDataException as Open() does.
        /// </summary>
        public static Study Open(string dir, IEvents events)
        {
            var study = new Study(dir, events);
            study.Open();
            return study;
        }

        public void Save()
        {
            var root = new XElement("Study");
            foreach (var part in Parts) root.Add(part.XSave());
            new XDocument(root).Save(FullPath(FILE_XML));
            events.IStudySaved();
        }

        public void Close()
        {
            if (media != null) media.Close();
        }
    }
}
