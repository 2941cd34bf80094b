using System.Drawing;
using System.Windows.Forms;

namespace Csgl.Hook
{
    /// <summary>
    /// Reports the pointer's screen position whenever it moves, anywhere on the screen. The
    /// position is polled on a WinForms timer, started with the first listener.
    /// </summary>
    public static class HookMouse
    {
        public delegate void HookAction(int x, int y);

        static HookAction hookMove;
        static Timer timer;
        static Point last = new Point(int.MinValue, int.MinValue);

        public static event HookAction HookMove
        {
            add
            {
                hookMove += value;
                if (timer == null)
                {
                    timer = new Timer() { Interval = 50 };
                    timer.Tick += (s, e) => Poll();
                    timer.Start();
                }
            }
            remove { hookMove -= value; }
        }

        static void Poll()
        {
            Point p = Control.MousePosition;
            if (p == last) return;
            last = p;
            if (hookMove != null) hookMove(p.X, p.Y);
        }
    }
}
