using System.Xml.Linq;

namespace Lib.xmlStorage
{
    /// <summary>
    /// A part of the study file: XRoot names its element, XLoad reads it and XSave writes it,
    /// adding the given content to the element.
    /// </summary>
    public interface IXmlStorage
    {
        void XLoad(XElement el);
        XElement XSave(params object[] content);
        string XRoot();
    }
}
