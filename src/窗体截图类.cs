using System;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器.GetFormDemo.Comm
{
    public struct RECT
    {
        public int Left, Top, Right, Bottom;
    }

    /// <summary>Pictures of a window's area, as the window draws itself (not what covers it on the screen).</summary>
    public class 窗体截图类
    {
        public void SetRECT(ref RECT rect, int left, int top, int right, int bottom)
        {
            rect.Left = left; rect.Top = top; rect.Right = right; rect.Bottom = bottom;
        }

        /// <summary>The area (in the window's own coordinates, either corner order) of the window with this handle.</summary>
        public Image CaptureWindow(IntPtr handle, RECT rect)
        {
            Control window = Control.FromHandle(handle);
            var area = Rectangle.FromLTRB(Math.Min(rect.Left, rect.Right), Math.Min(rect.Top, rect.Bottom), Math.Max(rect.Left, rect.Right), Math.Max(rect.Top, rect.Bottom));
            var image = new Bitmap(Math.Max(1, area.Width), Math.Max(1, area.Height));
            using (Graphics g = Graphics.FromImage(image)) Draw(window, g, new Point(-area.Left, -area.Top));
            return image;
        }

        /// <summary>Draws the control, then its children from the back to the front, each alone: this Mono's DrawToBitmap leaves nested controls blank.</summary>
        private static void Draw(Control control, Graphics g, Point at)
        {
            if (!control.Visible || control.Width <= 0 || control.Height <= 0) return;
            using (var picture = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
                g.DrawImage(picture, at);
            }
            for (int i = control.Controls.Count - 1; i >= 0; i--)
                Draw(control.Controls[i], g, new Point(at.X + control.Controls[i].Left, at.Y + control.Controls[i].Top));
        }
    }
}
