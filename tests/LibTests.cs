/*
 * Exercises Lib.study and Lib.model. NewDir puts study.xml into a new temporary folder, StudyXml
 * and RecXml build that XML, and Study.Open loads it with ev. ev's LogEvents list keeps the alert
 * and error texts that Recs and Roles report, so tests can assert their exact wording. One test
 * plays a span through VideoWmp on an AxWindowsMediaPlayer, and the last two fill the abc
 * dictionary of a fresh Model from SQL rows or from a download. Mark times are in tenths of a
 * second, as the Media.TimeToStr cases show.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Lib.study;
using Lib.study.files;
using Lib.study.iface;
using Lib.study.import;
using Lib.study.recs;
using Lib.study.roles;
using Xunit;

namespace Tests
{
    public class LibTests
    {
        /// <summary>
        /// Keeps the texts of LogAlert and LogError.
        /// </summary>
        class LogEvents : EventsEmpty, IEvents
        {
            public List<string> log = new List<string>();
            /// <summary>
            /// The new methods hide EventsEmpty's; because LogEvents lists IEvents again, calls
            /// made through the interface reach these and fill log, while calls through an
            /// EventsEmpty reference would not.
            /// </summary>
            public new void LogAlert(string str) { log.Add(str); }
            public new void LogError(string str) { log.Add(str); }
        }

        LogEvents ev = new LogEvents();

        static string NewDir(string xml)
        {
            // A GUID in format N gives each call its own folder, so no test sees another's files.
            string dir = Path.Combine(Path.GetTempPath(), "lib_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A null xml leaves the folder without study.xml, the first failing case below.
            if (xml != null) File.WriteAllText(Path.Combine(dir, Study.FILE_XML), xml);
            return dir;
        }

        // The tracks are listed but their files are absent, so no MCI is used.
        static string StudyXml(string recs, string roles = "")
        {
            return "<Study><Info Name=\"Тест\" SysName=\"test\"/><Files><File Type=\"eng\" Length=\"100\" Koef=\"1\"/>"
                + "<File Type=\"slow\" Length=\"150\" Koef=\"1.5\"/></Files><Roles>" + roles + "</Roles><Recs>" + recs + "</Recs></Study>";
        }

        static string RecXml(int sid, int start, int end, string eng = "x", string rus = "", string attrs = "")
        {
            // The slow mark is the English one times 3/2 in integer arithmetic, matching the slow
            // file's Koef 1.5: Start 25 gives 75/2 = 37.
            return "<Rec SID=\"" + sid + "\" Name=\"rec" + sid + "\"" + attrs + "><Mark><eng Start=\"" + start + "\" End=\"" + end + "\"/>"
                + "<slow Start=\"" + start * 3 / 2 + "\" End=\"" + end * 3 / 2 + "\"/></Mark><Text><eng>" + eng + "</eng>"
                + (rus != "" ? "<rus>" + rus + "</rus>" : "") + "</Text></Rec>";
        }

        Study Open(string xml)
        {
            return Study.Open(NewDir(xml), ev);
        }

        [Fact]
        public void StudyXmlRoundTrip()
        {
            // One XML covers the ID sources (TextID, ID, neither), a non-sound Video3x4 file,
            // Ignore, Indent, Role, NotExactly and a rus mark.
            var study = Open("<Study><Info Name=\"Тест\" SysName=\"test\"/><Files><File Type=\"eng\" Length=\"100\" Koef=\"1\"/>"
                + "<File Type=\"Video3x4\" Length=\"100\" Koef=\"1.5\"/></Files><Roles><Role Name=\"Tom\" Descr=\"Том\"/></Roles><Recs>"
                + "<Rec TextID=\"7\" SID=\"1\" Name=\"a\" Role=\"Tom\" Ignore=\"true\" Indent=\"twice\"><Mark><eng Start=\"0\" End=\"10\"/>"
                + "<rus Start=\"1\" End=\"12\"/></Mark><Text><eng>One</eng><rus>Один</rus></Text></Rec>"
                + "<Rec ID=\"3\" SID=\"9\" Name=\"b\" NotExactly=\"true\"><Mark><eng Start=\"20\" End=\"30\"/></Mark><Text><eng>Two</eng></Text></Rec>"
                + "<Rec SID=\"5\" Name=\"c\"><Mark><eng Start=\"40\" End=\"50\"/></Mark><Text><eng>Three</eng></Text></Rec></Recs></Study>");
            Assert.Equal("Тест", study.info.name);
            Assert.Same(study, Study.main);
            // Only eng is a sound key; Video3x4 is kept in files.dic but not among the sound
            // files.
            Assert.Equal(new List<FileType> { FileType.eng }, study.files.dic_sound_keys);
            Assert.True(study.files.dic.ContainsKey(FileType.Video3x4));
            Assert.Equal(new List<FileType> { FileType.eng }, study.media.sound.Keys);
            // ID comes from TextID (7) or ID (3); the third rec, with neither, gets 5, its SID.
            // SIDs are then renumbered 1, 2, 3 in list order.
            Assert.Equal(new[] { 7, 3, 5 }, study.recs.list.Select(x => x.ID));
            Assert.Equal(new[] { 1, 2, 3 }, study.recs.list.Select(x => x.SID));
            var a = study.recs.list[0];
            Assert.True(a.ignore && !a.not_exactly && a.indent == Indent.twice && a.Role == "Tom");
            Assert.Equal(0, a.mark.Slow.End);
            Assert.Equal(12, a.mark.Rus.End);
            Assert.Equal("", study.recs.list[1].text.Rus);

            study.Save();
            string saved = File.ReadAllText(study.FullPath(Study.FILE_XML));
            var recs = XDocument.Parse(saved).Root.Element("Recs").Elements("Rec").ToList();
            // Save writes the renumbered SIDs and leaves out the empty slow mark, the missing rus
            // text and the empty Role.
            Assert.Equal(new[] { "1", "2", "3" }, recs.Select(x => x.Attribute("SID").Value));
            Assert.Null(recs[0].Element("Mark").Element("slow"));
            Assert.Null(recs[1].Element("Text").Element("rus"));
            Assert.Null(recs[1].Attribute("Role"));

            var again = Study.Open(study.dir, ev);
            again.Save();
            // A second open and save gives the same text, so a saved file survives a further round
            // trip unchanged.
            Assert.Equal(saved, File.ReadAllText(again.FullPath(Study.FILE_XML)));
            Assert.Equal(1.5f, again.files.dic[FileType.Video3x4].koef);
            Assert.True(again.recs.list[1].not_exactly);

            // A folder that does not open: no study.xml, bad XML, a part missing.
            foreach (var xml in new[] { null, "<Study>", "<Study><Info Name=\"a\" SysName=\"a\"/></Study>" })
            {
                // Each case is expected to throw InvalidDataException with the cause in
                // InnerException.
                var e = Assert.Throws<InvalidDataException>(() => Study.Open(NewDir(xml), ev));
                Assert.NotNull(e.InnerException);
            }
        }

        [Fact]
        public void RecsOrderSplitJoin()
        {
            // Equal starts keep ID order; SID follows the list.
            var study = Open(StudyXml(RecXml(3, 20, 40) + RecXml(1, 50, 60) + RecXml(2, 20, 30)));
            var recs = study.recs;
            // The starts are 20, 50 and 20 for IDs 3, 1 and 2: the two at 20 go by ID, 2 then 3,
            // and ID 1 at 50 comes last.
            Assert.Equal(new[] { 2, 3, 1 }, recs.list.Select(x => x.ID));
            Assert.Equal(new[] { 1, 2, 3 }, recs.list.Select(x => x.SID));
            Assert.Same(recs.list[1], recs.GetNextRec(recs.list[0]));
            Assert.Null(recs.GetPrevRec(recs.list[0]));

            var b = recs.GetRecByTextID(3);
            // A cut at 40, the End of rec 3, is not inside the phrase; a cut at 25 in rec 2 fails
            // because its English text is one line. These two messages are the whole log.
            recs.SplitRec(b, 40, FileType.eng);
            recs.SplitRec(recs.list[0], 25, FileType.eng);
            Assert.Equal(new[] { "трэкер должен быть внутри фразы", "должно быть две строчки англиского текста" }, ev.log);
            b.text.Eng = "Hi\r\nBye"; b.text.Rus = "Б";
            // Two English lines but one Russian line fail on the Russian check, so this call
            // splits nothing and the count below is 3 + 1.
            recs.SplitRec(b, 25, FileType.eng);
            Assert.Equal("должно быть две строчки русского текста", ev.log.Last());
            b.text.Rus = "Б1\r\nБ2";

            // Splits at a quarter of the English span; the slow track gets one shared border too.
            Assert.Equal(new[] { "hi", "bye" }, b.ParseWords());
            recs.SplitRec(b, 25, FileType.eng);
            Assert.Equal(4, recs.list.Count);
            var c = recs.GetNextRec(b);
            Assert.Equal(new[] { "Hi", "Б1", "Bye", "Б2" }, new[] { b.text.Eng, b.text.Rus, c.text.Eng, c.text.Rus });
            // ParseWords follows the phrase's current text and lowercases it: after the split b
            // keeps only "hi".
            Assert.Equal(new[] { "hi" }, b.ParseWords());
            Assert.Equal(new[] { 20, 25, 25, 40 }, new[] { b.mark.Eng.Start, b.mark.Eng.End, c.mark.Eng.Start, c.mark.Eng.End });
            // the slow cut is a quarter of the English span (20) after the slow start: 30 + 5
            Assert.Equal(35, b.mark.Slow.End);
            Assert.Equal(b.mark.Slow.End, c.mark.Slow.Start);
            Assert.Equal(60, c.mark.Slow.End);
            Assert.Equal(4, c.ID);

            // JoinRec merges b with its next phrase: the texts join with a space, and b takes the
            // next phrase's English and slow ends, 40 and 60.
            recs.JoinRec(b);
            Assert.Equal(3, recs.list.Count);
            Assert.Equal("Hi Bye", b.text.Eng);
            Assert.Equal(new[] { "hi", "bye" }, b.ParseWords());
            Assert.Equal(40, b.mark.Eng.End);
            Assert.Equal(60, b.mark.Slow.End);
            recs.JoinRec(recs.list.Last());
            // The last phrase has no next one, so JoinRec logs this alert.
            Assert.Equal("нет следующей записи", ev.log.Last());

            // a phrase made at a time position takes the next free ID
            Assert.Equal(4, new Rec(recs, null, FileType.eng, 70).ID);
        }

        [Fact]
        public void TimeOffsetAndCopy()
        {
            var study = Open(StudyXml(RecXml(1, 10, 20) + RecXml(2, 30, 40)));
            study.recs.TimeOffset(-5, FileType.eng);
            // TimeOffset adds -5 to each English Start and End: 10, 20, 30, 40 become 5, 15, 25,
            // 35.
            Assert.Equal(new[] { 5, 15, 25, 35 }, study.recs.list.SelectMany(x => new[] { x.mark.Eng.Start, x.mark.Eng.End }));
            study.recs.TimeCopy(FileType.slow);
            // TimeCopy builds slow marks from the English ones times the slow Koef 1.5, dropping
            // halves: 5 gives 7.5 and so 7, and 25 gives 37.
            Assert.Equal(new[] { 7, 22, 37, 52 }, study.recs.list.SelectMany(x => new[] { x.mark.Slow.Start, x.mark.Slow.End }));
            Assert.Equal("00:03.7", Media.TimeToStr(37));
            // 36623 tenths are 3662.3 s, shown as 61:02.3 because minutes do not roll over into
            // hours.
            Assert.Equal("61:02.3", Media.TimeToStr(36623));
            Assert.Equal("-0.5", Media.PeriodToStr(-5));
        }

        [Fact]
        public void IndentRoleAndRoles()
        {
            var study = Open(StudyXml(RecXml(1, 0, 1, attrs: " Role=\"Tom\"") + RecXml(2, 2, 3, attrs: " Role=\"Tom\"")
                + RecXml(3, 4, 5, attrs: " Role=\"Ann\"") + RecXml(4, 6, 7),
                "<Role Name=\"Tom\" Descr=\"\"/><Role Name=\"Ann\" Descr=\"\"/>"));
            // SetIndentRole sets once where the role differs from the phrase before and none where
            // it repeats: Tom, Tom, Ann and no role give once, none, once, once.
            study.recs.SetIndentRole();
            Assert.Equal(new List<Indent> { Indent.once, Indent.none, Indent.once, Indent.once }, study.recs.list.Select(x => x.indent));

            var roles = study.roles;
            // Roles come back ordered by name, Ann before Tom, though the XML lists Tom first.
            Assert.Equal(new[] { "Ann", "Tom" }, roles.list.Select(x => x.name));
            roles.list[1].name = "Ann";
            // Renaming to a name already taken logs this alert and keeps the old name.
            Assert.Equal("Уже есть такая роль Ann", ev.log.Single());
            Assert.Equal("Tom", roles.list[1].name);
            roles.list[1].name = "Bob";
            // A rename is carried to the Role of each phrase that had it.
            Assert.Equal(new[] { "Bob", "Bob", "Ann", "" }, study.recs.list.Select(x => x.Role));
            roles.RemoveRole(roles.list[0]);
            // RemoveRole leaves the phrase that had the removed role with an empty Role.
            Assert.Equal(new[] { "Bob", "Bob", "", "" }, study.recs.list.Select(x => x.Role));
            roles.CreateRole();
            // CreateRole adds the name _name1; ordinal order puts "Bob" before "_" by character
            // code, which culture-aware order might not.
            Assert.Equal(new[] { "Bob", "_name1" }, roles.list.Select(x => x.name).OrderBy(x => x, StringComparer.Ordinal));
        }

        [Fact]
        public void MusicPSettingsAndTime()
        {
            var study = Open(StudyXml(""));
            new MusicP(study).Import(string.Join("\r\n", new[] {
                "--def indent once", "--offset 10", "--name intro", "00:00:01,250 --> 00:01:02,300", "Hello", "Привет", "",
                "--indent twice", "Bye", "Пока", "Extra", "",
                "Again", "", "--def indent twice", "", "Last" }));
            var l = study.recs.list;
            Assert.Equal("intro", l[0].Name);
            Assert.Equal(new List<Indent> { Indent.twice, Indent.once, Indent.once, Indent.twice }, l.Skip(1).Select(x => x.indent));
            // The time line's 1,250 s and 62,300 s become 12 and 623 tenths; adding the offset 10
            // gives 22 and 633.
            Assert.Equal(new[] { 22, 633 }, new[] { l[0].mark.Eng.Start, l[0].mark.Eng.End });
            Assert.Equal(new[] { "Hello", "Привет", "Bye", "" }, new[] { l[0].text.Eng, l[0].text.Rus, l[1].text.Eng, l[1].text.Rus });
        }

        [Fact]
        public void VideoSpanPausesAtItsEnd()
        {
            var wmp = new AxWMPLib.AxWindowsMediaPlayer();
            var video = new Lib.media.VideoWmp();
            video.SetWmp(wmp);
            // koef 2 plays at half speed, so the span of 0.4 s takes 0.8 s
            video.SetSpeed(2);
            video.Play(0, 4);
            Pump(500);
            // At rate 0.5, 500 ms moves about 0.25 s, still inside the 0.4 s span.
            Assert.InRange(wmp.Ctlcontrols.currentPosition, 0.2, 0.38);
            Pump(700);
            // After 1.2 s in all, the position is held near the span's end, 0.4.
            Assert.InRange(wmp.Ctlcontrols.currentPosition, 0.38, 0.5);

            // the span's end reaches the control through the UI thread's messages only
            video.Play(0, 4);
            Thread.Sleep(1200);
            // Thread.Sleep runs no messages, so 1.2 s at half rate carries the position to about
            // 0.6, past the end.
            Assert.True(wmp.Ctlcontrols.currentPosition > 0.5);
            video.Close();
        }

        static void Pump(int ms)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            // Application.DoEvents handles the thread's queued window messages between 5 ms sleeps
            // until ms milliseconds have passed.
            while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(5); }
        }

        static Lib.model.Model NewModel()
        {
            var model = new Lib.model.Model(IntPtr.Zero, false);
            model.CreateDB(new Lib.model.UserDb(TestDb.NewFile(), "foreign keys=true"));
            model.Init();
            return model;
        }

        [Fact]
        public void AbcLoadAndTranslate()
        {
            var model = NewModel();
            foreach (var r in new[] { new[] { "running", "run" }, new[] { "run", "run" }, new[] { "runner", "run" } })
                model.userDb.Database.ExecuteSqlCommand("INSERT INTO v_abc_tr_fam (fnum, word, fword, w1_word, w1_tr_main, w1_tr_name, w2_word, w2_tr_main) "
                    + "VALUES (1, @word, @fword, 'run', 'бегать', 'бег', 'runner', 'бегун')", new SQLiteParameter("@word", r[0]), new SQLiteParameter("@fword", r[1]));
            model.userDb.Database.ExecuteSqlCommand("INSERT INTO v_abc_tr_fam (fnum, word, fword, w1_word, w1_tr_main) VALUES (2, 'go', 'go', 'go', 'идти')");

            Assert.Same(model.settings, model.settings_base);
            var abc = model.abc;
            // LoadAbc gets the words to look up. running maps to its base run, and run's
            // translation row is loaded. xyz is not in the table and lands in h_word_ex, and
            // h_fword holds only run.
            abc.LoadAbc(new HashSet<string> { "running", "xyz" });
            Assert.Equal("run", abc.h_word_fword["running"]);
            Assert.True(abc.h_word_tr.ContainsKey("run"));
            Assert.Equal(new[] { "xyz" }, abc.h_word_ex);
            Assert.Equal(new[] { "run" }, abc.h_fword);

            var text = new Text(null) { Eng = "Go! Zzz, running." };
            // Words are taken lowercased from the punctuated text. zzz, which is not in the table,
            // yields no line, and running lists its family as word: main; name, with the entries
            // separated by |.
            Assert.Equal("go - идти\r\nrunning - run: бегать; бег | runner: бегун", abc.Translate(text));
        }

        // The site stand-in answers on 127.0.0.1:8765 (.ci/run starts it) and, as a proxy, serves
        // the dictionary's address, which does not resolve otherwise.
        [Fact]
        public async Task DownloadAbcThroughProxy()
        {
            var model = NewModel();
            model.settings.PROXY = true;
            model.settings.PROXY_HOST = "127.0.0.1";
            model.settings.PROXY_PORT = 8765;
            await model.abc.DownloadAbc();
            // DownloadAbc fills AbcTrFam; more than 10 rows shows that a real list arrived, and
            // Translate then uses it.
            Assert.True(model.userDb.AbcTrFam.Count() > 10);
            var text = new Text(null) { Eng = "Thanks" };
            Assert.StartsWith("thanks - thank: благодарить; благодарность", model.abc.Translate(text));
        }
    }
}
