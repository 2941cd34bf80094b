/*
 * Stores a start/end pair for one track of one record. The setters fire a change event for the
 * owning record through the static Study.main, not through the record's own study. SetStart never
 * leaves End before Start, but SetEnd does not check against Start.
 */
using System;
using System.Xml.Linq;

namespace Lib.study.recs
{
	public class Pos
	{
		internal Mark mark;

		/// <summary>
		/// Joining keeps this Start and takes the other record's End.
		/// </summary>
		public void JoinRec(Pos pos) {
			End = pos.End;
		}

		public void SetStartRel(int offset) {
			SetStart(Start + offset);
		}

		public void SetEndRel(int offset) {
			SetEnd(End + offset);
		}

		public void SetStart(int start) {
			Start = start;
			// Pulls End up to Start, so Len is not negative after a start change.
			if (End < Start) {
				End = Start;
			}
			Study.main.events.IRecChanged(mark.rec);
		}

		public void SetEnd(int end) {
			End = end;
			Study.main.events.IRecChanged(mark.rec);
		}


		public int Start = 0;
		public int End = 0;

		public Pos(Mark mark) {
			this.mark = mark;
		}

		/// <summary>
		/// The copy is zero-length at the source's End, where a following record would begin.
		/// </summary>
		public Pos(Mark mark, Pos pos) {
			this.mark = mark;
			Start = pos.End;
			End = pos.End;
		}

		public Pos(Mark mark, XElement el) {
			this.mark = mark;
			XLoad(el);
		}

		public int Len {
			get {
				return End - Start;
			}
		}

		public void XLoad(XElement el) {
			// Both attributes are required; a missing one throws before int.Parse.
			Start = int.Parse(el.Attribute("Start").Value);
			End = int.Parse(el.Attribute("End").Value);
		}

		public object[] XSave() {
			return new object[] {
				new XAttribute("Start", Start),
				new XAttribute("End", End)
			};
		}
	}
}
