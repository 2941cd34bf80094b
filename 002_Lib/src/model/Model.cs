/*
 * Application model that adds the user database, settings, word lookups and proxy setup to the
 * CsApp base model. It keeps the last constructed instance in a static field so code without a
 * reference can reach it.
 */
using System;
using System.Net;

namespace Lib.model
{
    public class Model : CsApp.model.Model
    {
        public UserDb userDb;
        public Settings settings;
        public static Model model;
        public Abc abc;

        public Model(IntPtr wnd, bool vacuum = true) : base(wnd, vacuum)
        {
            model = this;
            abc = new Abc(this);
        }

        public override void CreateDB(CsApp.model.UserDb _userDb)
        {
            userDb = (UserDb)_userDb;
            base.CreateDB(_userDb);
        }

        public override void Init()
        {
            Init(null, null);
        }
        /// <summary>
        /// Null arguments are replaced with defaults. Settings is built from userDb as it stands at
        /// that moment, so CreateDB must have stored the database first.
        /// </summary>
        public virtual void Init(Settings _settings, Abc _abc)
        {
            settings = _settings != null ? _settings : new Settings(userDb);
            abc = _abc != null ? _abc : new Abc(this);

            Init((CsApp.model.Settings)settings);
        }

        /// <summary>
        /// Sends the client's requests through the proxy of the settings when it is on.
        /// </summary>
        public void SetProxy(WebClient wc)
        {
            // Without the proxy setting, the client's proxy is left unchanged.
            if (settings.PROXY) wc.Proxy = new WebProxy(settings.PROXY_HOST, settings.PROXY_PORT);
        }
    }
}
