/*
 * Checks that CsApp.model writes reach its database file. Each test takes a new file from
 * TestDb.NewFile and writes through one UserDb, Settings or Model. It then opens another one on
 * the same file, so each assertion reads stored rows instead of objects still held in memory.
 * NewModel calls CreateDB with the opened UserDb and then Init, and the later tests read that
 * model's frmStyles and hotKeys.
 */
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CsApp.model;
using CsApp.model.db;
using Xunit;

/// <summary>
/// CsApp.model over a copy of the program's database; a new context reads back what the other
/// one saved.
/// </summary>
public class CsAppTests
{
    static UserDb Open(string file) { return new UserDb(file, "foreign keys=true"); }

    static Model NewModel(string file)
    {
        Model m = new Model(IntPtr.Zero);
        m.CreateDB(Open(file));
        m.Init();
        return m;
    }

    [Fact]
    public void SettingsRoundTrip()
    {
        string file = TestDb.NewFile();
        Settings st = new Settings(Open(file));
        DateTime dt = new DateTime(2024, 2, 29, 13, 14, 15);
        st.getsave("s", "").SimpleSet("текст");
        st.getsave("i", "0").SimpleSet(42);
        st.getsave("b", "false").SimpleSet(true);
        st.getsave("d", "").SimpleSet(dt);

        // A new Settings over a new UserDb, so the four values below come back from the file.
        st = new Settings(Open(file));
        Assert.Equal("текст", (string)st.getread("s", ""));
        Assert.Equal(42, (int)st.getread("i", "0"));
        Assert.True((bool)st.getread("b", "false"));
        Assert.Equal(dt, (DateTime)st.getread("d", ""));
        // A missing row gives the default and stays missing.
        Assert.Equal("def", (string)st.getread("none", "def"));
        // Four rows, one per getsave key; the getread of "none" added none.
        Assert.Equal(4, Open(file).Var.Count());
    }

    [Fact]
    public void SaveChangesInsertsDetached()
    {
        string file = TestDb.NewFile();
        UserDb db = Open(file);
        TVar v = new TVar() { f_name = "n", f_value = "v" };
        // TVar.SaveChanges gets no context argument, yet the entity goes from Detached to
        // Unchanged, and a second UserDb finds it by the key "n".
        Assert.Equal(EntityState.Detached, db.EntityState(v));
        v.SaveChanges();
        Assert.Equal(EntityState.Unchanged, db.EntityState(v));
        Assert.Equal("v", Open(file).Var.Find("n").f_value);
    }

    [Fact]
    public void FrmStyleThroughDb()
    {
        string file = TestDb.NewFile();
        Open(file);
        Font font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold);
        Color back = Color.FromArgb(128, 10, 20, 30);
        // The 80 comes back as Opacity 0.8, and the id 1 is read back as FrmKind.Player.
        new TFrmStyle(1, font, 80, back, Color.Red).SaveChanges();

        TFrmStyle st = NewModel(file).frmStyles.GetFrmStyle(CsApp.form.FrmKind.Player);
        // Colors are compared by ToArgb because Color equality also compares whether a color is
        // named, so Color.Red would not equal the same red built from ARGB values.
        Assert.Equal(back.ToArgb(), st.FrmColor.ToArgb());
        Assert.Equal(Color.Red.ToArgb(), st.FontColor.ToArgb());
        Assert.Equal(font.Name, st.Font.Name);
        Assert.Equal(12f, st.Font.Size);
        Assert.True(st.Font.Bold);
        Assert.Equal(0.8, st.Opacity);
    }

    [Fact]
    public void HotKeysThroughDb()
    {
        string file = TestDb.NewFile();
        HotKeys hk = NewModel(file).hotKeys;
        Assert.False(hk.GetPresent(1));
        Assert.Equal("Определить", hk.GetCode(1));
        new THotKey(1) { f_key = Keys.F5, f_shift = true, f_ctrl = true }.SaveChanges();
        Assert.True(hk.GetPresent(1));
        // Modifiers come before the key, Shift then Ctrl.
        Assert.Equal("Shift+Ctrl+F5", hk.GetCode(1));
        hk.SetChecked(1, true);

        // Init registers the checked key again.
        hk = NewModel(file).hotKeys;
        Assert.True(hk.GetChecked(1));
        Assert.False(hk.GetChecked(2));
        hk.SetChecked(1, false);
        Assert.False(NewModel(file).hotKeys.GetChecked(1));
    }
}
