/*
 * Keeps the study's named roles in a list sorted by name and persists them as XML. New roles get
 * the first free placeholder name, while removing a role first clears it from every record through
 * Recs.ReplaceRole. Unlike Recs, the constructor starts with an empty list, so the roles are
 * usable before loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lib.study.roles;
using System.Xml.Linq;
using Lib.xmlStorage;

namespace Lib.study
{
    public class Roles: IXmlStorage
    {
		public List<Role> list { get; private set; }
        internal Study study;

		public Roles(Study study) {
            list = new List<Role>();
            this.study = study;
        }

		public bool CheckPresentRole(string name) {
            return list.Where(x => x.name == name).ToList().Count > 0;
        }

        public void CreateRole() {
            // Picks the smallest x in 1..100 with "_name"+x unused; when all 100 are taken, Min on
            // the empty sequence throws.
            var num = Enumerable.Range(1, 100).Where(x => !CheckPresentRole("_name" + x)).ToList().Min();
            list.Add(new Role(this, "_name" + num, "descr"));
			// Sorting is by string comparison, so "_name10" sorts before "_name2".
			list.Sort((x, y) => x.name.CompareTo(y.name));
			study.events.IRolesListChanged();
        }

        public void RemoveRole(Role role) {
            // Clears the role from records before removing it, so no record keeps a name that no
            // longer exists.
            study.recs.ReplaceRole(role.name, "");
            list.RemoveAll(x => x.name == role.name);
			study.events.IRolesListChanged();
        }

		public void XLoad(XElement el) {
            // Sorts by the Name attribute so the loaded list is in the same order CreateRole
            // maintains.
            list = el.Elements(Role.XRoot()).OrderBy(s => s.Attribute("Name").Value).Select(s => new Role(this, s)).ToList();
		}

		public XElement XSave(params object[] content) {
			var el = new XElement(XRoot());
			list.ForEach(x => { el.Add(x.XSave()); });
			return el;
		}

		internal static string XRootS() {
		   return "Roles";
		}

		public string XRoot() {
			return XRootS();
		}
	}
}
