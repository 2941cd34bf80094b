/*
 * Shows one study record in a borderless, topmost popup: English, Russian and transcription text
 * on the left, an embedded media player on the right, and it decides when the playback run may
 * resume. Dragging a grip label on either panel changes that panel's width. SizeSetP1/P2 set the
 * width, SizeContP1/P2 fit the children to it, and SizeCommon places the visible panels side by
 * side and sizes the form to them. Continue resumes model.run only when the next, mouse and cycle
 * wait flags are all clear; ISetText resets them for each record with wait_cycle set.
 * SetTextColors picks colors from transparency mode, the form style, or the designer colors
 * captured in the constructor.
 */
using Player.model;
using Player.types;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Player.view
{
    public partial class PopupBase : PopupA, IPopup
    {
        /// <summary>
        /// Hands the designer's player control to the base class.
        /// </summary>
        public override AxWMPLib.AxWindowsMediaPlayer GetWmp()
        {
            return wmp;
		}

		// специализация при сборке
		public bool showText = true;
		public bool showVideo = true;

		public bool ready_hide = false;

		/// <summary>
		/// If any of these is set, Continue returns without resuming. INext toggles wait_next,
		/// hovering sets wait_mouse in MODE_OVER_STOP, and ISetText sets wait_cycle until
		/// IMayContinueCycle clears it.
		/// </summary>
		public bool wait_next = false;
		public bool wait_mouse = false;
		public bool wait_cycle = false;

		/// <summary>
		/// Captured once so SetTextColors can restore the designer look after transparency mode has
		/// overwritten the form's colors.
		/// </summary>
		private Color clrInitBack;
		private Color clrInitFont;
		private Color clrInitLink;
		private Color clrInitTransparent;

		public PopupBase(Model model)
			: base(model)
        {
            InitializeComponent();
			wmp.uiMode = "none";

			// INIT whole begin
			clrInitTransparent = TransparencyKey;
			clrInitBack = BackColor;
			clrInitFont = lblText.ForeColor;
			clrInitLink = llPlay.LinkColor;
			// INIT whole end
		}

		private void UIlblSize_MouseDown(object sender, MouseEventArgs e)
		{
			ms_click = true;
			// Press point inside the grip label; MouseMove measures the drag against it.
			mv_offset = new Point(e.X, e.Y);
		}
		protected void UIlblSize_MouseUp(object sender, MouseEventArgs e)
		{
			// Returns unless a drag is active, so the call from EventHide with null arguments does
			// nothing otherwise.
			if (!ms_click) return;
			if (ms_click) 
			{
				// фиксирую ширину
				st.MODE_WIDTH_TEXT = pnlText.Size.Width;
				st.MODE_WIDTH_VIDEO = pnlVideo.Size.Width;
			}
			ms_click = false;
		}
        private void UIlblSize_MouseMove(object sender, MouseEventArgs e)
		{
			if (!ms_click) return;
			// The new width is the current width plus the cursor's shift from the press point:
			// width 260, pressed at X=2, now at X=12 gives 270. The grip moves with the panel
			// edge, so the offset stays valid. Refreshing the other panel with final=true runs
			// SizeCommon once.
			if (sender == lblSizeText)
			{
				SizeSetP1(pnlText.Size.Width + e.X - mv_offset.X, false);
				SizeContP2(true);
			}
			if (sender == lblSizeVideo)
			{
				SizeSetP2(pnlVideo.Size.Width + e.X - mv_offset.X, false);
				SizeContP1(true);
			}
		}

		protected override void EventHide()
		{
			base.EventHide();
			// Ends any active drag when the popup hides, so the widths are still stored.
			UIlblSize_MouseUp(null, null);
		}

		/// <summary>
		/// With final false only this panel is refitted; true also re-lays out the whole form.
		/// </summary>
		public void SizeSetP1(int x, bool final)
		{
			pnlText.Size = new Size(x, pnlText.Height);
			SizeContP1(final);
		}
		public void SizeSetP2(int x, bool final)
		{
			pnlVideo.Size = new Size(x, pnlVideo.Height);
			SizeContP2(final);
		}

		public void SizeContP1(bool final)
		{
			// Pins the grip 5 px inside the panel's right edge.
			lblSizeText.Location = new Point(pnlText.Width - lblSizeText.Width - 5, 0);

            int add = 9;

			// Text width runs from lblText2's left edge to 5 px before the grip: panel 260, grip 5
			// puts the grip at 250, and lblText2 at X=3 gives 242.
			int w2 = lblSizeText.Location.X - lblText2.Location.X - 5;
			if (lblText.Visible)
			{
				lblText.MaximumSize = new Size(w2, 0);
			}
			if (lblText2.Visible)
			{
				lblText2.MaximumSize = new Size(w2, 0);
			}
			pnlButtons.MaximumSize = new Size(w2, 0);

			// Equal min and max widths make the flow panel wrap at the grip and grow only in
			// height; pnlText then takes that height.
			pnlTextFlow.MinimumSize = new Size(lblSizeText.Location.X, 0);
			pnlTextFlow.MaximumSize = new Size(lblSizeText.Location.X, 0);
			pnlText.Size = new Size(pnlText.Width, pnlTextFlow.Size.Height);
			
			if (final) SizeCommon();
		}
		public void SizeContP2(bool final)
		{
			lblSizeVideo.Location = new Point(pnlVideo.Width - lblSizeVideo.Width - 5, 0);

			// The film is square, its side the panel width less the grip and 10 px: 250-5-10 gives
			// 235x235, and pnlVideo becomes 235 high.
			int sizeFilm = (pnlVideo.Width - lblSizeVideo.Width - 10);
			if (!demo)
			{
				pnlFilm.Size = new Size(sizeFilm, sizeFilm);
			}
			else
			{
				pnlFilm.Size = new Size(sizeFilm, sizeFilm);
			}
			pnlVideo.Size = new Size(pnlVideo.Width, pnlFilm.Height);
			if (final) SizeCommon();
		}

		public void SizeCommon()
		{
			// Panels are placed left to right from x=0. A 260x100 text panel and a 250x235 video
			// panel give a 510x235 form, with both panels stretched to 235. Hidden panels are
			// resized too but add no width.
			int maxY = 0;
			int posX = 0;

			pnlText.Visible = showText;
			if (showText)
			{
				pnlText.Location = new Point(posX, 0);
				posX += pnlText.Width;
				if (pnlText.Height > maxY) maxY = pnlText.Height;
			}

			pnlVideo.Visible = showVideo;
			if (showVideo)
			{
				pnlVideo.Location = new Point(posX, 0);
				posX += pnlVideo.Width;
				if (pnlVideo.Height > maxY) maxY = pnlVideo.Height;
			}

			// растягиваю по макс.высоте панелей
			pnlText.Size = new Size(pnlText.Width, maxY);
			lblSizeText.Size = new Size(lblSizeText.Width, maxY);

			pnlVideo.Size = new Size(pnlVideo.Width, maxY);
			lblSizeVideo.Size = new Size(lblSizeVideo.Width, maxY);

			this.Size = new Size(posX, maxY);
		}

		private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			SizeContP1(false);
			SizeContP2(true);
		}

		public bool MayContinue()
		{
			return (!wait_next) && (!wait_mouse) && (!wait_cycle);
		}

		public override bool IMayContinueCycle()
		{
			// Clears only the cycle wait, then reports whether the other two waits also allow
			// resuming.
			wait_cycle = false;
			return MayContinue();
		}

		public async Task Continue()
		{
			// A demo popup never resumes the run.
			if (demo) return;
			if (!MayContinue())
			{
				return;
			}
			await model.run.resume();
		}

		protected override void EventMouseOverOn()
		{
			// это видно
			pnlButtons.Visible = true;
			lblSizeText.Visible = true;
			lblSizeVideo.Visible = true;
			// спец. варианты
			if (st.MODE_OVER_STOP)
			{
				wait_mouse = true;
			}
			// Passing false forces opaque colors while the pointer is over the popup.
			SetTextColors(false);
		}

		protected override void EventMouseOverOff()
		{
			// это скрываю
			pnlButtons.Visible = false;
			lblSizeText.Visible = false;
			lblSizeVideo.Visible = false;
			// спец. варианты
			if (st.MODE_OVER_STOP)
			{
				// Resumes only if this hover set the pause; Continue is started without being
				// awaited.
				if (wait_mouse)
				{
					wait_mouse = false;
					Continue();
				}
			}
			SetTextColors(true);
		}

		public void UIPlay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Does nothing in demo or before a record has been set.
			if (demo || rec == null) return;
			rec.Play(Lib.study.FileType.eng);
		}

		private void UISlow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (demo || rec == null) return;
			rec.Play(Lib.study.FileType.slow);
		}

		public void UIDel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			IDelRec();
		}

		public void UINext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			INext();
		}

		public override void INext()
		{
			if (demo || rec == null || !shown) return;
			// The link text holds the state. While "Пауза" shows, playback runs; a click sets
			// wait_next and shows "Дальше". The next click clears it and calls Continue.
			if (llNext.Text == "Пауза")
			{
				llNext.Text = "Дальше";
				wait_next = true;
			}
			else
			{
				llNext.Text = "Пауза";
				wait_next = false;
				Continue();
			}
		}

		private void UIPopupBase_Shown(object sender, EventArgs e)
		{
			SizeSetP1(st.MODE_WIDTH_TEXT, false);
			// Only the second call passes final=true, so SizeCommon runs once, after both widths
			// are set.
			SizeSetP2(st.MODE_WIDTH_VIDEO, true);
		}

		private void SetTextColors(bool allow_transparent = true)
		{
			var frmStyle = model.frmStyles.GetFrmStyle(CsApp.form.FrmKind.Player);

			var style_back = new Color?();
			var style_font = new Color?();
			var link = new Color?();

			// Hover passes false here, so transparency applies only when the pointer is away.
			if (st.MODE_TRANSPARENT && allow_transparent)
			{
				style_back = transparentBackColor;
				style_font = transparentFontColor;
				link = transparentFontColor;

				// это чтобы я мог получить от фрейма перетаскивать панель
				TransparencyKey = transparentBackColor;
			}
			else
			{
				if (frmStyle != null)
				{
					style_back = frmStyle.FrmColor;
					style_font = frmStyle.FontColor;
					link = clrInitLink;
				}
				else
				{
					style_back = clrInitBack;
					style_font = clrInitFont;
					link = clrInitLink;
				}

				// это для того чтобы контрол мог понимать, что под ним пользователь
				TransparencyKey = clrInitTransparent;
			}

			if (style_back.HasValue)
			{
				lblText.ForeColor = style_font.Value;
				lblText2.ForeColor = style_font.Value;
				lblAbc.ForeColor = style_font.Value;
				llPlay.LinkColor = link.Value;
				llSlow.LinkColor = link.Value;
				llNext.LinkColor = link.Value;
				llDel.LinkColor = link.Value;
				llAbc.LinkColor = link.Value;
				BackColor = style_back.Value;
				lblText.BackColor = style_back.Value;
				lblText2.BackColor = style_back.Value;
				lblAbc.BackColor = style_back.Value;
				pnlText.BackColor = style_back.Value;
				pnlButtons.BackColor = style_back.Value;
				pnlTextFlow.BackColor = style_back.Value;
				pnlVideo.BackColor = style_back.Value;
			}

			// указал в каждый форме указывать дополнительные значения
			if (frmStyle != null)
			{
				// Opacity and fonts come only from a form style; without one they keep their
				// current values.
				Opacity = frmStyle.Opacity;
				lblText.Font = frmStyle.Font;
				lblText2.Font = frmStyle.Font;
				lblAbc.Font = frmStyle.Font;
			}
		}

		public override void ISetText(Lib.study.recs.Rec rec, string abc)
		{
			// т.к. определенно и видно - нужно установить перед видна не видна
			SetTextColors(true);

			this.rec = rec;
			// Video is shown only when the mode is on, a Video3x4 file exists and model.single is
			// set.
			showVideo = st.MODE_VIDEO && model.study.files.dic.ContainsKey(Lib.study.FileType.Video3x4)
						&& model.single;
			wait_next = false;
			wait_mouse = false;
			// The run stays paused until IMayContinueCycle clears this flag.
			wait_cycle = true;
			llNext.Text = "Пауза";

			lblText.Text = rec.text.Eng;
			lblText2.Text = rec.text.Rus;
			lblAbc.Text = model.abc.TranslatePlayer(rec.text, true, false);
			lblText.Visible = st.MODE_TEXT_ENG && (lblText.Text != "");
			lblText2.Visible = st.MODE_TEXT_RUS && (lblText2.Text != "");
			pnlButtons.Visible = true;
			lblAbc.Visible = st.MODE_TEXT_ABC && (lblAbc.Text != "");
			// The slow link is offered only when a slow sound exists.
			llSlow.Visible = model.study.files.dic_sound_keys.Contains(Lib.study.FileType.slow);

			SizeContP1(false);
			SizeContP2(true);

			pnlButtons.Visible = false;
		}

		/// <summary>
		/// Fills the popup with fixed sample text and always shows video; the buttons are left
		/// visible.
		/// </summary>
		public override void ISetText()
		{
			// т.к. определенно и видно - нужно установить перед видна не видна
			SetTextColors(true);

			showVideo = true;
			wait_next = false;
			wait_mouse = false;
			wait_cycle = true;
			llNext.Text = "Пауза";

			lblText.Text = "Example";
			lblText2.Text = "Пример";
			lblAbc.Text = "";
			lblText.Visible = (lblText.Text != "");
			lblText2.Visible = (lblText2.Text != "");
			lblAbc.Visible = (lblAbc.Text != "");
			pnlButtons.Visible = true;
			lblAbc.Visible = false;
			llSlow.Visible = true;

			SizeContP1(false);
			SizeContP2(true);
		}

		private void llAbc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (rec == null) return;
			lblText.Visible = (lblText.Text != "");
			lblText2.Visible = (lblText2.Text != "");
			// Re-translates with the last argument true, then refits both panels because the text
			// height may change.
			lblAbc.Text = model.abc.TranslatePlayer(rec.text, true, true);
			lblAbc.Visible = (lblAbc.Text != "");
			SizeContP1(false);
			SizeContP2(true);
		}

		/// <summary>
		/// Mouse events from every child control are sent to the base handlers, so the popup can be
		/// dragged from any point.
		/// </summary>
		protected virtual void UIPopup_MouseDown(object sender, MouseEventArgs e)
		{
			EventMouseDown(sender, e);
		}
		protected virtual void UIPopup_MouseUp(object sender, MouseEventArgs e)
		{
			EventMouseUp(sender, e);
		}
		protected virtual void UIPopup_MouseMove(object sender, MouseEventArgs e)
		{
			EventMouseMove(sender, e);
		}
	}
}
