/*
 * Per-study selection of record numbers. The numbers live in memory in sel and are stored as comma
 * text in f_sel. Created fills sel from f_sel through FromBase, and every Sel* change writes it
 * back through ToBase. Init is the only method here that calls SaveChanges, so changes made by
 * SelAdd, SelDel and SelClear only alter f_sel on the object.
 */
using Lib.study;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Player.model.db
{
    [Table("study_props")]
    public class TStudyProps : CsApp.model.db.BaseID
    {
        public override CsApp.model.CommonDb userDb_base { get { return CsApp.model.UserDb.userDb; } }

        //---------------------------------------- table
        [Column("name")]
        public string f_name { get; set; }


        [Column("sel")]
        public string f_sel { get; set; }


        [Column("cnt")]
        public int f_cnt { get; set; }


        /// <summary>
        /// The in-memory selection. SelAdd and SelDel keep it sorted ascending.
        /// </summary>
        public List<int> sel = new List<int>();


        //---------------------------------------- форма
        public TStudyProps(){}


        public TStudyProps(Study study)
        {
            f_name = study.info.sys_name;
            f_cnt = 0;
            f_sel = "";

            this.InsertSave();
        }


        /// <summary>
        /// When the study's record count differs from the stored one, which includes the first
        /// open, sel becomes the numbers 1..count and is saved. For example, 5 records gives
        /// 1,2,3,4,5,-.
        /// </summary>
        public void Init(Study study)
        {
            if(f_cnt != study.recs.list.Count)
            {
                f_cnt = study.recs.list.Count;
                sel = Enumerable.Range(1, f_cnt).ToList();
                // ToBase has to run before SaveChanges so that f_sel holds the new list when the
                // row is written.
                ToBase();
                SaveChanges();
            }
        }


        void FromBase()
        {
            // The text is split on commas, and empty pieces and the "-" end marker are dropped.
            // For example, "2,5,-" gives [2,5], while ",-" or "" gives an empty list. Any other
            // non-numeric piece makes int.Parse throw.
            sel = f_sel.Split(',')
                .Where(x => x.Length > 0 && !x.StartsWith("-"))
                .Select(x => int.Parse(x))
                .ToList();
        }

        /// <summary>
        /// Always appends ",-". For example, [2,5] becomes "2,5,-" and an empty list becomes ",-",
        /// and both parse back correctly in FromBase.
        /// </summary>
        void ToBase() { f_sel = string.Join(",", sel) + ",-"; }


        /// <summary>
        /// Once the base class calls Created, sel reflects the stored f_sel.
        /// </summary>
        public override void Created() { FromBase(); }


        public int SelRandom()
        {
            var c = SelCount();
            // With an empty selection any index is out of range, so SelValueAt returns 0.
            var index = Csgl.util.Rand.r.Next(c);
            var n = SelValueAt(index);

            return n;
        }


        public bool SelContains(int n) { return sel.Contains(n); }


        public void SelChanged(int n, bool selected)
        {
            if (selected == true)
            {
                SelAdd(n);
            }
            else
            {
                SelDel(n);
            }
        }


        public void SelAdd(int n)
        {
            if (!sel.Contains(n))
                sel.Add(n);
            // Sorting after every add keeps f_sel in ascending order. For example, adding 3 to
            // [1,5] stores "1,3,5,-".
            sel.Sort();
            ToBase();
        }


        public void SelClear()
        {
            sel.Clear();
            ToBase();
        }


        public void SelDel(int n)
        {
            if (sel.Contains(n))
                sel.Remove(n);
            sel.Sort();
            ToBase();
        }


        public int SelCount() { return sel.Count; }


        public int SelValueAt(int index)
        {
            // Out-of-range indexes yield 0, a value Init's 1..count range never contains.
            if (index >= sel.Count || index < 0)
                return 0;
            return sel[index];
        }
    }
}
