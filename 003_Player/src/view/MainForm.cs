/*
 * Main window built on the shared docking main form. Init creates the event hub and the model,
 * publishes them through static fields and the base fields, creates the player, and registers the
 * panel menu items before the base setup runs. Once the form is shown, a popup is created,
 * attached to the model's run loop and to the global mouse-move hook, and then the study is
 * opened. Menu and hotkey handlers open dialogs or start the run. The IEvents callbacks update the
 * title and the power icon, and route single-study video to the popup while powered on and to the
 * docked video panel when powered off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using CsApp.view.dlg;
using CsApp.view;
using CsApp.model;

using Player.types;
using Player.view;
using Player.model;
using Model = Player.model.Model;

using Lib.study;
using Lib.study.recs;


/// <summary>
/// главная форма
/// </summary>
namespace Player.view
{
    public partial class MainForm : CsApp.view.MainForm, IEvents
    {
        /// <summary>
        /// Base caption with the product version; the study callbacks always rebuild Text from it,
        /// so suffixes never pile up across reopenings.
        /// </summary>
        private string title = "";
        public static Model model;
        public static CenterEvents events;
        public Player.types.IPopup popup;
        public static MainForm mainform = null;
        
        #region Конструкторы

        /// <summary>
        /// конструктор
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Index -1 moves the tool strip to the end of the Controls collection; WinForms docks
            // controls from last to first, so the strip takes its edge before the other docked
            // content.
            this.Controls.SetChildIndex(toolStrip1, -1);
            if (!DesignMode)
            {
                // настройки панелей по умолчанию здесть, так как они задаются когда: 1) нужна МОДЕЛЬ, 2) при первом запуске
                Init();
            }
            title = this.Text + " " + Application.ProductVersion;
        }
        #endregion
        #region Настройки конфигурации

        /// <summary>
        /// проинициализировать
        /// </summary>
        public override void Init()
        {
            // The hub is created before the model because the model's constructor receives it, and
            // the back-reference events.model is set afterwards; reading this.Handle here forces
            // the window handle to exist.
            mainform = this;
            NameSpace = "Player.view.";
            events = new CenterEvents(this);
            events_base = events;
            model = new Player.model.Model(this.Handle, events);
            events.model = model;
            model_base = model;

            model.CreatePlayer(Const.PathAppDing);

            // Each item's Tag holds a panel class name such as DocText or PnlVideo, which are the
            // classes used in OpenDefPnls2.
            menu_pnl = new List<ToolStripMenuItem>() { smiDocText, smiPnlVideo, smiPnlPlayer, smiPnlPhrase, smiPnlSelWords };
            base.Init();
        }
        protected override void MainForm_Shown()
        {
            base.MainForm_Shown();
            popup = new PopupBase(model);
            popup.IMInit();
            // The popup is attached to the run loop before OpenStudy, so anything reached from
            // opening the study already finds it.
            model.run.popup = popup;
            Csgl.Hook.HookMouse.HookMove += new Csgl.Hook.HookMouse.HookAction(popup.IHookMove);

            model.OpenStudy();
        }
        /// <summary>
        /// Phrase is created first because video and player are passed it as their reference panel;
        /// the text document gets none.
        /// </summary>
        public override void OpenDefPnls2()
        {
            DockContentBase phrase = new PnlPhrase();
            phrase.DockAreas = DockAreas.DockBottom;
            PreAddPanel(phrase, null);

            DockContentBase video = new PnlVideo();
            video.DockAreas = DockAreas.DockRight;
            PreAddPanel(video, phrase);

            DockContentBase player = new PnlPlayer();
            player.DockAreas = DockAreas.DockLeft;
            PreAddPanel(player, phrase);

            DockContentBase text = new DocText();
            PreAddPanel(text, null);
        }
        #endregion

        #region Get
        /// <summary>
        /// создать тип по имени
        /// </summary>
        /// <param name="name">имя типа</param>
        /// <returns>тип или null если не найден</returns>
        public override Type FindType(String name)
        {
            // A name that is not assembly-qualified is looked up only in the calling assembly and
            // mscorlib; null comes back when nothing matches.
            Type type = Type.GetType(name);
            return type;
        }
        
        #endregion

        #region Режимы
        private void smiMode_Click(object sender, EventArgs e)
        {
            new FrmMode(model).ShowDialog();
        }
        private void smiView_Click(object sender, EventArgs e)
        {
            miView_Click((ToolStripMenuItem)sender);
        }
        #endregion

        private void smiSettings_Click(object sender, EventArgs e)
        {
            new FrmSettings(model).Show();
        }

        /// <summary>
        /// Hotkey 8 also calls this with null arguments, so the same opened-study check applies on
        /// both paths.
        /// </summary>
        private async void sbtnPower_Click(object sender, EventArgs e)
        {
            if (!model.opened) { MessageBox.Show("Сначала выберите занятие"); return; }
            await model.run.run();
        }
        #region Методы IEvents

        private void smiExit_Click(object sender, EventArgs e)
        {
            Exit();
        }

        private void smiStudies_Click(object sender, EventArgs e)
        {
            // The study is reloaded only on OK, and the current one is closed before the next is
            // opened.
            if (new FrmStudies(model).ShowDialog() != DialogResult.OK) return;
            model.CloseStudy();
            model.OpenStudy();
        }

        /// <summary>
        /// открылись занятия
        /// </summary>
        public void IStudiesOpened()
        {
            if (model.single)
            {
                this.Text = title + " - " + model.study.info.name;
            }
            else
            {
                this.Text = title + " - " + model.studies.Count + " занятий";
            }
        }
        public void IStudiesClosed()
        {
            this.Text = title;
        }
        /// <summary>
        /// невозможно открыть занятия
        /// </summary>
        /// <param name="dir">одиночное занятие</param>
        public void IStudyOpenedErr(String dir)
        {
            this.Text = title + " - " + dir + " - error";
            MessageBox.Show("невозможно открыть " + dir);
        }

        /// <summary>
        /// запись проиграна
        /// </summary>
        public void IRecPlayed(Rec rec)
        {
        }

        public override void IHotKey(int id)
        {
            // Ids not listed here are ignored; the task started for id 8 is not awaited here.
            switch (id)
            {
                case 2:
                    notifyIcon1_Click(null, null);
                    break;
                case 3:
                    Exit();
                    break;
                case 5:
                    popup.IDelRec();
                    break;
                case 7:
                    popup.INext();
                    break;
                case 8:
                    sbtnPower_Click(null, null);
                    break;
            }
        }

        public void IPowerOn()
        {
            sbtnPower.Image = Properties.Resources.power_on;
            if (model.single)
            {
                // While powered on, single-study video plays in the popup's player.
                model.study.media.SetVideo(popup.GetWmp());
            }
        }
        public void IPowerOff()
        {
            sbtnPower.Image = Properties.Resources.power_off;
            if (model.single)
            {
                PnlVideo vid = (PnlVideo)events.ContainForm(typeof(PnlVideo));
                // When no video panel is open the lookup yields null, and null is passed on as the
                // video target.
                model.study.media.SetVideo(vid == null ? null : vid.wmp);
            }

        }

        public void IRecChecked(Lib.study.recs.Rec rec, bool selected)
        {
        }
        #endregion

        private void smiAbout_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }

        private void tmrStart_Tick(object sender, EventArgs e)
        {
            // Disabling on the first tick makes the timer fire once (after 5000 ms) each time it
            // is enabled.
            tmrStart.Enabled = false;
        }
    }
}
