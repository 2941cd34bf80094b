using System.Xml.Linq;
using Lib.xmlStorage;

namespace Lib.study
{
    /// <summary>
    /// The study's title and its system name, the key its saved selection is stored under.
    /// </summary>
    public class Info : IXmlStorage
    {
        public string name = "";
        public string sys_name = "";

        public void XLoad(XElement el)
        {
            name = el.Attribute("Name").Value;
            sys_name = el.Attribute("SysName").Value;
        }

        public XElement XSave(params object[] content)
        {
            return new XElement(XRoot(), new XAttribute("Name", name), new XAttribute("SysName", sys_name), content);
        }

        public string XRoot()
        {
            return "Info";
        }
    }
}
