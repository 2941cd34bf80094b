/*
 * Tests the playback runner, the MCI device and the store of checked phrases against a temporary
 * study written to disk. NewStudies writes the study folder and its WAV tracks. Open wires a Spy
 * into a fresh Model as both the only event listener and the runner's popup, then opens the study.
 * Each test drives m.run or m.recsGlobal and checks what the Spy recorded or which tracks are
 * playing. A second call to m.run.run() while a cycle runs is expected to end it, so the task from
 * the first call completes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AxWMPLib;
using Lib.study;
using Lib.study.recs;
using Player.model;
using Player.types;
using Player.view;
using Xunit;

/// <summary>
/// The runner and RecsGlobal over the MCI stand-in: a study of three phrases with silent WAV
/// tracks, English 0.3 s and Russian 0.2 s each.
/// </summary>
public class RunTests
{
    /// <summary>Records what the runner asks of the popup and the events; hold keeps the cycle waiting.</summary>
    class Spy : IPopup, IEvents
    {
        /// <summary>
        /// Call log in arrival order; tests compare only its first or last entries.
        /// </summary>
        public List<string> got = new List<string>();
        /// <summary>
        /// Milliseconds since the Spy was created, one entry per IRecPlayed; the tests poll its
        /// Count to know how many phrases have played.
        /// </summary>
        public List<long> played = new List<long>();
        /// <summary>
        /// While true, IMayContinueCycle returns false, so the runner stops after the current
        /// phrase until resume is called.
        /// </summary>
        public bool hold;
        Stopwatch sw = Stopwatch.StartNew();
        public void ISetShown(bool shown) { got.Add("shown " + shown); }
        public void ISetText(Rec rec, string abc) { got.Add("text " + rec.text.Eng); }
        public void ISetText() { }
        public void IHookMove(int x, int y) { }
        public bool IMayContinueCycle() { return !hold; }
        public void IDelRec() { }
        public void INext() { }
        public void IMInit() { }
        public void ISetDemo(bool v) { }
        public AxWindowsMediaPlayer GetWmp() { return null; }
        public void IStudyOpenedErr(string dir) { }
        public void IStudiesOpened() { }
        public void IStudiesClosed() { }
        public void IRecPlayed(Rec rec) { lock (played) played.Add(sw.ElapsedMilliseconds); }
        public void IPowerOn() { got.Add("on"); }
        public void IPowerOff() { got.Add("off"); }
        public void IRecChecked(Rec rec, bool selected) { got.Add("checked " + rec.SID + " " + selected); }
        public int IOrder { get { return 0; } }
        public void IHotKey(int id) { }
        public void LogAlert(string str) { }
        public void LogError(string str) { }
        public void LogInfo(string str) { }
        public void LogDebug(string str) { }
    }

    static void Wav(string path, int tenths)
    {
        // One byte per sample at 8000 samples a second, so 20 tenths gives 16000 bytes, which is 2
        // s.
        int n = tenths * 800;   // 8000 Hz, 8 bit, mono
        using (var w = new BinaryWriter(File.Create(path)))
        {
            // The RIFF size 36 + n counts "WAVE" (4), the fmt header (8), the fmt body (16) and
            // the data header (8), plus the samples.
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + n); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            // PCM format 1, one channel, 8000 Hz, byte rate 8000, block align 1, 8 bits per
            // sample.
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(n); w.Write(new byte[n]);
        }
    }

    static string NewStudies()
    {
        // Each call gets its own folder, so no test sees another test's files.
        string dir = Path.Combine(Path.GetTempPath(), "player_run_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "s1"));
        Wav(Path.Combine(dir, "s1", "eng.wav"), 20);
        Wav(Path.Combine(dir, "s1", "rus.wav"), 20);
        // Phrase i marks English from i*5 to i*5+3 and Russian from i*5 to i*5+2; phrase 2, for
        // example, has English 10–13 and Russian 10–12.
        string recs = string.Concat(Enumerable.Range(1, 3).Select(i => string.Format(
            "<Rec SID='{0}' Name='rec{0}'><Mark><eng Start='{1}' End='{2}'/><rus Start='{1}' End='{3}'/></Mark><Text><eng>Phrase {0}</eng><rus>Фраза {0}</rus></Text></Rec>",
            i, i * 5, i * 5 + 3, i * 5 + 2)));
        File.WriteAllText(Path.Combine(dir, "s1", "study.xml"), "<Study><Info Name='S' SysName='s1'/><Files><File Type='eng' Length='20' Koef='1'/>" +
            "<File Type='rus' Length='20' Koef='1'/></Files><Roles/><Recs>" + recs + "</Recs></Study>");
        return dir;
    }

    static Model Open(string db, string dir, Spy spy)
    {
        var events = new CenterEvents(null);
        // The list is cleared so the Spy is the only receiver of events.
        events.list.Clear();
        events.Add(spy);
        var m = new Model(IntPtr.Zero, events, db);
        // The model is set after it is built because its constructor already takes the events
        // object.
        events.model = m;
        m.run.popup = spy;
        m.settings.DIR = dir;
        m.settings.STUDY = "s1";
        // No pause by default; a test that needs one sets MODE_PAUSE itself.
        m.settings.MODE_PAUSE = 0;
        m.OpenStudy();
        return m;
    }

    static bool Playing(Model m)
    {
        return m.study.media.sound.Values.Any(x => x.IsPlay());
    }

    [Fact]
    public void OrderRepeatPause()
    {
        var spy = new Spy();
        var m = Open(TestDb.NewFile(), NewStudies(), spy);
        m.settings.MODE_ORDER = "re";
        m.settings.MODE_REPEAT = 2;
        m.settings.MODE_PAUSE = 1;
        var task = m.run.run();
        // the tracks seen playing, a new entry at each change
        var seen = new List<FileType>();
        var sw = Stopwatch.StartNew();
        // Polls until two phrases have played or 5 s pass, noting every change in which track
        // plays.
        while (spy.played.Count < 2 && sw.ElapsedMilliseconds < 5000)
        {
            foreach (var kv in m.study.media.sound)
                if (kv.Value.IsPlay() && (seen.Count == 0 || seen.Last() != kv.Key)) seen.Add(kv.Key);
            Thread.Sleep(10);
        }
        // The second run call stops the cycle.
        m.run.run();
        Assert.True(task.Wait(1000));
        // Under order "re" with two repeats, the Russian track plays before the English one,
        // twice.
        Assert.Equal(new[] { FileType.rus, FileType.eng, FileType.rus, FileType.eng }, seen.Take(4).ToArray());
        Assert.Equal(new[] { "on", "shown True" }, spy.got.Take(2).ToArray());
        Assert.StartsWith("text Phrase", spy.got[2]);
        m.CloseStudy();
    }

    [Fact]
    public void ResumeAndStop()
    {
        var spy = new Spy { hold = true };
        var m = Open(TestDb.NewFile(), NewStudies(), spy);
        m.settings.MODE_ORDER = "e";
        var task = m.run.run();
        // Long enough for the first phrase to finish while hold keeps the cycle waiting.
        Thread.Sleep(800);
        // the phrase has played and the popup holds the cycle
        Assert.Single(spy.played);
        Assert.False(Playing(m));
        spy.hold = false;
        m.run.resume();
        // After resume, the second phrase should already be playing within 250 ms.
        Thread.Sleep(250);
        Assert.Equal(2, spy.played.Count);
        Assert.True(Playing(m));
        m.run.run();
        Assert.True(task.Wait(500));
        Assert.False(m.run.on);
        Assert.False(Playing(m));
        // Stopping hides the popup and then powers off, as the last two calls.
        Assert.Equal(new[] { "shown False", "off" }, spy.got.Skip(spy.got.Count - 2).ToArray());
        m.CloseStudy();
    }

    /// <summary>Shows no MCI error box: it is shown once per file.</summary>
    class QuietDevice : Lib.media.Device
    {
        /// <summary>
        /// Copying strFile into errFile after each open marks the file as already reported.
        /// </summary>
        public override bool Open(string file) { bool ok = base.Open(file); errFile = strFile; return ok; }
    }

    [Fact]
    public void DeviceWorksAfterAFailedCommand()
    {
        string wav = Path.Combine(Path.GetTempPath(), "player_run_" + Guid.NewGuid().ToString("N") + ".wav");
        Wav(wav, 20);
        var d = new QuietDevice();
        Assert.True(d.Open(wav));
        // MCI refuses a position before the start
        d.Seek(-1);
        d.Seek(5);
        Assert.Equal(5, d.GetPosition());
        d.Close();
    }

    [Fact]
    public void DroppedPhraseKeptAcrossReopen()
    {
        var spy = new Spy();
        string db = TestDb.NewFile(), dir = NewStudies();
        var m = Open(db, dir, spy);
        Rec rec = m.study.recs.GetRecByNum(2);
        Assert.True(m.recsGlobal.IsChecked(rec));
        m.recsGlobal.CheckedChanged(rec, false);
        Assert.Equal("checked 2 False", spy.got.Last());
        // With phrase 2 unchecked, 30 random draws must never return it.
        for (int i = 0; i < 30; i++) Assert.NotEqual(2, m.recsGlobal.GetRandom().SID);
        m.CloseStudy();

        // Reopening on the same database shows that the unchecked state was stored there.
        m = Open(db, dir, spy);
        Assert.False(m.recsGlobal.IsChecked(m.study.recs.GetRecByNum(2)));
        Assert.True(m.recsGlobal.IsChecked(m.study.recs.GetRecByNum(3)));
        for (int i = 0; i < 30; i++) Assert.NotEqual(2, m.recsGlobal.GetRandom().SID);
        m.CloseStudy();

        // a phrase added to the study: every phrase is selected again, each once
        string xml = Path.Combine(dir, "s1", "study.xml");
        // Adds phrase 4 with an English mark only.
        File.WriteAllText(xml, File.ReadAllText(xml).Replace("</Recs>",
            "<Rec SID='4' Name='rec4'><Mark><eng Start='18' End='19'/></Mark><Text><eng>Phrase 4</eng></Text></Rec></Recs>"));
        m = Open(db, dir, spy);
        // Once the study holds a new phrase, the selection is expected to list all four SIDs once
        // each, phrase 2 included.
        Assert.Equal(new[] { 1, 2, 3, 4 }, m.recsGlobal.props[0].sel);
        m.CloseStudy();
    }
}
