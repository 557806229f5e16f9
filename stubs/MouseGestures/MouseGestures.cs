// Stand-in for the MouseGestures library: recognises drags with the right button held in this
// program's windows, written from the program's calls; only the members it uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MouseGestures
{
    /// <summary>A recognised gesture: its strokes as the letters L, R, U and D.</summary>
    public class MouseGesture
    {
        public MouseGesture(string motions) { Motions = motions; }
        public string Motions { get; }
    }

    public class MouseGestureEventArgs : EventArgs
    {
        public MouseGestureEventArgs(MouseGesture gesture) { Gesture = gesture; }
        public MouseGesture Gesture { get; }
    }

    /// <summary>Each straight stroke longer than the threshold adds its letter; repeats of one letter count once.</summary>
    public class MouseGestures : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x200, WM_RBUTTONDOWN = 0x204, WM_RBUTTONUP = 0x205;
        private const int Threshold = 30;
        private bool tracking;
        private Point anchor;
        private string motions = "";

        public MouseGestures(bool enabled)
        {
            if (enabled) Application.AddMessageFilter(this);
        }

        public event EventHandler<MouseGestureEventArgs> Gesture;

        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_RBUTTONDOWN:
                    tracking = true; anchor = Cursor.Position; motions = "";
                    break;
                case WM_MOUSEMOVE:
                    if (tracking) Track(Cursor.Position);
                    break;
                case WM_RBUTTONUP:
                    if (!tracking) break;
                    tracking = false;
                    Track(Cursor.Position);
                    if (motions.Length > 0)
                    {
                        Gesture?.Invoke(this, new MouseGestureEventArgs(new MouseGesture(motions)));
                        return true;
                    }
                    break;
            }
            return false;
        }

        private void Track(Point p)
        {
            int dx = p.X - anchor.X, dy = p.Y - anchor.Y;
            if (Math.Max(Math.Abs(dx), Math.Abs(dy)) < Threshold) return;
            string letter = Math.Abs(dx) >= Math.Abs(dy) ? (dx > 0 ? "R" : "L") : (dy > 0 ? "D" : "U");
            if (!motions.EndsWith(letter)) motions += letter;
            anchor = p;
        }
    }
}
