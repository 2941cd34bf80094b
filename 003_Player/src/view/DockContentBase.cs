/*
 * Base for dockable panels. Empty handlers for every IEvents call let a panel override only the
 * ones it needs. model, study and events are read through MainForm's shared instances on each
 * access. IPowerOn and IPowerOff are not virtual.
 */
using System.Windows.Forms;

namespace Player.view
{
	public partial class DockContentBase : CsApp.view.DockBase, types.IEvents
	{
		public virtual void Init()
		{
		}
		public virtual void IStudiesOpened()
		{
		}
		public virtual void IStudiesClosed()
		{
		}
		public virtual void IStudyOpenedErr(string dir)
		{
		}
		public virtual void IRecPlayed(Lib.study.recs.Rec rec)
		{
		}
		public void IPowerOn()
		{
		}
		public void IPowerOff()
		{
		}
		public virtual void IRecChecked(Lib.study.recs.Rec rec, bool selected)
		{
		}

		public DockContentBase()
		{
			this.InitializeComponent();
		}
		public model.Model model
		{
			get
			{
				return MainForm.model;
			}
		}
		public Lib.study.Study study
		{
			get
			{
				return this.model.study;
			}
		}
		public CenterEvents events
		{
			get
			{
				return MainForm.events;
			}
		}
	}
}
