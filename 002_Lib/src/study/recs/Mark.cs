/*
 * Holds one record's time positions, one Pos per audio track: English, slow and Russian. It maps
 * FileType to the matching Pos, extends all three when records are joined, and reads and writes
 * them as XML where only the English track is required.
 */
using System.Linq;
using Lib.study.recs;
using Lib.study;
using System.Xml.Linq;

namespace Lib.study.recs
{
    public class Mark
    {
        internal Rec rec;
        public Pos Eng = null;
        public Pos Slow = null;
        public Pos Rus = null;

        public Mark(Rec rec) {
            Eng = new Pos(this);
            Slow = new Pos(this);
            Rus = new Pos(this);
			this.rec = rec;
        }

        public Mark(Rec rec, Mark mark) {
			this.rec = rec;
			Eng = new Pos(this, mark.Eng);
            Slow = new Pos(this, mark.Slow);
            Rus = new Pos(this, mark.Rus);
        }

		/// <summary>
		/// Any FileType other than the three listed falls back to the English position.
		/// </summary>
		public Pos this[FileType name] {
			get {
				if (name == FileType.eng) return Eng;
				else if (name == FileType.slow) return Slow;
				else if (name == FileType.rus) return Rus;
				else return Eng;
			}
		}

		public void JoinRec(Mark mark) {
			Eng.JoinRec(mark.Eng);
			Slow.JoinRec(mark.Slow);
			Rus.JoinRec(mark.Rus);
		}

		/// <summary>
		/// Chains to the plain constructor first, then XLoad replaces its fresh positions.
		/// </summary>
		public Mark(Rec rec, XElement el) : this(rec) { XLoad(el); }

		public void XLoad(XElement el) {
			Eng = new Pos(this, el.Element(FileType.eng.ToString()));
			// Slow and Russian are optional; when absent they default to 0..0, which matches XSave
			// omitting them.
			if (el.Elements(FileType.slow.ToString()).Any()) {
				Slow = new Pos(this, el.Element(FileType.slow.ToString()));
			} else {
				Slow = new Pos(this);
			}
			if (el.Elements(FileType.rus.ToString()).Any()) {
				Rus = new Pos(this, el.Element(FileType.rus.ToString()));
			} else {
				Rus = new Pos(this);
			}
		}

		public XElement XSave() {
			var el = new XElement(XRoot(),
				new XElement(FileType.eng.ToString(), Eng.XSave()));
			// A track is saved only when its End is above 0, so an unset 0..0 position is not
			// written.
			if (Slow.End > 0) el.Add(new XElement(FileType.slow.ToString(), Slow.XSave()));
			if (Rus.End > 0) el.Add(new XElement(FileType.rus.ToString(), Rus.XSave()));
			return el;
		}


		public static string XRoot() { return "Mark"; }



	}
}
