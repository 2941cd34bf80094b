/*
 * Models one record: a named phrase with two identities, a stable ID and a display number SID.
 * Each record has a Mark of track times, a Text of English and Russian lines, and flags, indent
 * and role name. XLoad and XSave persist it, SetInitional prepares a copy created from another
 * record, and the OLV properties format fields as strings for a list view. Changes made through
 * setters are reported to study.events.
 */
using System;
using System.Collections.Generic;
using Lib.study.recs;
using Lib.study;
using Lib.media;
using Lib.study.roles;
using System.Xml.Linq;
using System.Text.RegularExpressions;

namespace Lib.study.recs
{
	public class Rec {
		public Recs recs;
		public Study study { get { return recs.study; } }
		public string Name { get; private set; } 
		/// <summary>
		/// Display position, reassigned from 1 by Recs.MarkOrder.
		/// </summary>
		public int SID = 0;
		/// <summary>
		/// Stable identity used for lookup and deletion.
		/// </summary>
		public int ID = 0;
        public Mark mark = null;
        public Text text = null;
		public bool ignore = false; //не входит в урок
		public bool not_exactly = false; //фраза небольшая но не совсем меняющая события
		public Indent indent = Indent.none;
        public string Role = "";

        public Rec(Recs recs) {
            Name = "rec1";
            this.recs = recs;
            mark = new Mark(this);
            text = new Text(this);
		}

		public Rec(Recs recs, XElement el) : this(recs) { XLoad(el); }

        public void XLoad(XElement el) {
			// ID comes from TextID, else ID, else SID, in which case it also sets SID.
			if (el.Attribute("TextID") != null) {
				ID = int.Parse(el.Attribute("TextID").Value);
			} else if (el.Attribute("ID") != null) {
				ID = int.Parse(el.Attribute("ID").Value);
			} else {
                // XSave writes only SID, so on the next load ID is taken from SID.
                ID = int.Parse(el.Attribute("SID").Value);
                SID = ID;
            }
            Name = el.Attribute("Name").Value;
			if (el.Attribute("Role") != null) Role = el.Attribute("Role").Value;
            // The flags are read by presence alone, regardless of the attribute's value.
            if (el.Attribute("Ignore") != null) ignore = true;
            if (el.Attribute("NotExactly") != null) not_exactly = true;
            // Enum.Parse expects the Indent member name written by XSave and throws on an unknown
            // name.
            if (el.Attribute("Indent") != null) indent = (Indent)Enum.Parse(typeof(Indent), el.Attribute("Indent").Value);
            mark = new Mark(this, el.Element(Mark.XRoot()));
			text = new Text(this, el.Element(Text.XRoot()));
		}

		public XElement XSave() {
			var el = new XElement(XRoot(),
                new XAttribute("SID", SID),
				new XAttribute("Name", Name),
				mark.XSave(), text.XSave());
			if (Role.Length > 0) el.SetAttributeValue("Role", Role);
            if (ignore) el.SetAttributeValue("Ignore", ignore);
            if (not_exactly) el.SetAttributeValue("NotExactly", not_exactly);
            if (indent != Indent.none) el.SetAttributeValue("Indent", indent.ToString());
            return el;
		}

		public static string XRoot() { return "Rec"; }

        public Rec(Recs recs, Rec rec, FileType audio, int start) : this(recs) {
            // dummy exists only to let the ternary choose an overload; a null source yields a
            // zero-length mark at start on the audio track.
            bool dummy = rec == null ? this.SetInitional(audio, start) : this.SetInitional(rec);
        }

        public Rec(Recs recs, Rec rec) : this(recs) {
			SetInitional(rec);
		}

		/// <summary>
		/// ID is always the current maximum plus one. A trailing number in the source name is
		/// incremented, for example "rec9" becomes "rec10"; a name without digits leaves the
		/// default "rec1".
		/// </summary>
		private bool SetInitional(Rec rec) {
			ID = recs.GetMaxTextID() + 1;
			if (rec != null) {
				Match m = Regex.Match(rec.Name, @"^(?<Name>.*?)(?<Num>\d+)$");
				if (m.Success) {
					Name = m.Groups["Name"].Value + (int.Parse(m.Groups["Num"].Value) + 1).ToString();
				}
				mark = new Mark(this, rec.mark);
			}
			return true;
		}

		private bool SetInitional(FileType audio, int start) {
			SetInitional((Rec)null);
            mark[audio].Start = start;
            mark[audio].End = start;
            return true;
        }

        public void SetRole(Role role) {
			SetRole(role != null ? role.name : "");
        }

		public void SetRole(string name) {
			Role = name;
			recs.study.events.IRecChanged(this);
		}

		public void SetName(string name) {
			Name = name;
			recs.study.events.IRecChanged(this);
		}

		public int OLVID {
			get {
				return ID;
			}
		}

        public int OLVNum {
			get {
				return SID;
			}
		}

        public string OLVRole {
			get {
				return Role;
			}
		}

        public string OLVName {
			get {
				return Name;
			}
		}

        public string OLVEngText {
			get {
				return text.PresentEng ? "+" : "";
			}
		}

        public string OLVRusText {
			get {
				return text.PresentRus ? "+" : "";
			}
		}

        public string OLVIndent {
            get {
                switch (indent) {
                    case Indent.none: return "";
                    case Indent.once: return "/";
                    case Indent.twice: return "//";
					default:
						return "";
                }
            }
        }

		public string OLVEngTime {
			get {
				return Media.TimeToStr(mark[FileType.eng].Start);
			}
		}

		public string OLVEngLen {
			get {
				return Media.PeriodToStr(mark[FileType.eng].Len);
			}
		}

		public string OLVSlowTime {
			get {
				return Media.TimeToStr(mark[FileType.slow].Start);
			}
		}

		public string OLVSlowLen {
			get {
				return Media.PeriodToStr(mark[FileType.slow].Len);
			}
		}

		public string OLVRusTime {
			get {
				return Media.TimeToStr(mark[FileType.rus].Start);
			}
		}

		public string OLVRusLen {
			get {
				return Media.PeriodToStr(mark[FileType.rus].Len);
			}
		}

		public string OLVGap {
			get {
				Rec prev = recs.GetPrevRec(this);
				if (prev != null) {
					// Time from the previous record's English end to this one's start; overlapping
					// records give a negative gap, and the first record shows "-".
					return Media.PeriodToStr(mark[FileType.eng].Start - prev.mark[FileType.eng].End);
				}
				return "-";
			}
		}

        public List<string> ParseWords() {
            return text.ParseWords();
        }

        public void Play(FileType name) {
            study.media.sound[name].Play(this, true);
        }

		public void Play(FileType name, int StartOffset, int EndOffset) {
			study.media.sound[name].Play(this, true, StartOffset, EndOffset);
		}
	}
}
