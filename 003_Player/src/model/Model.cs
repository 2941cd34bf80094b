using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Lib.study;
using Lib.study.iface;
using Newtonsoft.Json.Linq;
using Player.model.db;
using Player.view;

namespace Player.model
{
    /// <summary>
    /// The player's model: its database, settings and dictionary, the open studies and the runner.
    /// </summary>
    public class Model : Lib.model.Model
    {
        public static new Model model;
        public new Settings settings;
        public new UserDb userDb;
        public new Abc abc;
        public CenterEvents events;
        public Run run;
        public RecsGlobal recsGlobal;

        public Study study;
        public List<Study> studies = new List<Study>();
        public bool single, opened;
        public Lib.media.Device ding;

        /// <summary>
        /// fileSqlite is the database file; null takes the per-machine copy (Const.PathSqlite).
        /// </summary>
        public Model(IntPtr wnd, CenterEvents events, string fileSqlite = null) : base(wnd)
        {
            model = this;
            this.events = events;
            userDb = new UserDb(fileSqlite ?? Const.PathSqlite, "foreign keys=true");
            CreateDB(userDb);
            settings = new Settings(userDb);
            abc = new Abc(this);
            Init(settings, abc);
            run = new Run(this);
            recsGlobal = new RecsGlobal(this);
        }

        /// <summary>
        /// The device that plays the ding before a phrase.
        /// </summary>
        public void CreatePlayer(string path)
        {
            ding = new Lib.media.Device();
            ding.Open(path);
        }

        /// <summary>
        /// Opens the studies named in settings.STUDY (";" between names) under settings.DIR. A folder
        /// that does not open is reported by IStudyOpenedErr and skipped.
        /// </summary>
        public void OpenStudy()
        {
            studies = new List<Study>();
            foreach (var name in settings.STUDY.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var dir = Path.Combine(settings.DIR, name);
                Study s = null;
                try { s = Study.Open(dir, new EventsEmpty()); } catch (Exception) { }
                if (s == null) events.IStudyOpenedErr(dir);
                else studies.Add(s);
            }
            opened = studies.Count > 0;
            single = studies.Count == 1;
            study = studies.FirstOrDefault();
            if (!opened) return;

            var words = new HashSet<string>();
            studies.ForEach(s => words.UnionWith(s.recs.ParseWords()));
            abc.StudiesOpened(words);
            recsGlobal.StudiesOpened();
            events.IStudiesOpened();
        }

        public void CloseStudy()
        {
            if (run.on) run.run();
            studies.ForEach(s => s.Close());
            studies = new List<Study>();
            study = null;
            opened = single = false;
            events.IStudiesClosed();
        }

        /// <summary>
        /// Sends the word statuses to the site and stores the merged list it answers. An HTTP error
        /// is thrown to the caller.
        /// </summary>
        public async Task SyncMyAbc()
        {
            WebClient wc = new WebClient();
            SetProxy(wc);
            var values = new NameValueCollection();
            values["login"] = settings.LOGIN;
            values["password"] = settings.PASS;
            values["my_abc"] = userDb.MyAbc.GetMyAbc();
            byte[] answer = await wc.UploadValuesTaskAsync(Const.UrlSiteApiSyncMyDic, values);

            foreach (var w in JArray.Parse(Encoding.UTF8.GetString(answer)))
            {
                var fword = (string)w["fword"];
                userDb.MyAbc.Add(fword, (string)w["status"]);
                var r = userDb.MyAbc.Find(fword);
                r.f_dt_create = (DateTime?)w["dt_create"] ?? r.f_dt_create;
                r.f_dt_change = (DateTime?)w["dt_change"];
                r.f_dt_known = (DateTime?)w["dt_known"];
            }
            userDb.SaveChanges();
        }
    }
}
