/*
 * Entity Framework entity classes and a table-metadata shape, persisted through the shared context
 * returned by UserDb.userDb. Base holds the insert/delete/save plumbing that every entity
 * inherits: SaveChanges adds the entity first if the context reports it as detached. BaseVar and
 * TVar store name/value rows whose value may hold a packed dictionary that is parsed lazily and
 * re-packed and saved on each write. THotKey maps a stored key combination to a global hotkey
 * registered through user32 against Model.model.wnd, with f_checked tracking whether it is live.
 * TFrmStyle keeps font, opacity and colours as columns that plain strings and ints can hold, and
 * the interfaces describe event and logging callbacks.
 */
using Double = System.Double;
using Byte = System.Byte;
using Int32 = System.Int32;
using Int64 = System.Int64;
using UInt64 = System.UInt64;
using UInt32 = System.UInt32;
using UInt16 = System.UInt16;
using UInt8 = System.Byte;
using String = System.String;
using Bool = System.Boolean;
using Object = System.Object;
using IntPtr = System.IntPtr;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

using System.Data.Common;
using System.Data.Entity.Core.Objects;

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using m = CsApp.model.db;
using t = CsApp.types;
using Csgl;
using Csgl.Ext;

using System.Drawing;

using System.Runtime.InteropServices;

using WeifenLuo.WinFormsUI.Docking;
using CsApp;
using System.Security.Policy;
using System.Windows.Forms.VisualStyles;
using CsApp.model;

namespace CsApp.model.meta
{
    /// <summary>
    /// One row of table metadata, with each property bound by name to a result column; notnull and
    /// pk are held as integers rather than booleans.
    /// </summary>
    public class TColumn
    {
       	[Column("cid")]
        public Int32 cid { get; set; } 
       	[Column("name")]
        public String name { get; set; } 
       	[Column("type")]
        public String type { get; set; } 
       	[Column("notnull")]
        public Int32 notnull { get; set; } 
       	[Column("dflt_value")]
        public Object dflt_value { get; set; } 
       	[Column("pk")]
        public Int32 pk { get; set; }
    }
    
    public class TTable
    {
       	[Column("table")]
        public String table { get; set; } 
       	[Column("index")]
        public String index { get; set; } 
       	[Column("width")]
        public Int32 width { get; set; } 
       	[Column("height")]
        public Int32 height { get; set; }

        /// <summary>
        /// Stays null until Set is called, so Columns must not run before Set.
        /// </summary>
        public List<TColumn> columns;
        public void Set(List<TColumn> c)
        {
            columns = c;
        }
        /// <summary>
        /// Builds a select list that aliases each column with an f_ prefix. With prefix "t." and
        /// columns a and b, it returns "t.a as f_a, t.b as f_b". An empty list gives "".
        /// </summary>
        public String Columns(String prefix = "")
        {
            return String.Join(", ", columns.ConvertAll<String>(x => prefix + x.name + " as f_" + x.name).ToArray());
        }
    }


}
namespace CsApp.model.db
{

    public class Base
    {
        public Boolean Cloned = false;

        /// <summary>
        /// ReLazy is virtual, so a derived override runs here, before the derived constructor body.
        /// </summary>
        public Base()
        {
            ReLazy();
        }

        public virtual void ReLazy() { }

        /// <summary>
        /// MemberwiseClone is shallow, so reference fields such as BaseVar's lazy dictionary would
        /// be shared. ReLazy gives the copy its own lazy holder before Cloned marks it as a copy.
        /// </summary>
        public virtual Base Clone()
        {
            Base b = (Base)this.MemberwiseClone();
            b.ReLazy();
            b.Cloned = true;
            return b;
        }

        public void SaveChanges()
        {
            // Only an entity the context reports as Detached is added before saving. Already
            // tracked entities are just saved.
            if (userDb_base.EntityState(this) == EntityState.Detached)
            {
                Insert();
            }
            userDb_base.SaveChanges();
        }
        /// <summary>
        /// Every override shown in this file returns the same UserDb.userDb.
        /// </summary>
        public virtual CommonDb userDb_base { get { return UserDb.userDb; } }
        public String Columns(String table, String prefix = "")
        {
            return userDb_base.Columns(table, prefix); 
        }

        /// <summary>
        /// Insert runs first, so SaveChanges only adds the entity itself if it is still detached
        /// afterwards.
        /// </summary>
        public virtual void InsertSave()
        {
            Insert(); SaveChanges(); 
        }
        public virtual void Insert()
        {
            // GetType() picks the set of the runtime type, so a TVar goes to the TVar set and not
            // to Base.
            this.userDb_base.Set(GetType()).Add(this);
        }

        public virtual void DeleteSave() { Delete(); SaveChanges(); }
        public virtual void Delete()
        {
            this.userDb_base.Set(GetType()).Remove(this);
        }

        public virtual void Created() { }
    }

