/*
 * Copies the cycle-mode fields of the model's shared settings into the controls when constructed,
 * and writes them back only when the save button is clicked, which also closes the form, so
 * closing any other way leaves the settings unchanged. The style button forwards code 1 to the
 * model's styles form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Player.model;

namespace Player.view
{
public partial class FrmMode : Form
{
	private Model model;
	private Settings st;
	public FrmMode(Player.model.Model model)
	{
		InitializeComponent();
		this.model = model;
		this.st = model.settings;
		this.lbOrder.Items.AddRange(Settings.CycleMode_list.ToArray());
		
		// The designer limits repeat to 1–5 and pause to 1–1000, so a stored value outside those
		// ranges makes the NumericUpDown Value setter throw here.
		this.nudRepeat.Value = st.MODE_REPEAT;
		this.nudPause.Value = st.MODE_PAUSE;
		
		this.cbDing.Checked = st.MODE_PRE_SOUND;
		this.cbPopup.Checked = st.MODE_POPUP;
		this.cbVideo.Checked = st.MODE_VIDEO;
		this.cbButtons.Checked = st.MODE_BUTTONS;
		this.cbOverStop.Checked = st.MODE_OVER_STOP;
		this.cbRunning.Checked = st.MODE_RUNNING;
		this.cbAgree.Checked = st.MODE_AGREE;
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		// The settings object is shared with the model, so these writes take effect without any
		// further copy step.
		st.MODE_REPEAT = (int)this.nudRepeat.Value;
		st.MODE_PAUSE = (int)this.nudPause.Value;

		st.MODE_PRE_SOUND = this.cbDing.Checked;
		
		st.MODE_POPUP = this.cbPopup.Checked;
		st.MODE_VIDEO = this.cbVideo.Checked;
		st.MODE_BUTTONS = this.cbButtons.Checked;
		st.MODE_OVER_STOP = this.cbOverStop.Checked;
		st.MODE_RUNNING = this.cbRunning.Checked;
		st.MODE_AGREE = this.cbAgree.Checked;
		this.Close();
	}
	private void btnPopup_Click(object sender, EventArgs e)
	{
		((CsApp.model.Model)model).frmStyles.SetCode(1);
	}

}
}
