using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Lib.model.db
{
    /// <summary>
    /// A row of the common dictionary: a word, its family word and the translations of up to four
    /// words of the family (w1..w4).
    /// </summary>
    [Table("v_abc_tr_fam")]
    public class TAbcTrFam : CsApp.model.db.BaseID
    {
        [Column("fnum")] public int? f_fnum { get; set; }
        [Column("word")] public string f_word { get; set; }
        [Column("fword")] public string f_fword { get; set; }
        [Column("w1_word")] public string f_w1_word { get; set; }
        [Column("w1_tr_main")] public string f_w1_tr_main { get; set; }
        [Column("w1_tr_name")] public string f_w1_tr_name { get; set; }
        [Column("w1_tr_derive")] public string f_w1_tr_derive { get; set; }
        [Column("w1_tr_detail")] public string f_w1_tr_detail { get; set; }
        [Column("w1_tr_add")] public string f_w1_tr_add { get; set; }
        [Column("w2_word")] public string f_w2_word { get; set; }
        [Column("w2_tr_main")] public string f_w2_tr_main { get; set; }
        [Column("w2_tr_name")] public string f_w2_tr_name { get; set; }
        [Column("w2_tr_derive")] public string f_w2_tr_derive { get; set; }
        [Column("w2_tr_detail")] public string f_w2_tr_detail { get; set; }
        [Column("w2_tr_add")] public string f_w2_tr_add { get; set; }
        [Column("w3_word")] public string f_w3_word { get; set; }
        [Column("w3_tr_main")] public string f_w3_tr_main { get; set; }
        [Column("w3_tr_name")] public string f_w3_tr_name { get; set; }
        [Column("w3_tr_derive")] public string f_w3_tr_derive { get; set; }
        [Column("w3_tr_detail")] public string f_w3_tr_detail { get; set; }
        [Column("w3_tr_add")] public string f_w3_tr_add { get; set; }
        [Column("w4_word")] public string f_w4_word { get; set; }
        [Column("w4_tr_main")] public string f_w4_tr_main { get; set; }
        [Column("w4_tr_name")] public string f_w4_tr_name { get; set; }
        [Column("w4_tr_derive")] public string f_w4_tr_derive { get; set; }
        [Column("w4_tr_detail")] public string f_w4_tr_detail { get; set; }
        [Column("w4_tr_add")] public string f_w4_tr_add { get; set; }

        /// <summary>
        /// The text put after the word: " - " and the non-empty translations joined with "; ", for
        /// example " - бегать; бег". With more than one family word, each group is led by its word,
        /// groups joined with " | ": " - run: бегать; бег | runner: бегун". "" when there is none.
        /// </summary>
        public string FormatAbcTr()
        {
            var ws = new[] {
                new[] { f_w1_word, f_w1_tr_main, f_w1_tr_name, f_w1_tr_derive, f_w1_tr_detail, f_w1_tr_add },
                new[] { f_w2_word, f_w2_tr_main, f_w2_tr_name, f_w2_tr_derive, f_w2_tr_detail, f_w2_tr_add },
                new[] { f_w3_word, f_w3_tr_main, f_w3_tr_name, f_w3_tr_derive, f_w3_tr_detail, f_w3_tr_add },
                new[] { f_w4_word, f_w4_tr_main, f_w4_tr_name, f_w4_tr_derive, f_w4_tr_detail, f_w4_tr_add }
            }.Select(w => new { word = w[0], tr = string.Join("; ", w.Skip(1).Where(x => !string.IsNullOrEmpty(x))) }).Where(w => w.tr != "").ToList();
            if (ws.Count == 0) return "";
            return " - " + (ws.Count == 1 ? ws[0].tr : string.Join(" | ", ws.Select(w => w.word + ": " + w.tr)));
        }
    }
}