    public class BaseID : Base
    {
        /// <summary>
        /// The database generates the key. ID is an unmapped read-only alias for it.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("id")]
        public Int64 f_id { get; set; }
        [NotMapped]
        public Int64 ID { get { return f_id; } }

        public BaseID()
        {
            // Runs after Base's constructor has already called ReLazy.
            Lazy();
        }

        public virtual void Lazy() { }

    }

    public class BaseVar : Base
    {
        [Key, Column("name")]
        public String f_name { get; set; }
        [Column("value")]
        public String f_value { get; set; }


        /// <summary>
        /// Parsing is deferred until the first Complex* call. By then the entity loader has set
        /// f_value, which the constructor could not see.
        /// </summary>
        public override void ReLazy()
        {
            data = new System.Lazy<Dictionary<String, String>>(() => f_value.ToDictionaryFromFormat());
        }

        public static implicit operator String(BaseVar x) { return x.f_value; }
        /// <summary>
        /// Int32.Parse throws on non-numeric or null values. There is no fallback.
        /// </summary>
        public static implicit operator Int32(BaseVar x) { return Int32.Parse(x.f_value); }
        public static implicit operator Boolean(BaseVar x) { return x.f_value.ToBoolString(); }
        public static explicit operator DateTime(BaseVar x) { return x.f_value.To_DateTime(); }

        System.Lazy<Dictionary<String, String>> data;
        public String ComplexGet(String name, String def = "") { if (data.Value.ContainsKey(name)) return data.Value[name]; else return def; }
        /// <summary>
        /// A missing key falls back to def ("0" → 0). A stored empty string gives 0, and "42" gives
        /// 42.
        /// </summary>
        public Int32 ComplexGetInt(String name, String def = "0") { String v = ComplexGet(name, def); if (v == "") return 0; else return Int32.Parse(v); }
        /// <summary>
        /// A missing key yields "true" by default. A stored empty string gives false.
        /// </summary>
        public Boolean ComplexGetBool(String name, String def = "true") { String v = ComplexGet(name, def); if (v == "") return false; else return v.ToBoolString(); }
        /// <summary>
        /// An empty or missing value gives a zero-length array. Anything else must be valid Base64.
        /// </summary>
        public Byte[] ComplexGetBytes(String name) { String v = ComplexGet(name, ""); if (v == "") return new Byte[0]; else return Convert.FromBase64String(v); }

        /// <summary>
        /// Every setter ends here, so each call writes f_value and saves at once.
        /// </summary>
        public void SimpleSet(String v) {f_value = v; SaveChanges(); }
        public void SimpleSet(Int32 v) {SimpleSet(v.ToString()); }
        public void SimpleSet(Boolean v) {SimpleSet(v.ToMStr()); }
        public void SimpleSet(DateTime v) {SimpleSet(v.To_YYYYMMDD_HHMMSS()); }

        /// <summary>
        /// Forces the parse if it has not happened yet, updates one entry, then re-serialises the
        /// whole dictionary into f_value and saves.
        /// </summary>
        public void ComplexSet(String name, String v) { data.Value[name] = v; SimpleSet(data.Value.ToStr()); }
        public void ComplexSet(String name, Int32 v) { ComplexSet(name, v.ToString()); }
        public void ComplexSet(String name, Boolean v) { ComplexSet(name, v.ToMStr()); }
        public void ComplexSet(String name, DateTime v) { ComplexSet(name, v.To_YYYYMMDD_HHMMSS()); }
        public void ComplexSet(String name, Byte[] v) { ComplexSet(name, Convert.ToBase64String(v)); }

    }

    /// <summary>
    /// f_id doubles as the hotkey id passed to RegisterHotKey. It is cast to int there.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("hotkey")]
    public class THotKey : Base
    {
        [DllImport("user32.dll", SetLastError = true)]
        static extern int RegisterHotKey(IntPtr hWnd, int id, UInt32 fsModifiers, Keys vk);

        [DllImport("user32.dll", SetLastError = true)]
        static extern int UnregisterHotKey(IntPtr hWnd, int id);

        public static uint WM_HOTKEY = 0x0312;

        /// <summary>
        /// Bit flags combined with OR. MOD_WIN is never set by Register.
        /// </summary>
        public static uint MOD_ALT = 1;
        public static uint MOD_CONTROL = 2;
        public static uint MOD_SHIFT = 4;
        public static uint MOD_WIN = 8;

        /// <summary>
        /// RegisterHotKey returns 0 on failure. The cause is read through GetLastWin32Error, which
        /// needs SetLastError = true on the import.
        /// </summary>
        public static uint ERROR_HOTKEY_ALREADY_REGISTERED = 1409;
        public override CommonDb userDb_base { get { return UserDb.userDb; } }

        /// <summary>
        /// The database does not generate this key, so callers set it, as the int constructor does.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column("id")]
        public Int64 f_id { get; set; }
        [NotMapped]
        public long ID { get { return f_id; } }

