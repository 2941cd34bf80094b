using System.Collections.Generic;
using System.Linq;
using Csgl.Ext;
using Lib.study.recs;
using Player.model.db;

namespace Player.model
{
    /// <summary>
    /// The dictionary with the user's word statuses (w_my_abc).
    /// </summary>
    public class Abc : Lib.model.Abc
    {
        Model model;
        /// <summary>
        /// Maps a family word to its status; loaded when studies open.
        /// </summary>
        public Dictionary<string, string> h_fword_status = new Dictionary<string, string>();

        public Abc(Model model) : base(model)
        {
            this.model = model;
        }

        public override void StudiesOpened(HashSet<string> words)
        {
            base.StudiesOpened(words);
            h_fword_status = model.userDb.MyAbc.ToDictionary(x => x.f_fword, x => x.f_status);
        }

        /// <summary>
        /// A word to learn: its status is unknown, or neutral or none when LEARN_NEUTRAL is on.
        /// </summary>
        public bool IsLearnWord(string word)
        {
            var status = DicStrStr.GetValue(h_fword_status, DicStrStr.GetValue(h_word_fword, word));
            return status == TMyAbc.UNKNOWN || (status != TMyAbc.KNOWN && model.settings.LEARN_NEUTRAL);
        }

        /// <summary>
        /// The word has no dictionary row.
        /// </summary>
        public bool IsAbsent(string word)
        {
            return h_word_ex.Contains(word);
        }

        /// <summary>
        /// One "word - translation" line per word of the text that has a translation; all=false keeps
        /// only the words to learn.
        /// </summary>
        public string TranslatePlayer(Text text, bool load, bool all)
        {
            List<string> words = text.ParseWords();
            if (load) LoadAbc(new HashSet<string>(words));
            return string.Join("\r\n", words.Where(word => h_word_tr.ContainsKey(word) && (all || IsLearnWord(word))).Select(word => string.Format("{0}{1}", word, h_word_tr[word])));
        }
    }
}
