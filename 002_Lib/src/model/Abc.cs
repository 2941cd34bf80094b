/*
 * Keeps in-memory word translation lookups filled from the user database's AbcTrFam set, and
 * refreshes that table from a web dictionary. LoadAbc maps each requested word to its family word,
 * then loads translations for both the words and their family words, and records the words that
 * have no family entry. The lookups grow with each call until StudiesOpened resets them. Translate
 * parses a text, loads its words and returns one line per translated word. DownloadAbc replaces
 * the v_abc_tr_fam table with the downloaded rows.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace Lib.model
{
    public class Abc
    {
        Model model;

        /// <summary>
        /// Maps a word to its formatted translation, for requested words and family words alike.
        /// </summary>
        public Dictionary<string, string> h_word_tr = new Dictionary<string, string>();
        /// <summary>
        /// Maps a requested word to its family word.
        /// </summary>
        public Dictionary<string, string> h_word_fword = new Dictionary<string, string>();
        /// <summary>
        /// Requested words that had no family entry when they were loaded.
        /// </summary>
        public HashSet<string> h_word_ex = new HashSet<string>();
        /// <summary>
        /// Every family word known so far; rebuilt at the end of each LoadAbc.
        /// </summary>
        public HashSet<string> h_fword = new HashSet<string>();


        public Abc(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Drops the word lookups before loading, so words from earlier studies do not linger;
        /// LoadAbc rebuilds h_fword itself.
        /// </summary>
        public virtual void StudiesOpened(HashSet<string> words)
        {
            h_word_tr = new Dictionary<string, string>();
            h_word_fword = new Dictionary<string, string>();
            h_word_ex = new HashSet<string>();

            LoadAbc(words);
        }
        public virtual void LoadAbc(HashSet<string> words)
        {
            var trs = model.userDb.AbcTrFam.Where(p => words.Contains(p.f_word)).ToList();

            // A word mapped by an earlier call keeps its first family word.
            trs.Where(tr => !h_word_fword.ContainsKey(tr.f_word)).ToList().ForEach(tr =>
            {
                h_word_fword.Add(tr.f_word, tr.f_fword);
            });

            // The second query takes rows for every mapped word and every family word, so a family
            // word gets a translation even when it was not requested.
            var trs2 = model.userDb.AbcTrFam.Where(p => h_word_fword.Keys.Contains(p.f_word) || h_word_fword.Values.Contains(p.f_word)).ToList();

            trs2.Where(tr => !h_word_tr.ContainsKey(tr.f_word)).ToList().ForEach(tr =>
            {
                h_word_tr.Add(tr.f_word, tr.FormatAbcTr());
            });

            // A word can stay in this set after a later load maps it, because only StudiesOpened
            // clears the set.
            words.Where(word => !h_word_fword.ContainsKey(word)).ToList()
                .ForEach(word => h_word_ex.Add(word));

            h_fword = new HashSet<string>(h_word_fword.Values.ToList());
        }
        public virtual string Translate(study.recs.Text text)
        {
            var txt = "";
            try
            {
                List<string> words = text.ParseWords(true);
                LoadAbc(new HashSet<string>(words));
                // Keeps the text's word order, one line per translated word, and leaves out words
                // without a translation.
                txt = string.Join("\r\n", words.Where(word => h_word_tr.ContainsKey(word)).ToList().Select(word => string.Format("{0}{1}", word, h_word_tr[word])));
            }
            catch (Exception)
            {
                // Any failure while parsing or querying yields the text "error" instead of an
                // exception.
                txt = "error";
            }
            return txt;
        }

        public static string StrParam(JToken word, string name)
        {
            // A JSON value holding the text null becomes a real null, so the column stores NULL; a
            // missing key also gives null.
            return (string)word[name] != "null" ? (string)word[name] : null;
        }

        public async Task DownloadAbc()
        {
            GC.Collect();
            await Task.Delay(1000);

            WebClient wc = new WebClient();
            // The proxy from the settings, when it is on, applies to this request.
            model.SetProxy(wc);
            string strJson = await wc.DownloadStringTaskAsync("http://dictionary.example/api/dic");

            JObject dataJsonObj = JObject.Parse(strJson);
            JArray words = (JArray)dataJsonObj["data"];

            // There are 27 slots: fnum, word and fword, then six fields for each of four entries.
            // The array is reused, and every slot is overwritten for each row.
            SQLiteParameter[] objs = new SQLiteParameter[27];
            // The old rows are removed only after the download and the JSON parse have succeeded.
            Model.model.userDb.Database.ExecuteSqlCommand("DELETE FROM v_abc_tr_fam");

            words.ToList().ForEach(word =>
            {
                objs[0] = new SQLiteParameter("@fnum", int.Parse((string)word["fnum"]));
                objs[1] = new SQLiteParameter("@word", (string)word["word"]);
                objs[2] = new SQLiteParameter("@fword", (string)word["fword"]);

                for (int i = 1; i <= 4; i++)
                {
                    // Entry i starts at slot 3+(i-1)*6, so entry 2 fills slots 9 to 14 and entry 4
                    // fills slots 21 to 26.
                    objs[3 + (i - 1) * 6] = new SQLiteParameter("@w" + i + "_word", StrParam(word, "w" + i + "_word"));
                    objs[3 + (i - 1) * 6 + 1] = new SQLiteParameter("@w" + i + "_tr_main", StrParam(word, "w" + i + "_tr_main"));
                    objs[3 + (i - 1) * 6 + 2] = new SQLiteParameter("@w" + i + "_tr_name", StrParam(word, "w" + i + "_tr_name"));
                    objs[3 + (i - 1) * 6 + 3] = new SQLiteParameter("@w" + i + "_tr_derive", StrParam(word, "w" + i + "_tr_derive"));
                    objs[3 + (i - 1) * 6 + 4] = new SQLiteParameter("@w" + i + "_tr_detail", StrParam(word, "w" + i + "_tr_detail"));
                    objs[3 + (i - 1) * 6 + 5] = new SQLiteParameter("@w" + i + "_tr_add", StrParam(word, "w" + i + "_tr_add"));
                }
                Model.model.userDb.Database.ExecuteSqlCommand(
@"INSERT INTO v_abc_tr_fam ( fnum, word, fword, 
                                    w1_word, w1_tr_main, w1_tr_name, w1_tr_derive, w1_tr_detail, w1_tr_add, 
                                    w2_word, w2_tr_main, w2_tr_name, w2_tr_derive, w2_tr_detail, w2_tr_add, 
                                    w3_word, w3_tr_main, w3_tr_name, w3_tr_derive, w3_tr_detail, w3_tr_add, 
                                    w4_word, w4_tr_main, w4_tr_name, w4_tr_derive, w4_tr_detail, w4_tr_add) VALUES(
                                    @fnum, @word, @fword, 
                                    @w1_word, @w1_tr_main, @w1_tr_name, @w1_tr_derive, @w1_tr_detail, @w1_tr_add, 
                                    @w2_word, @w2_tr_main, @w2_tr_name, @w2_tr_derive, @w2_tr_detail, @w2_tr_add, 
                                    @w3_word, @w3_tr_main, @w3_tr_name, @w3_tr_derive, @w3_tr_detail, @w3_tr_add, 
                                    @w4_word, @w4_tr_main, @w4_tr_name, @w4_tr_derive, @w4_tr_detail, @w4_tr_add
                                );", objs);
            });

            Model.model.userDb.SaveChanges();
        }
    }
}
