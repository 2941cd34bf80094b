/*
 * Base popup form that receives global mouse coordinates through IHookMove. While shown, running
 * and not in demo mode, PopupMove makes the window dodge an approaching cursor, using xLast/yLast
 * and the inside flag kept between calls. ISetShown(true) samples the desktop under the saved
 * position to pick an averaged back color and a contrasting font color, then moves the form there.
 * Hiding parks the form at (-1000, -1000). A left-button drag moves the form, and its final
 * position is written back to the settings that the next show reads.
 */
using Lib;
using Player.model;
using AxWMPLib;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Lib.study.recs;
using Player.types;

namespace Player.view
{
    public class PopupA : Form, IPopup
    {
        // fields
        public Model model;
        public Settings st;
        /// <summary>
        /// Margin around the form in which the cursor starts to push it.
        /// </summary>
        protected int bound = 30;
        /// <summary>
        /// Margin that counts as the cursor landing right on the form when it first enters the
        /// outer zone.
        /// </summary>
        protected int bound2 = 10;
        /// <summary>
        /// Distance from the cursor at which a jumped-over edge is placed.
        /// </summary>
        protected int bound3 = 20;
        protected int xLast = 0, yLast = 0;
        /// <summary>
        /// True once the cursor has entered the outer zone; clearing it makes the next entry take
        /// the jump branch.
        /// </summary>
        protected bool inside = false;

        public Rec rec = null;
        protected Color transparentBackColor = Color.White;
        protected Color transparentFontColor = Color.Black;
        protected bool shown = false;
        /// <summary>
        /// In demo mode the form neither dodges nor removes its record.
        /// </summary>
        protected bool demo = false;
        // ms
        protected bool mv_click = false;
        protected bool ms_click = false;
        /// <summary>
        /// Mouse position inside the form when the drag started.
        /// </summary>
        protected Point mv_offset = new Point(0, 0);

        /// <summary>
        /// Desktop DC calls used by CalcTransparentColor to read screen pixels.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr GetDesktopWindow();
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr GetWindowDC(IntPtr window);
        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern UInt32 GetPixel(IntPtr dc, Int32 x, Int32 y);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern Int32 ReleaseDC(IntPtr window, IntPtr dc);

        // methods
        public PopupA()
        {
        }
        /// <summary>
        /// The parameterless constructor above leaves model and st null; this one sets the settings
        /// that showing, dodging and dragging all read or write.
        /// </summary>
        public PopupA(Model model)
        {
            InitializeComponent();
            this.model = model;
            this.st = model.settings;
        }
        protected void PopupMove(int x, int y)
        {
            var xLeft1 = Location.X - bound;
            var xRight1 = Location.X + Size.Width + bound;
            var yTop1 = Location.Y - bound;
            var yBottom1 = Location.Y + Size.Height + bound;
            var xLeft2 = Location.X;
            var xRight2 = Location.X + Size.Width;
            var yTop2 = Location.Y;
            var yBottom2 = Location.Y + Size.Height;
            int xCenter1 = (xRight1 + xLeft1) / 2;
            int yCenter1 = (yBottom1 + yTop1) / 2;

            int dx = 0;
            int dy = 0;

            // Outside the outer zone nothing moves, and inside is cleared.
            if (!(x > xLeft1 && x < xRight1 && y > yTop1 && y < yBottom1))
            {
                inside = false;
                return;
            }
            if (!inside)
            {
                // On first entry, if the cursor is already within bound2 of the form, the form
                // jumps so that the nearer edge on each axis sits bound3 past the cursor. For
                // example, with X=100, width 200 and x=150 (left of the center 200), dx = 150-80 =
                // 70, so the left edge moves to 170 = x+20.
                if (x > xLeft2 - bound2 && x < xRight2 + bound2 && y > yTop2 - bound2 && y < yBottom2 + bound2)
                {
                    if (x < xCenter1) dx = x - (xLeft2 - bound3); else dx = x - (xRight2 + bound3);
                    if (y < yCenter1) dy = y - (yTop2 - bound3); else dy = y - (yBottom2 + bound3);
                    Location = new Point(Location.X + dx, Location.Y + dy);
                }
                inside = true;
                return;
            }
            // No push while the cursor is outside the form and moving away from it on that axis.
            if (x < xLeft2 && x < xLast || x > xRight2 && x > xLast ||
                y < yTop2 && y < yLast || y > yBottom2 && y > yLast) { return; }
                
            bool hor;
            // hor is false when the cursor is closer to a left or right outer edge than to both
            // the top and bottom edges.
            if (Math.Abs(x - xLeft1) < Math.Abs(y - yTop1) &&
                Math.Abs(x - xLeft1) < Math.Abs(y - yBottom1) ||
                Math.Abs(x - xRight1) < Math.Abs(y - yTop1) &&
                Math.Abs(x - xRight1) < Math.Abs(y - yBottom1)) { hor = false; } else { hor = true; }
            
            // The axis of approach follows the cursor and the other axis is mirrored. For example,
            // near the top, a move of (+3, +5) gives dx=-3 and dy=+5.
            if (hor) { dx = -(x - xLast); dy = (y - yLast); }
            else { dx = (x - xLast); dy = -(y - yLast); }
            
            Location = new Point(Location.X + dx, Location.Y + dy);
        }

