/*
 * Drives the Player.view panels and dialogs over a Model that Open builds. That model has a
 * temporary folder holding study t, three dictionary rows inserted straight into v_abc_tr_fam, and
 * word statuses made with TMyAbc. Open sets MainForm.model and MainForm.events before any panel is
 * created and then opens the study, so every test starts with m.opened. Private handlers such as
 * btnOk_Click and btn_Click are reached by reflection, and colors are read from the RichTextBox
 * selection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Player.model;
using Player.model.db;
using Player.view;
using Xunit;

/// <summary>
/// The panels DocText and PnlPlayer, FrmStudies and DlgWord over one small study: "cat" is to
/// learn, "dog" known, "bird" has no status, "the", "a", "my" are not in the dictionary.
/// </summary>
public class PanelsTests
{
    static Model Open()
    {
        var dir = Path.Combine(Path.GetTempPath(), "player_panels_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "t"));
        File.WriteAllText(Path.Combine(dir, "t", "study.xml"), @"<Study><Info Name=""t"" SysName=""t""/><Files/><Roles/><Recs>
<Rec SID=""1"" Name=""r1""><Mark><eng Start=""0"" End=""10""/></Mark><Text><eng>The cat</eng><rus>Кошка</rus></Text></Rec>
<Rec SID=""2"" Name=""r2"" Indent=""once""><Mark><eng Start=""20"" End=""30""/></Mark><Text><eng>A dog</eng><rus>Собака</rus></Text></Rec>
<Rec SID=""3"" Name=""r3""><Mark><eng Start=""40"" End=""50""/></Mark><Text><eng>My bird</eng><rus>Птица</rus></Text></Rec>
</Recs></Study>");
        var events = new CenterEvents(null);
        // The listener list starts empty, so events raised while the model opens reach no form.
        events.list.Clear();
        var m = new Model(IntPtr.Zero, events, TestDb.NewFile());
        events.model = m;
        MainForm.model = m;
        MainForm.events = events;
        m.userDb.Database.ExecuteSqlCommand("INSERT INTO v_abc_tr_fam(fnum, word, fword, w1_word, w1_tr_main) VALUES "
            + "(1, 'cat', 'cat', 'cat', 'кошка'), (2, 'dog', 'dog', 'dog', 'собака'), (3, 'bird', 'bird', 'bird', 'птица')");
        new TMyAbc("cat", TMyAbc.UNKNOWN);
        new TMyAbc("dog", TMyAbc.KNOWN);
        m.settings.DIR = dir;
        m.settings.STUDY = "t";
        m.OpenStudy();
        Assert.True(m.opened);
        return m;
    }

    /// <summary>
    /// Only direct children are searched, and the first match of type T is taken.
    /// </summary>
    static T Find<T>(Control c) where T : Control { return c.Controls.OfType<T>().First(); }

    static int ColorOf(RichTextBox rtb, string word)
    {
        // Selects the first, case-sensitive occurrence, so "The" is the capitalized word in phrase
        // r1.
        rtb.Select(rtb.Text.IndexOf(word), word.Length);
        return rtb.SelectionColor.ToArgb();
    }

    [Fact]
    public void DocText_FiltersAndHighlights()
    {
        var m = Open();
        m.settings.HL_LEARN = true;
        m.settings.HL_ABSENT = true;
        var doc = new DocText();
        var rtb = Find<RichTextBox>(doc);
        doc.ShowText();
        // Indent once puts four spaces before both lines of r2; phrases are separated by an empty
        // line, and TrimEnd drops what follows the last one.
        Assert.Equal("The cat\nКошка\n\n    A dog\n    Собака\n\nMy bird\nПтица", rtb.Text.TrimEnd());
        // HL_LEARN colors cat (UNKNOWN) blue and HL_ABSENT colors The (not in the dictionary) red;
        // dog (KNOWN) and bird (no status) keep the box's ForeColor.
        Assert.Equal(Color.Blue.ToArgb(), ColorOf(rtb, "cat"));
        Assert.Equal(Color.Red.ToArgb(), ColorOf(rtb, "The"));
        Assert.Equal(rtb.ForeColor.ToArgb(), ColorOf(rtb, "dog"));
        Assert.Equal(rtb.ForeColor.ToArgb(), ColorOf(rtb, "bird"));

        m.settings.HL_ABSENT = false;
        doc.ShowText();
        Assert.Equal(rtb.ForeColor.ToArgb(), ColorOf(rtb, "The"));

        m.settings.TEXT_SHOW = Settings.TEXT_SHOW_LEARN_WORDS;
        doc.ShowText();
        // Only the phrase with a word to learn, cat, is left.
        Assert.Equal("The cat\nКошка", rtb.Text.TrimEnd());

        // A new TSelWord is enough for the SEL_WORDS filter to pick the phrase holding bird.
        new TSelWord("bird");
        m.settings.TEXT_SHOW = Settings.TEXT_SHOW_SEL_WORDS;
        doc.ShowText();
        Assert.Equal("My bird\nПтица", rtb.Text.TrimEnd());
    }

    [Fact]
    public void PnlPlayer_ChecksReachStudyProps()
    {
        var m = Open();
        var lv = Find<ListView>(new PnlPlayer());
        Assert.Equal(new[] { "1", "2", "3" }, lv.Items.Cast<ListViewItem>().Select(x => x.Text));
        // The first open selects every phrase.
        Assert.True(lv.Items.Cast<ListViewItem>().All(x => x.Checked));

        lv.Items[1].Checked = false;
        // Unchecking item 1 (SID 2) writes the checked SIDs to study_props at once; they are read
        // back here by SQL as 1,3,-.
        Assert.Equal("1,3,-", m.userDb.Database.SqlQuery<string>("SELECT sel FROM study_props WHERE name = 't'").First());

        // With TEXT_SHOW_CHECKED, DocText shows only the checked phrases, so the dog phrase is
        // gone.
        m.settings.TEXT_SHOW = Settings.TEXT_SHOW_CHECKED;
        var doc = new DocText();
        doc.ShowText();
        var rtb = Find<RichTextBox>(doc);
        Assert.DoesNotContain("dog", rtb.Text);
        Assert.Contains("cat", rtb.Text);
    }

    [Fact]
    public void FrmStudies_SavesStudy()
    {
        var m = Open();
        var dir = m.settings.DIR;
        Directory.CreateDirectory(Path.Combine(dir, "u"));
        File.Copy(Path.Combine(dir, "t", "study.xml"), Path.Combine(dir, "u", "study.xml"));
        // A folder without study.xml is no study.
        Directory.CreateDirectory(Path.Combine(dir, "empty"));
        var frm = new FrmStudies(m);
        var clb = Find<CheckedListBox>(frm);
        // The list holds the folders that have a study.xml, t and u, and checks the current STUDY.
        Assert.Equal(new[] { "t", "u" }, clb.Items.Cast<string>());
        Assert.Equal(new[] { "t" }, clb.CheckedItems.Cast<string>());

        clb.SetItemChecked(1, true);
        // btnOk_Click is called with no sender; it joins the checked names with ';' into STUDY and
        // closes with OK.
        typeof(FrmStudies).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
        Assert.Equal(DialogResult.OK, frm.DialogResult);
        Assert.Equal("t;u", m.settings.STUDY);
    }

    [Fact]
    public void DlgWord_ButtonsSaveStatus()
    {
        var m = Open();
        Click(new DlgWord(m, "bird"), "btnUnknown");
        // A new word's row is written at once.
        Assert.Equal(TMyAbc.UNKNOWN, m.userDb.Database.SqlQuery<string>("SELECT status FROM w_my_abc WHERE fword = 'bird'").First());

        Click(new DlgWord(m, "cat"), "btnKnown");
        // A changed row is saved by the caller (DocText saves after the dialog).
        m.userDb.SaveChanges();
        Assert.Equal(TMyAbc.KNOWN, m.userDb.Database.SqlQuery<string>("SELECT status FROM w_my_abc WHERE fword = 'cat'").First());
    }

    static void Click(DlgWord dlg, string button)
    {
        // The named button is passed as sender, so the shared btn_Click sees which one was
        // pressed.
        typeof(DlgWord).GetMethod("btn_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { dlg.Controls[button], EventArgs.Empty });
    }
}
