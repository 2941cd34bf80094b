using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Lib.study.recs;
using Player.model;
using Player.model.db;
using Player.types;

namespace Player.view
{
    public partial class DocText : DockContentBase
    {
        // fields
        static List<ItemMode> show_list = new List<ItemMode>()
        {
            new ItemMode(Settings.TEXT_SHOW_ALL, "Все фразы"),
            new ItemMode(Settings.TEXT_SHOW_LEARN_WORDS, "С новыми словами"),
            new ItemMode(Settings.TEXT_SHOW_CHECKED, "Выбранные фразы"),
            new ItemMode(Settings.TEXT_SHOW_SEL_WORDS, "С выделенными словами"),
        };
        // The pattern of Text.ParseWords, so a clicked word is found as the lists know it.
        static Regex re_word = new Regex(@"([a-z]+(?:[`'][a-z]*)?)");
        string word = null;

        // methods
        public DocText()
        {
            InitializeComponent();
            cbShow.Items.AddRange(show_list.ToArray());
            cbShow.SelectedItem = show_list.Find(x => x.mode == model.settings.TEXT_SHOW);
            btnHlLearn.Checked = model.settings.HL_LEARN;
            btnHlAbsent.Checked = model.settings.HL_ABSENT;
            btnLearnNeutral.Checked = model.settings.LEARN_NEUTRAL;
        }
        /// <summary>
        /// Mono's RichTextBox drops its colours when its handle is made, which is done by the
        /// time the panel loads; so the text is first shown here.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            ShowText();
        }
        public override void IStudiesOpened()
        {
            ShowText();
        }
        public override void IStudiesClosed()
        {
            rtb.Clear();
        }
        public override void IRecChecked(Rec rec, bool selected)
        {
            if (model.settings.TEXT_SHOW == Settings.TEXT_SHOW_CHECKED) ShowText();
        }
        /// <summary>
        /// Writes the phrases that pass TEXT_SHOW, each as its English line (indented by its
        /// Indent) with the Russian line below, then colours the words HL_LEARN and HL_ABSENT ask
        /// for: blue to learn, red absent from the dictionary.
        /// </summary>
        public void ShowText()
        {
            if (!model.opened) return;
            var st = model.settings;
            var abc = model.abc;
            var show = st.TEXT_SHOW;
            var sel = new HashSet<string>(model.userDb.SelWord.Select(x => x.f_fword));
            var sb = new StringBuilder();
            // Start of each English line and its text, coloured once the whole text is in place.
            var engs = new List<KeyValuePair<int, string>>();
            foreach (var s in model.studies)
            {
                foreach (var rec in s.recs.list)
                {
                    if (show == Settings.TEXT_SHOW_LEARN_WORDS && !rec.ParseWords().Any(w => abc.IsLearnWord(w))
                        || show == Settings.TEXT_SHOW_CHECKED && !model.recsGlobal.IsChecked(rec)
                        || show == Settings.TEXT_SHOW_SEL_WORDS && !rec.ParseWords().Any(w => sel.Contains(Fword(w))))
                        continue;
                    var indent = new string(' ', 4 * (int)rec.indent);
                    var eng = rec.text.Eng.Replace("\r\n", " ");
                    engs.Add(new KeyValuePair<int, string>(sb.Length + indent.Length, eng));
                    sb.Append(indent + eng + "\n" + indent + rec.text.Rus.Replace("\r\n", " ") + "\n\n");
                }
            }
            var top = rtb.GetCharIndexFromPosition(new Point(1, 1));
            rtb.Text = sb.ToString();
            // New text takes the colour at the caret, so the colours of the last showing are undone.
            rtb.SelectAll();
            rtb.SelectionColor = rtb.ForeColor;
            foreach (var e in engs)
            {
                foreach (Match m in re_word.Matches(e.Value.ToLower()))
                {
                    var color = st.HL_ABSENT && abc.IsAbsent(m.Value) ? Color.Red
                        : st.HL_LEARN && abc.IsLearnWord(m.Value) ? Color.Blue : Color.Empty;
                    if (color.IsEmpty) continue;
                    rtb.Select(e.Key + m.Index, m.Length);
                    rtb.SelectionColor = color;
                }
            }
            // The view stays where it was, so marking a word does not send the reader to the top.
            rtb.Select(top, 0);
            rtb.ScrollToCaret();
        }
        string Fword(string word)
        {
            string fword;
            return model.abc.h_word_fword.TryGetValue(word, out fword) ? fword : word;
        }
        string WordAt(int index)
        {
            foreach (Match m in re_word.Matches(rtb.Text.ToLower()))
                if (m.Index <= index && index < m.Index + m.Length) return m.Value;
            return null;
        }
        private void rtb_MouseUp(object sender, MouseEventArgs e)
        {
            if (rtb.SelectionLength > 0) return;
            word = WordAt(rtb.GetCharIndexFromPosition(e.Location));
            if (word == null) return;
            if (e.Button == MouseButtons.Right)
            {
                cms.Show(rtb, e.Location);
                return;
            }
            DlgWord.ShowWord(model, word);
            // CMyAbc.Add leaves a changed row unsaved: it is saved here, and the new status is
            // taken into h_fword_status for the highlights.
            model.userDb.SaveChanges();
            var r = model.userDb.MyAbc.Find(Fword(word));
            if (r != null) model.abc.h_fword_status[r.f_fword] = r.f_status;
            ShowText();
        }
        private void smiSelWord_Click(object sender, System.EventArgs e)
        {
            model.userDb.SelWord.Insert(Fword(word));
            var pnl = (PnlSelWords)events.ContainForm(typeof(PnlSelWords));
            if (pnl != null) pnl.ShowWords();
            if (model.settings.TEXT_SHOW == Settings.TEXT_SHOW_SEL_WORDS) ShowText();
        }
        private void cbShow_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The constructor selects the saved mode; only a change by the user goes on.
            var mode = ((ItemMode)cbShow.SelectedItem).mode;
            if (mode == model.settings.TEXT_SHOW) return;
            model.settings.TEXT_SHOW = mode;
            ShowText();
        }
        private void btnHl_Click(object sender, System.EventArgs e)
        {
            model.settings.HL_LEARN = btnHlLearn.Checked;
            model.settings.HL_ABSENT = btnHlAbsent.Checked;
            model.settings.LEARN_NEUTRAL = btnLearnNeutral.Checked;
            ShowText();
        }
    }
}