        /// <summary>
        /// Вычисляет средний цвет пикселей области экрана и подбирает к нему цвет шрифта.
        /// </summary>
        /// <param name="x_loc">Координата Х, с котоой начинается область.</param>
        /// <param name="y_loc">Координата Y, с котоой начинается область.</param>
        /// <param name="width">Ширина области.</param>
        /// <param name="height">Высота области.</param>

        protected void CalcTransparentColor(int x_loc, int y_loc, int width, int height)
        {
            int r = 0, g = 0, b = 0, n=0;

            IntPtr desk = GetDesktopWindow();
            IntPtr dc = GetWindowDC(desk);

            // Samples a 100-pixel grid. A 250x120 area gives x offsets 0, 100, 200 and y offsets
            // 0, 100, so 6 samples.
            for (int i = x_loc; i < x_loc + width; i += 100)
            {
                for (int j = y_loc; j < y_loc + height; j += 100)
                {
                    Int32 pixel = (Int32)GetPixel(dc, i, j);
                    // GetPixel returns a COLORREF with red in the low byte and blue in the third,
                    // hence this unpacking order.
                    Color color = Color.FromArgb(255, pixel & 255, (pixel >> 8) & 255, (pixel >> 16) & 255);
                    r += color.R;
                    g += color.G;
                    b += color.B;
                    n ++;
                }
            }
            ReleaseDC(desk, dc); // очищаем
            // Integer averages over the samples; width and height must be positive so that n is at
            // least 1.
            r /= n;
            g /= n;
            b /= n;
            transparentBackColor = Color.FromArgb(r, g, b);
            transparentFontColor = InvertMeAColour(transparentBackColor);
        }

        protected Color InvertMeAColour(Color c)
        {
            float br = c.GetBrightness();
            // GetBrightness is HSL lightness from 0 to 1, so light backgrounds get black text and
            // dark ones white.
            Color cn = br > 0.5 ? Color.Black : Color.White;
            return cn;
        }
        public virtual void ISetShown(bool _shown)
        {
            shown = _shown;
            if (shown)
            {
                // Colors are sampled before the move, from the area where the form will appear.
                CalcTransparentColor(st.MODE_POPUP_X, st.MODE_POPUP_Y, Width, Height);
                Location = new Point(st.MODE_POPUP_X, st.MODE_POPUP_Y);
            }
            else
            {
                EventHide();
                // Ends any drag and saves the current position before the form is parked
                // off-screen; in the other order, the off-screen point would be saved. Null
                // arguments pass because EventMouseUp does not read them.
                EventMouseUp(null, null);
                Location = new Point(-1000, -1000);
            }
        }
        protected virtual void EventHide()
        {
        }
        public virtual void ISetText(Rec rec, string abc) { }
        public virtual void ISetText() { }
        public virtual void IHookMove(int x, int y)
        {
            if (shown)
            {
                // Mouse-over events fire whenever the form is shown, even in demo mode or when not
                // running.
                CalcMouseOver(x, y);
                if (st.MODE_RUNNING && !demo)
                {
                    PopupMove(x, y);
                }
            }
            else
            {
                inside = false;
            }
            // Stored after PopupMove so that the next call compares against this position.
            xLast = x;
            yLast = y;
        }
        public virtual bool IMayContinueCycle()
        {
            return true;
        }
        public virtual void IDelRec()
        {
            if (demo || rec == null) return;
            // Passes the current record with false to the global record list; skipped in demo mode
            // or with no record.
            model.recsGlobal.CheckedChanged(rec, false);
        }
        public virtual void INext()
        {
        }
        public virtual void IMInit()
        {
            // Shown once, then kept off-screen until ISetShown(true) places it.
            Show();
            Location = new Point(-1000, -1000);
        }
        public virtual void ISetDemo(bool v)
        {
            demo = v;
        }
        public virtual AxWindowsMediaPlayer GetWmp()
        {
            // The base popup has no player.
            return null;
        }

        // mouse click
        protected void CalcMouseOver(int x, int y)
        {
            int xLeft = Location.X;
            int xRight = Location.X + Size.Width;
            int yTop = Location.Y;
            int yBottom = Location.Y + Size.Height;

            if (x > xLeft && x < xRight && y > yTop && y < yBottom)
            {
                EventMouseOverOn();
            }
            else
            {
                EventMouseOverOff();
            }
        }
        protected virtual void EventMouseOverOn()
        {
        }
        protected virtual void EventMouseOverOff()
        {
        }

        // ms
        protected virtual void EventMouseDown(object sender, MouseEventArgs e)
        {
            mv_click = true;
            // e.X and e.Y are client coordinates, so this is the grab point inside the form.
            mv_offset = new Point(e.X, e.Y);
        }
        protected virtual void EventMouseUp(object sender, MouseEventArgs e)
        {
            if (!mv_click) return;
            mv_click = false;
            // Persists the dropped position, which ISetShown(true) reuses.
            st.MODE_POPUP_X = Location.X;
            st.MODE_POPUP_Y = Location.Y;
        }
        protected virtual void EventMouseMove(object sender, MouseEventArgs e)
        {
            if (!mv_click) return;
            // Keeps the grab point under the cursor: a grab at (10,5) followed by a move event at
            // (14,5) shifts the form 4 pixels right.
            Location = new Point(
                Location.X + e.X - mv_offset.X,
                Location.Y + e.Y - mv_offset.Y);
        }

        // service
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "PopupA";
        }
    }
}
