using System.Configuration;

namespace Lib
{
    public class Const
    {
        /// <summary>
        /// The site's address, ending with "/", from appSettings "UrlSite" of the program's config
        /// file; without it, the site stand-in on this machine.
        /// </summary>
        public static string UrlSite
        {
            get
            {
                return ConfigurationManager.AppSettings["UrlSite"] ?? "http://127.0.0.1:8765/";
            }
        }
    }
}
