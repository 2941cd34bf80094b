/*
 * Tests Player.model.Model through its events and the forms that use it. NewModel wires a
 * CenterEvents whose only listener is a Listener, so every study event the model raises lands in
 * got, in order. TempDir gives studies a and b plus a folder bad without study.xml. SyncMyAbc runs
 * against a local site server, which StartSite launches with python3 when none answers. The
 * settings window and MainForm are driven through their private members by reflection, with a
 * Timer answering the modal key dialog and Popup recording the popup calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using AxWMPLib;
using Lib.study.recs;
using Player.model;
using Player.model.db;
using Player.types;
using Player.view;
using Xunit;

/// <summary>
/// Player.model.Model (OpenStudy, SyncMyAbc), the settings window's hot key rows and MainForm.IHotKey.
/// </summary>
public class PlayerModelTests
{
    /// <summary>Records the events a model raises.</summary>
    class Listener : IEvents
    {
        public List<string> got = new List<string>();
        public void IStudyOpenedErr(string dir) { got.Add("err " + Path.GetFileName(dir)); }
        public void IStudiesOpened() { got.Add("opened"); }
        public void IStudiesClosed() { got.Add("closed"); }
        public void IRecPlayed(Rec rec) { }
        public void IPowerOn() { }
        public void IPowerOff() { }
        public void IRecChecked(Rec rec, bool selected) { }
        public int IOrder { get { return 0; } }
        public void IHotKey(int id) { }
        public void LogAlert(string str) { }
        public void LogError(string str) { }
        public void LogInfo(string str) { }
        public void LogDebug(string str) { }
    }

    /// <summary>Records the popup calls that MainForm.IHotKey makes.</summary>
    class Popup : IPopup
    {
        public List<string> got = new List<string>();
        public void ISetShown(bool shown) { }
        public void ISetText(Rec rec, string abc) { }
        public void ISetText() { }
        public void IHookMove(int x, int y) { }
        public bool IMayContinueCycle() { return true; }
        public void IDelRec() { got.Add("del"); }
        public void INext() { got.Add("next"); }
        public void IMInit() { }
        public void ISetDemo(bool v) { }
        public AxWindowsMediaPlayer GetWmp() { return null; }
    }

    static Model NewModel(Listener listener)
    {
        // CenterEvents wants the main form as its first listener: here an empty one without it
        var events = (CenterEvents)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CenterEvents));
        // GetUninitializedObject runs no constructor or field initializer, so list and model are
        // set by hand.
        events.list = new List<CsApp.types.IEvents>();
        var model = new Model(IntPtr.Zero, events, TestDb.NewFile());
        events.model = model;
        // The listener is added after the Model is built, so it sees only events from later calls.
        events.list.Add(listener);
        return model;
    }

    /// <summary>A study folder in Lib's format: study.xml with one phrase, no media.</summary>
    static void MakeStudy(string dir, string name, string eng)
    {
        Directory.CreateDirectory(Path.Combine(dir, name));
        File.WriteAllText(Path.Combine(dir, name, "study.xml"), $@"<Study><Info Name=""{name}"" SysName=""{name}""/><Files/><Roles/>
<Recs><Rec SID=""1"" Name=""rec1""><Mark><eng Start=""0"" End=""10""/></Mark><Text><eng>{eng}</eng><rus>-</rus></Text></Rec></Recs></Study>");
    }

    static string TempDir()
    {
        var dir = Path.Combine(Path.GetTempPath(), "player_studies_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        MakeStudy(dir, "a", "Hello world.");
        MakeStudy(dir, "b", "Good morning.");
        // bad holds no study.xml, so opening it fails.
        Directory.CreateDirectory(Path.Combine(dir, "bad"));
        return dir;
    }

    [Fact]
    public void OpenStudy_OneSeveralAndABrokenFolder()
    {
        var listener = new Listener();
        var m = NewModel(listener);
        new TMyAbc("hello", TMyAbc.KNOWN);
        m.settings.DIR = TempDir();

        m.settings.STUDY = "a";
        m.OpenStudy();
        Assert.True(m.opened && m.single);
        Assert.Equal("a", m.study.info.name);
        // The status written before OpenStudy is loaded into abc, keyed by word.
        Assert.Equal(TMyAbc.KNOWN, m.abc.h_fword_status["hello"]);
        m.CloseStudy();
        Assert.False(m.opened);

        m.settings.STUDY = "a;b";
        m.OpenStudy();
        Assert.Equal(new[] { "a", "b" }, m.studies.Select(s => s.info.name));
        Assert.False(m.single);
        m.CloseStudy();

        m.settings.STUDY = "bad;b";
        // The failing folder is reported and b still opens.
        m.OpenStudy();
        Assert.Equal("b", m.study.info.name);
        m.CloseStudy();

        m.settings.STUDY = "bad";
        m.OpenStudy();
        Assert.False(m.opened);
        // Traced: a gives opened, closed; a;b gives one opened and one closed for both; bad;b
        // gives err bad, then opened, closed; bad alone gives err bad with no opened.
        Assert.Equal(new[] { "opened", "closed", "opened", "closed", "err bad", "opened", "closed", "err bad" }, listener.got);
    }

    [Fact]
    public async Task SyncMyAbc_AgainstTheSiteStandIn()
    {
        Process site = null;
        try
        {
            site = StartSite();
            // A login new to each run keeps words from earlier runs out of the sync.
            var login = "test_" + Guid.NewGuid().ToString("N");
            var m = NewModel(new Listener());
            m.settings.LOGIN = login;
            new TMyAbc("apple", TMyAbc.KNOWN);
            // The creation time is kept to check that the sync carries it unchanged to the second
            // database.
            var created = m.userDb.MyAbc.Find("apple").f_dt_create;
            await m.SyncMyAbc();

            // another database with the same login gets the word back
            var m2 = NewModel(new Listener());
            m2.settings.LOGIN = login;
            await m2.SyncMyAbc();
            var r = m2.userDb.MyAbc.Find("apple");
            Assert.Equal(TMyAbc.KNOWN, r.f_status);
            Assert.Equal(created, r.f_dt_create);

            m2.settings.LOGIN = "";
            // With an empty login the sync is expected to fail with WebException.
            await Assert.ThrowsAsync<WebException>(() => m2.SyncMyAbc());
        }
        finally
        {
            // The server is killed only when this test started it; StartSite returns null when one
            // was already answering.
            if (site != null) site.Kill();
        }
    }

    /// <summary>Starts stubs/site/server.py unless the site stand-in already answers; null when it does.</summary>
    static Process StartSite()
    {
        if (SiteUp()) return null;
        // The script lies three folders above the test output folder.
        var server = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "site", "server.py"));
        var p = Process.Start(new ProcessStartInfo("python3", "\"" + server + "\" --port 8765") { UseShellExecute = false });
        // Polls up to 50 times at 200 ms, about 10 s, and returns the process whether or not it
        // answers.
        for (int i = 0; i < 50 && !SiteUp(); i++) System.Threading.Thread.Sleep(200);
        return p;
    }

    static bool SiteUp()
    {
        // A completed TCP connect means the port is served; a SocketException means it is not.
        try { using (new TcpClient("127.0.0.1", 8765)) return true; } catch (SocketException) { return false; }
    }

    [Fact]
    public void FrmSettings_HotKeyRowSavesAndRegisters()
    {
        var m = NewModel(new Listener());
        var frm = new FrmSettings(m);
        var ll = (LinkLabel)Field(frm, "llStart");
        var cb = (CheckBox)Field(frm, "cbStart");

        // Определить: the key dialog answers Ctrl+F5
        var timer = new Timer() { Interval = 100 };
        // The Windows Forms Timer ticks on the UI thread, which keeps running messages while the
        // modal key dialog is open. The first tick that finds the dialog stops the timer and
        // closes the dialog with Ctrl+F5 and OK.
        timer.Tick += (s, e) =>
        {
            var dlg = Application.OpenForms.OfType<CsApp.view.dlg.DlgHotKey>().FirstOrDefault();
            if (dlg == null) return;
            timer.Stop();
            dlg.key = Keys.F5;
            dlg.ctrl = true;
            dlg.DialogResult = DialogResult.OK;
        };
        timer.Start();
        // The click handler is called with null event args; it returns once the timer has closed
        // the dialog.
        Invoke(frm, "llStart_LinkClicked", ll, null);
        Assert.Equal("Ctrl+F5", ll.Text);
        // Once a key is set the check box is enabled.
        Assert.True(cb.Enabled);

        // the check box registers the key and saves it checked
        Invoke(frm, "cbStart_Click", cb, EventArgs.Empty);
        Assert.True(cb.Checked);
        // The checked flag is stored as 1 in hotkey row 1.
        Assert.Equal(1, m.userDb.Database.SqlQuery<int>("SELECT checked FROM hotkey WHERE id = 1").Single());
        frm.Dispose();
    }

    static object Field(object o, string name)
    {
        // Reads a private instance field, such as a designer control.
        return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    static void Invoke(object o, string name, params object[] args)
    {
        // Calls a private instance method, such as an event handler.
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
    }

    [Fact]
    public void MainForm_IHotKey_ReachesEachAction()
    {
        // the form's model opens Const.PathSqlite: a fresh copy under the test runner's CommonAppDataPath
        File.Copy(TestDb.NewFile(), Path.Combine(Application.CommonAppDataPath, "english.player.db3"), true);
        var form = new MainForm();
        form.Show();
        var popup = new Popup();
        // The recorder replaces the popup in both the form and model.run, so IHotKey's popup calls
        // land in got.
        form.popup = MainForm.model.run.popup = popup;
        MainForm.model.settings.DIR = TempDir();
        MainForm.model.settings.STUDY = "a";
        MainForm.model.OpenStudy();

        form.IHotKey(5);
        form.IHotKey(7);
        // Hot key 5 deletes a phrase and 7 goes to the next one, each through the popup.
        Assert.Equal(new[] { "del", "next" }, popup.got);
        form.IHotKey(8);
        // Key 8 turns run on and then off.
        Assert.True(MainForm.model.run.on);
        form.IHotKey(8);
        Assert.False(MainForm.model.run.on);
        form.IHotKey(2);
        // Key 2 hides the form and then shows it again.
        Assert.False(form.Visible);
        form.IHotKey(2);
        Assert.True(form.Visible);
        form.IHotKey(3);
        // Key 3 leaves the form disposed.
        Assert.True(form.IsDisposed);
    }
}
