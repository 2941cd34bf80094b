/*
 * Pairs a display label with an arbitrary value for selector lists; ToString returns the label so
 * a combo box shows it.
 */
namespace Lib.study.types
{
	public class CbItem {
		public string Name = "";
		public object Obj = null;
		public CbItem(string Name, object Obj) {
			this.Obj = Obj;
			this.Name = Name;
		}
		public override string ToString() {
			return Name;
		}
	}
}
