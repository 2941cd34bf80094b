/*
 * Represents a named role with a description. Renaming is checked against the other roles in Roles
 * and carried over to every record holding the old name. The OLV properties let a list view edit
 * it through the same checks.
 */
using System;
using System.Xml.Linq;


namespace Lib.study.roles
{
    public class Role
    {
        Roles roles;
        string _name;
        string _descr;
        public string name {
            get {
                return _name;
            }
            set {
                // The rename proceeds only when the new name is unused: a duplicate is logged and
                // the old name is kept, otherwise records are renamed first and then the role.
                if (value == _name) return;
                else if (this.roles.CheckPresentRole(value)) {
                    roles.study.events.LogError("Уже есть такая роль " + value);
                } else {
                    roles.study.recs.ReplaceRole(_name, value);
                    _name = value;
                    roles.study.events.IRoleChanged(this);
                }               
            }
        }
        public string descr {
            get { return _descr; }
            set { _descr = value; }
        }
         
        public Role(Roles roles, string name, string descr) {
            this.roles = roles;
            this._name = name;
            this._descr = descr;
        }

        public Role(Roles roles, XElement el) {
            this.roles = roles;
            XRead(el);
        }

		public void XRead(XElement el) {
			// Writes the field directly, skipping the rename checks and the record update.
			_name = el.Attribute("Name").Value;
			descr = el.Attribute("Descr").Value;
		}

		public XElement XSave() {
			var el = new XElement(XRoot(),
				new XAttribute("Name", name),
				new XAttribute("Descr", descr));
			return el;
		}

		internal static string XRoot() {
            return "Role";
        }

        public override string ToString() {
			return name;
        }

		public string OLVName {
			get {
				return name;
			}
			set {
				// Edits go through the name setter, so duplicate checks and record renaming still
				// apply.
				name = value;
			}
		}
		public string OLVDescr {
			get {
				return descr;
			}
			set {
				descr = value;
			}
		}
	}
}
