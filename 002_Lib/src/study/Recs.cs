/*
 * Holds a study's records in one list, keeps them sorted by English start time and numbered, and
 * carries out the editing operations on them: create, delete, join, split, retime, re-indent and
 * role rename. The list is created only by XLoad, so XLoad must run before any other member
 * touches list. After each sort, MarkOrder renumbers SID from 1 in list order. GetNextRec,
 * GetPrevRec and the gap display depend on those SIDs being contiguous. Changes are reported
 * through study.events, per record with IRecChanged or for the whole list with IRecsListChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Lib.study.types;
using Lib.study.roles;
using Lib.study.recs;

namespace Lib.study
{
	public class Recs: xmlStorage.IXmlStorage
	{
		public List<Rec> list { get; private set; }
		/// <summary>
		/// Choices for an indent selector; each CbItem pairs a display label with the Indent value
		/// boxed in Obj.
		/// </summary>
		public static List<CbItem> indents = new List<CbItem>() { new CbItem("Нет", Indent.none), new CbItem("Одиночный", Indent.once), new CbItem("Двойной", Indent.twice) };
		/// <summary>
		/// Reverse lookup built from indents by casting each Obj back to Indent; it is built from
		/// the list above, so adding an entry there also adds it here.
		/// </summary>
		public static Dictionary<Indent, CbItem> indents_dic = indents.ToDictionary(x => (Indent)x.Obj, x => x);
		internal Study study;

		public Recs(Study study) {
			this.study = study;
		}

		/// <summary>
		/// Matches the stable ID, not the display number; First throws InvalidOperationException
		/// when no record has that ID.
		/// </summary>
		public Rec GetRecByTextID(int TextID) {
            return list.Where(x => x.ID == TextID).First();
		}

		public Rec GetRecByNum(int Num) {
            return list.Where(x => x.SID == Num).First();
		}

		/// <summary>
		/// Renumbers SID as 1, 2, 3… in current list order and fires IRecChanged only for records
		/// whose number actually changed; events may be null here, for example during loading.
		/// </summary>
		public void MarkOrder() {
			int i = 1;
			list.ForEach(x => {
				if (i != x.SID) {
					x.SID = i;
					if (study.events != null) study.events.IRecChanged(x);
				}
				i += 1;
			});
		}

		/// <summary>
		/// Sorts by English start, ties broken by ID, then renumbers. Example: (ID 3, start 500),
		/// (ID 5, start 200), (ID 2, start 200) become ID 2, ID 5, ID 3 with SID 1, 2, 3.
		/// </summary>
		public void SetOrder() {
			list.Sort((x, y) => {
				if (x.mark.Eng.Start != y.mark.Eng.Start) {
					return x.mark.Eng.Start.CompareTo(y.mark.Eng.Start);
				} else {
					return x.ID.CompareTo(y.ID);
				}
			});
			MarkOrder();
		}

		/// <summary>
		/// Returns 0 for an empty list, so the first record created gets ID 1.
		/// </summary>
		public int GetMaxTextID() {
			return list.Count > 0 ? list.Select(x => x.ID).Max() : 0;
		}

		/// <summary>
		/// Finds the neighbour by SID, so it is correct only after MarkOrder; returns null for the
		/// last record.
		/// </summary>
		public Rec GetNextRec(Rec rec) {
			var next = list.Where(x => x.SID == rec.SID + 1).FirstOrDefault();
			return next;
		}

		public Rec GetPrevRec(Rec rec) {
			var prev = list.Where(x => x.SID == rec.SID - 1).FirstOrDefault();
			return prev;
		}

        public void XLoad(XElement el) {
			list = el.Elements(Rec.XRoot()).Select(s => new Rec(this, s)).ToList();
			SetOrder();
		}

		/// <summary>
		/// Any content passed in is placed in the root element before the records.
		/// </summary>
		public XElement XSave(params object[] content) {
			XElement el = new XElement(XRoot(), content);
			list.ForEach(x => el.Add(x.XSave()));
			return el;
		}

		internal static string XRootS() {
		   return "Recs";
		}

		/// <summary>
		/// Removes every record sharing the ID and closes the gap in SIDs; unlike MarkOrder, this
		/// assumes events is set.
		/// </summary>
		public void DelRec(Rec rec) {
			list.RemoveAll(x => x.ID == rec.ID);
			MarkOrder();
			study.events.IRecsListChanged();
		}

		public bool CheckContainRole(Role role) {
			return list.Where(x => x.Role == role.name).Count() > 0;
		}

		/// <summary>
		/// Renames without firing change events; Roles.RemoveRole passes "" to clear the role.
		/// </summary>
		public void ReplaceRole(string name_old, string name) {
			list.ForEach(x => {
				if (x.Role == name_old) x.Role = name;
			});
		}

        /// <summary>
        /// The new record gets the next free ID, a name with its trailing number incremented and
        /// zero-length marks at the source's ends; see Rec.SetInitional.
        /// </summary>
        public Rec CreateRec(Rec rec, bool sort = true) {
            Rec newrec = new Rec(this, rec);
            list.Add(newrec);
            if (sort) SetOrder();
            study.events.IRecsListChanged();
            //отличие copy от split sort! сорт не всегда нужен
            return newrec;
        }

		public string Trim(string txt) {
			return txt.Trim(new char[] { ' ', '\r', '\n' });
		}

		/// <summary>
		/// Appends the next record's text and end times to rec and deletes the next record, so rec
		/// then spans both.
		/// </summary>
		public void JoinRec(Rec rec) {
            var next = GetNextRec(rec);
            if (next != null) {
                rec.text.JoinRec(next.text);
                rec.mark.JoinRec(next.mark);
                DelRec(next);
                SetOrder();
                study.events.IRecsListChanged();
            } else {
                study.events.LogAlert("нет следующей записи");
            }
		}

		/// <summary>
		/// track_val must lie strictly inside rec's span on the chosen track. Each of Eng and Rus
		/// must be exactly two non-empty lines or blank, and each line goes to one of the two
		/// resulting records.
		/// </summary>
		public void SplitRec(Rec rec, int track_val, FileType type) {
            if (track_val > rec.mark[type].Start && track_val < rec.mark[type].End) {
                string[] Ens = rec.text.Eng.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string[] Rus = rec.text.Rus.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                if (!(Ens.Length == 2 || Trim(rec.text.Eng).Length == 0)) {
                    study.events.LogAlert("должно быть две строчки англиского текста");
                } else if (!(Rus.Length == 2 || Trim(rec.text.Rus).Length == 0)) {
                    study.events.LogAlert("должно быть две строчки русского текста");
                } else {
					// CreateRec copies rec's marks before they are cut, so new_rec ends where rec
					// used to end.
					Rec new_rec = CreateRec(rec);
					rec.text.Eng = Ens.Length == 2 ? Trim(Ens[0]) : "";
                    new_rec.text.Eng = Ens.Length == 2 ? Trim(Ens[1]) : "";
                    rec.text.Rus = Rus.Length == 2 ? Trim(Rus[0]) : "";
                    new_rec.text.Rus = Rus.Length == 2 ? Trim(Rus[1]) : "";
                    rec.text.ParseWords(true);
                    // Fraction of the chosen track where the cut falls. Example: Start 1000, End
                    // 3000, track_val 1500 gives 0.25.
                    var koef = (float)(track_val - rec.mark[type].Start) / (rec.mark[type].End - rec.mark[type].Start);

                    // Span is the chosen track's length before the cut, so on another track End
                    // becomes its Start plus 0.25 of the chosen span, not of its own.
                    var span = rec.mark[type].End - rec.mark[type].Start;
                    study.files.dic_sound_keys.ForEach(x => {
                        // Ends are set directly, not through SetEnd, so no per-record event fires;
                        // IRecsListChanged below covers the change.
                        rec.mark[x].End = (int)(rec.mark[x].Start + koef * span);
                        new_rec.mark[x].Start = rec.mark[x].End;
                    });
                    SetOrder();
                    study.events.IRecsListChanged();
                }
            } else {
                study.events.LogAlert("трэкер должен быть внутри фразы");
            }
        }

		/// <summary>
		/// Adds offset to Start, then to End as it stands after SetStart's clamp; each setter fires
		/// IRecChanged.
		/// </summary>
		public void TimeOffset(int offset, FileType type) {
			list.ForEach(x => {
				x.mark[type].SetStartRel(offset);
				x.mark[type].SetEndRel(offset);

			});
		}

        /// <summary>
        /// Derives the track's times from the English times scaled by that file's koef. Example:
        /// koef 1.5 turns 1000..2000 into 1500..3000.
        /// </summary>
        public void TimeCopy(FileType type) {
            list.ForEach(x => {
                x.mark[type].SetStart((int)(x.mark[FileType.eng].Start * study.files.dic[type].koef));
                x.mark[type].SetEnd((int)(x.mark[FileType.eng].End * study.files.dic[type].koef));
            });
        }

		public void SetIndent(Indent indent) {
			list.ForEach(x => {
				x.indent = indent;
				study.events.IRecChanged(x);
			});
		}

		/// <summary>
		/// Indents only the first record of each run of the same role. "-1" makes the first record
		/// count as a new run unless its role is literally "-1". Example: roles A, A, B give once,
		/// none, once.
		/// </summary>
		public void SetIndentRole() {
			string Role = "-1";
			list.ForEach(x => {
				if (x.Role != Role) {
					x.indent = Indent.once;
					Role = x.Role;
				} else {
					x.indent = Indent.none;
				}
				study.events.IRecChanged(x);
			});
		}

        public string XRoot() {
            return XRootS();
        }

        /// <summary>
        /// Both ends are inclusive, so on a boundary shared by two records the one earlier in the
        /// list wins; returns null when none contains sec.
        /// </summary>
        public Rec GetRecByPosition(int sec, FileType sel) {
            foreach (var rec in list) {
                if (rec.mark[sel].Start <= sec && sec <= rec.mark[sel].End) {
                    return rec;
                }
            }
            return null;
        }

        public bool BorderStart(int sec, FileType sel) {
            foreach (var rec in list) {
                if (rec.mark[sel].Start == sec) {
                    return true;
                }
            }
            return false;
        }

        public bool BorderEnd(int sec, FileType sel) {
            foreach (var rec in list) {
                if (rec.mark[sel].End == sec) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Union of each record's distinct lowercase English words.
        /// </summary>
        public HashSet<string> ParseWords() {
            var hs_words = new HashSet<string>();
            list.ForEach(rec => {
                hs_words.UnionWith(rec.ParseWords());
            });
            return hs_words;
        }
    }
}