        [Column("key")]
        public Keys f_key { get; set; }
        [Column("shift")]
        public bool f_shift { get; set; }
        [Column("ctrl")]
        public bool f_ctrl { get; set; }
        [Column("alt")]
        public bool f_alt { get; set; }
        [Column("checked")]
        public bool f_checked { get; set; }
        public THotKey() { }
        public THotKey(int pr_id)
        {
            f_id = pr_id;
        }
        /// <summary>
        /// The boolean returned by Register is discarded here.
        /// </summary>
        public void SetChecked(bool b)
        {
            if (b)
            {
                Register();
            }
            else
            {
                Unregister();
            }
        }
        /// <summary>
        /// Modifiers always appear in the order Shift, Ctrl, Alt. Keys.F5 with Ctrl and Shift gives
        /// "Shift+Ctrl+F5".
        /// </summary>
        public string GetView()
        {
            string s = (f_key.ToString());
            string r = "";
            if (f_shift)
            {
                r += "Shift+";
            }
            if (f_ctrl)
            {
                r += "Ctrl+";
            }
            if (f_alt)
            {
                r += "Alt+";
            }
            return r + s;
        }
        public bool Register(bool init = false)
        {
            // f_checked means "currently registered". Without init, an already checked key returns
            // true without calling the API. init = true forces registration even when a loaded row
            // already has f_checked true.
            if (f_checked && !init) return true;

            // Ctrl+Shift gives 2 | 4 = 6.
            uint uMod = (uint)((f_alt ? MOD_ALT : 0) | (f_ctrl ? MOD_CONTROL : 0) | (f_shift ? MOD_SHIFT : 0));

            if (RegisterHotKey(Model.model.wnd, (int)f_id, uMod, f_key) == 0)
            {
                if (System.Runtime.InteropServices.Marshal.GetLastWin32Error() == ERROR_HOTKEY_ALREADY_REGISTERED)
                {
                    return false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // f_checked is set only on success and is not saved here.
                f_checked = true;
                return true;
            }
        }
        public void Unregister()
        {
            // Does nothing when the key was never registered.
            if (!f_checked) return;

            if (UnregisterHotKey(Model.model.wnd, (int)f_id) == 0)
            {
            }
            // Cleared even when UnregisterHotKey fails.
            f_checked = false;
        }
        public void Reregister()
        {
            // Only a live hotkey is redone. Unregister clears f_checked first, so Register does
            // not take its early return and applies the current key and modifiers.
            if (!f_checked) return;
            Unregister();
            Register();
        }
    }

    [System.ComponentModel.DataAnnotations.Schema.Table("frm_style")]
    public class TFrmStyle : Base
    {
        public override CommonDb userDb_base{ get { return UserDb.userDb; } }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column("id")]
        public Int64 f_id { get; set; }
        [NotMapped]
        public long ID { get { return f_id; } }

        [Column("font")]
        public String f_font { get; set; }
        [Column("opacity")]
        public Int32 f_opacity { get; set; }
        [Column("frm_color")]
        public Int32 f_frm_color { get; set; }
        [Column("font_color")]
        public Int32 f_font_color { get; set; }

        /// <summary>
        /// One static converter shared by all instances turns a Font into the f_font string and
        /// back.
        /// </summary>
        public static FontConverter fc = new FontConverter();
        public TFrmStyle() { }

        public TFrmStyle(Int32 pr_id, Font font, Int32 opacity, Color frm_color, Color font_color)
        {
            f_id = pr_id;
            // The property setters convert the Font and Colors into their stored column forms.
            Font = font;
            f_opacity = opacity;
            FrmColor = frm_color;
            FontColor = font_color;
        }

        [NotMapped]
        public Double Opacity { get { return f_opacity / 100.0; } }
        [NotMapped]
        public Font Font { get { return fc.ConvertFromString(f_font) as Font; } set { f_font = fc.ConvertToString(value); } }
        [NotMapped]
        public Color FrmColor { get { return Color.FromArgb(f_frm_color); } set { f_frm_color = value.ToArgb(); ; } }
        [NotMapped]
        public Color FontColor { get { return Color.FromArgb(f_font_color); } set { f_font_color = value.ToArgb(); ; } }
    }

    [Table("var")]
    public class TVar : BaseVar
    {
        public override CommonDb userDb_base { get { return UserDb.userDb; } }

        public TVar() { }
        /// <summary>
        /// Constructing with a name and default inserts the row and saves it immediately.
        /// </summary>
        public TVar(String name, String def) { f_name = name; f_value = def; InsertSave(); }
    }

}
namespace CsApp.types
{

    public interface IEvents : ILog
    {
        int IOrder { get;  }
        void IHotKey(int id);
    }
    /// <summary>
    /// Four severity-level sinks, each taking only a message string.
    /// </summary>
    public interface ILog
    {
        void LogAlert(String str);
        void LogError(String str);
        void LogInfo(String str);
        void LogDebug(String str);
    }
}
