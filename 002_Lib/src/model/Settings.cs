namespace Lib.model
{
    /// <summary>
    /// The proxy used for downloads, each value stored under its own key of table var.
    /// </summary>
    public class Settings : CsApp.model.Settings
    {
        string F_PROXY = "Proxy";
        string F_PROXY_HOST = "ProxyHost";
        string F_PROXY_PORT = "ProxyPort";

        public Settings(UserDb userDb) : base(userDb)
        {
        }

        public bool PROXY
        {
            get { return (bool)getread(F_PROXY, "false"); }
            set { getsave(F_PROXY, "false").SimpleSet(value); }
        }

        public string PROXY_HOST
        {
            get { return (string)getread(F_PROXY_HOST, ""); }
            set { getsave(F_PROXY_HOST, "").SimpleSet(value); }
        }

        public int PROXY_PORT
        {
            get { return (int)getread(F_PROXY_PORT, "8080"); }
            set { getsave(F_PROXY_PORT, "8080").SimpleSet(value); }
        }
    }
}
