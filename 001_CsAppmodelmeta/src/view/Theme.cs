/*
 * Supplies DockPanelSuite with the minimal controls a DockPanel needs. One Factories object fills
 * every extender slot. It builds plain dock windows, splitters, a hidden auto-hide strip, a
 * caption bar and a tab strip, and it answers null for the drag indicator, outline and pane and
 * panel indicators. The caption and the strip paint themselves with system colours and repaint on
 * every refresh. The strip lays out its tabs from measured text widths, and hit testing, outlines
 * and painting all share that layout through TabRect.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CsApp.view
{
    /// <summary>
    /// A plain theme: DockPanelSuite 3.1.1 needs DockPanel.Theme, refuses its internal default theme
    /// and ships no public one. It draws pane captions and tabs; it has no auto-hide strip and no
    /// drag indicators, so the DockPanel it serves keeps AllowEndUserDocking false.
    /// </summary>
    public class Theme : ThemeBase
    {
        public Theme()
        {
            // A single instance fills all eleven slots, since Factories implements each of the
            // eleven factory interfaces.
            Factories f = new Factories();
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.WindowSplitterControlFactory = f;
            Extender.DockWindowFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneStripFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
        }

        /// <summary>
        /// The drag factories answer null: they are asked only when the user drags a pane.
        /// </summary>
        class Factories : DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IWindowSplitterControlFactory, DockPanelExtender.IDockWindowFactory,
            DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IDockPaneCaptionFactory,
            DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockIndicatorFactory,
            DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IPaneIndicatorFactory,
            DockPanelExtender.IPanelIndicatorFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new AutoHideStrip(panel); }
            /// <summary>
            /// The library's own auto-hide window and pane splitter classes are used unchanged.
            /// </summary>
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
            public SplitterBase CreateSplitterControl(ISplitterHost host) { return new WindowSplitter(host); }
            /// <summary>
            /// Window adds nothing to DockWindow. It exists only to give the factory a class to
            /// construct.
            /// </summary>
            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new Window(dockPanel, dockState); }
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler) { return null; }
            public DockOutlineBase CreateDockOutline() { return null; }
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return null; }
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return null; }
        }

        class Window : DockWindow
        {
            public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
        }

        /// <summary>
        /// The splitter between a dock window and the rest resizes the window.
        /// </summary>
        class WindowSplitter : SplitterBase
        {
            ISplitterHost host;
            public WindowSplitter(ISplitterHost host) { this.host = host; }
            /// <summary>
            /// The splitter is 4 pixels thick.
            /// </summary>
            protected override int SplitterSize { get { return 4; } }
            protected override void StartDrag()
            {
                // Hands the drag to the DockPanel, passing the splitter's bounds converted to
                // screen coordinates by the host's drag control.
                host.DockPanel.BeginDrag(host, host.DragControl.RectangleToScreen(Bounds));
            }
        }

        /// <summary>
        /// DockPanel stretches this control over its whole client area, so it stays hidden to
        /// leave the docked windows visible.
        /// </summary>
        class AutoHideStrip : AutoHideStripBase
        {
            public AutoHideStrip(DockPanel panel) : base(panel) { Visible = false; }
            /// <summary>
            /// With no tabs, no size and no hit target, the strip never offers an auto-hidden
            /// content.
            /// </summary>
            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }
            protected override IDockContent HitTest(Point point) { return null; }
            protected override int MeasureHeight() { return 0; }
        }

        /// <summary>
        /// The caption shows the active content's text.
        /// </summary>
        class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane) { }
            /// <summary>
            /// Adds 6 pixels of padding to the font height, so a 13-pixel font gives a 19-pixel
            /// caption.
            /// </summary>
            protected override int MeasureHeight() { return Font.Height + 6; }
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, ClientRectangle);
                // The text is left-aligned and vertically centred, and it ends in an ellipsis when
                // it is wider than the caption.
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, SystemColors.ActiveCaptionText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            /// <summary>
            /// Any change the pane reports just repaints the caption.
            /// </summary>
            protected override void OnRefreshChanges() { Invalidate(); }
        }

        /// <summary>
        /// Tabs side by side, each as wide as its text; a click on a tab activates its content.
        /// </summary>
        class Strip : DockPaneStripBase
        {
            public Strip(DockPane pane) : base(pane) { }
            /// <summary>
            /// Adds 8 pixels to the font height, so a 13-pixel font gives a 21-pixel strip.
            /// </summary>
            protected override int MeasureHeight() { return Font.Height + 8; }
            /// <summary>
            /// Nothing is scrolled, so a tab lying beyond the strip's width is not brought into
            /// view.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content) { }
            protected override Rectangle GetTabBounds(Tab tab) { return TabRect(Tabs.IndexOf(tab)); }
            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                // The outline is the tab's rectangle in screen coordinates.
                path.AddRectangle(RectangleToScreen(TabRect(index)));
                return path;
            }
            protected override int HitTest(Point point)
            {
                // Tabs are checked left to right. A point outside every tab gives -1.
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (TabRect(i).Contains(point)) return i;
                }
                return -1;
            }
            Rectangle TabRect(int index)
            {
                // A tab starts where the widths of all earlier tabs end. With widths 50 and 70,
                // tab 2 starts at x = 120.
                int x = 0;
                for (int i = 0; i < index; i++)
                {
                    x += TabWidth(i);
                }
                // Each tab spans the strip's full height.
                return new Rectangle(x, 0, TabWidth(index), Height);
            }
            int TabWidth(int i)
            {
                // The tab text's measured width plus 12 pixels of padding, so text 38 pixels wide
                // gives a 50-pixel tab.
                return TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText, Font).Width + 12;
            }
            protected override void OnPaint(PaintEventArgs e)
            {
                // The whole strip is cleared first, then each tab is drawn over it.
                e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
                for (int i = 0; i < Tabs.Count; i++)
                {
                    Rectangle r = TabRect(i);
                    bool active = Tabs[i].Content == DockPane.ActiveContent;
                    // The pane's active content gets the window colour, and every other tab gets
                    // the lighter control colour.
                    e.Graphics.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                    // Width and height are reduced by one so that the border stays inside the tab
                    // rectangle.
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(e.Graphics, Tabs[i].Content.DockHandler.TabText, Font, r, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
            protected override void OnRefreshChanges() { Invalidate(); }
        }
    }
}
