/*
 * Holds a record's English and Russian lines and extracts English words for vocabulary use. The
 * word lists are cached and rebuilt only on demand or when forced, which SetEng and JoinRec do.
 * XLoad and XSave persist the two lines, with Russian optional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lib.study.recs;
using Lib.study;
using System.Xml.Linq;
using System.Text.RegularExpressions;

namespace Lib.study.recs
{
	public class Text {
		Rec rec;
		public string Eng;
		public string Rus;
		/// <summary>
		/// Every match in order, duplicates included; words_uniq holds the distinct ones. Both stay
		/// null until ParseWords runs.
		/// </summary>
		public List<string> words;
		public List<string> words_uniq;

		public Text(Rec rec) {
			this.rec = rec;
			Eng = "";
			Rus = "";
		}

		public Text(Rec rec, XElement el) : this(rec) { XLoad(el); }

		public void XLoad(XElement el) {
			Eng = el.Element(FileType.eng.ToString()).Value;
			if (el.Elements(FileType.rus.ToString()).Any()) {
				Rus = el.Element(FileType.rus.ToString()).Value;
			}
		}

		public XElement XSave() {
			var el = new XElement(XRoot(),
				new XElement(FileType.eng.ToString(), Eng));
			// Russian is saved only when non-empty, matching XLoad's optional read.
			if (Rus.Length > 0) el.Add(new XElement(FileType.rus.ToString(), Rus));
			return el;
		}

		public bool PresentEng {
			get {
				return Eng.Length > 0;
			}
		}

		public bool PresentRus {
			get {
				return Rus.Length > 0;
			}
		}

		public static string XRoot() { return "Text"; }

        public void SetEng(string text) {
            Eng = text;
			ParseWords(true);
			rec.recs.study.events.IRecChanged(rec);
		}

		public void SetRus(string text) {
            Rus = text;
            // Only English is parsed for words, so a Russian change needs no reparse.
            rec.recs.study.events.IRecChanged(rec);
        }

        public List<string> ParseWords(bool force = false) {
            // Returns the cached list unless force is set.
            if (words_uniq != null && !force) return words_uniq;
            // Lowercases, then takes ASCII letter runs with one optional apostrophe or backtick
            // suffix. Example: "Don't rock'n'roll" gives "don't", "rock'n" and "roll"; Cyrillic is
            // not matched.
            words = Regex.Matches(Eng.ToLower(), @"([a-z]+(?:[`'][a-z]*)?)", RegexOptions.Singleline).Cast<Match>().ToList().ConvertAll<string>(m => m.ToString());
            words_uniq = words.Distinct().ToList();
            return words_uniq;
        }

        public void JoinRec(Text text) {
            // Joins with a single space after trimming each side.
            Eng = Eng.Trim() + " " + text.Eng.Trim();
            Rus = Rus.Trim() + " " + text.Rus.Trim();
            ParseWords(true);
        }
    }
}
