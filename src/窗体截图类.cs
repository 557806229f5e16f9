using System;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器.GetFormDemo.Comm
{
    public struct RECT
    {
        public int Left, Top, Right, Bottom;
    }

    /// <summary>Pictures of a window's area, as it shows on the screen.</summary>
    public class 窗体截图类
    {
        public void SetRECT(ref RECT rect, int left, int top, int right, int bottom)
        {
            rect.Left = left; rect.Top = top; rect.Right = right; rect.Bottom = bottom;
        }

        /// <summary>The area (in the window's client coordinates, either corner order) of the window with this handle.</summary>
        public Image CaptureWindow(IntPtr handle, RECT rect)
        {
            Control window = Control.FromHandle(handle);
            var area = Rectangle.FromLTRB(Math.Min(rect.Left, rect.Right), Math.Min(rect.Top, rect.Bottom), Math.Max(rect.Left, rect.Right), Math.Max(rect.Top, rect.Bottom));
            var image = new Bitmap(Math.Max(1, area.Width), Math.Max(1, area.Height));
            using (Graphics g = Graphics.FromImage(image)) g.CopyFromScreen(window.PointToScreen(area.Location), Point.Empty, image.Size);
            return image;
        }
    }
}
