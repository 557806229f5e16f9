// Stand-in for the DSkin skin library (namespaces DSkin, DSkin.Common, DSkin.Core.Win32,
// DSkin.Html.Core.Entities, DuiControls): written from the program's calls, only the members it uses.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;

namespace DSkin
{
    public static class ImageEffects
    {
        /// <summary>Attributes that draw an image at the given opacity (0 to 1).</summary>
        public static ImageAttributes ChangeOpacity(float opacity)
        {
            var matrix = new ColorMatrix { Matrix33 = Math.Max(0f, Math.Min(1f, opacity)) };
            var attributes = new ImageAttributes();
            attributes.SetColorMatrix(matrix);
            return attributes;
        }
    }

    /// <summary>Timer-driven animation shared by the forms, controls and Dui items.</summary>
    internal static class Effects
    {
        /// <summary>Runs the step on the UI thread every 10 ms until it returns false.</summary>
        public static void Run(Func<bool> step)
        {
            var timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                bool again;
                try { again = step(); }
                catch { again = false; }
                if (!again) { timer.Stop(); timer.Dispose(); }
            };
            timer.Start();
        }

        /// <summary>Moves the named int property from one value to the other over the given time.</summary>
        public static void Animate(object target, int from, int to, int milliseconds, string propertyName, Action<int> callback)
        {
            PropertyInfo property = target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (property == null) return;
            DateTime start = DateTime.Now;
            Run(() =>
            {
                if (target is Control c && c.IsDisposed) return false;
                double part = milliseconds <= 0 ? 1 : Math.Min(1, (DateTime.Now - start).TotalMilliseconds / milliseconds);
                int value = (int)Math.Round(from + (to - from) * part);
                property.SetValue(target, value, null);
                callback?.Invoke(value);
                return part < 1;
            });
        }
    }
}

namespace DSkin.Common
{
    public enum RoundStyle { All, Top, Bottom }

    public class CollectionEventArgs<T> : EventArgs
    {
        public CollectionEventArgs(T item) { Item = item; }
        public T Item { get; }
    }

    /// <summary>A list whose Add and Remove raise ItemAdded and ItemRemoved.</summary>
    public class Collection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public event EventHandler<CollectionEventArgs<T>> ItemAdded;
        public event EventHandler<CollectionEventArgs<T>> ItemRemoved;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(item));
        }
    }

    public static class SkinTools
    {
        public static Bitmap ResizeBitmap(Bitmap bitmap, int width, int height)
        {
            return new Bitmap(bitmap, Math.Max(1, width), Math.Max(1, height));
        }

        /// <summary>True when the colour is dark, judged by its perceived brightness.</summary>
        public static bool ColorSlantsDarkOrBright(Color color)
        {
            return color.R * 0.299 + color.G * 0.587 + color.B * 0.114 < 128;
        }
    }

    public static class BitmapHelper
    {
        /// <summary>The mean colour of the image's pixels.</summary>
        public static Color GetImageAverageColor(Image image)
        {
            using (var bitmap = new Bitmap(image))
            {
                long r = 0, g = 0, b = 0, n = 0;
                for (int y = 0; y < bitmap.Height; y++)
                    for (int x = 0; x < bitmap.Width; x++)
                    {
                        Color c = bitmap.GetPixel(x, y);
                        r += c.R; g += c.G; b += c.B; n++;
                    }
                return n == 0 ? Color.Black : Color.FromArgb((int)(r / n), (int)(g / n), (int)(b / n));
            }
        }
    }

    /// <summary>Border colours and widths by side, drawn around a control.</summary>
    public class Borders
    {
        private readonly Control owner;
        private Color left = Color.Transparent, top = Color.Transparent, right = Color.Transparent, bottom = Color.Transparent;
        private int leftWidth = 1, topWidth = 1, rightWidth = 1, bottomWidth = 1;

        public Borders(Control owner) { this.owner = owner; }

        private void Changed() { owner?.Invalidate(); }
        public Color LeftColor { get => left; set { left = value; Changed(); } }
        public Color TopColor { get => top; set { top = value; Changed(); } }
        public Color RightColor { get => right; set { right = value; Changed(); } }
        public Color BottomColor { get => bottom; set { bottom = value; Changed(); } }
        public Color AllColor { get => left; set { left = top = right = bottom = value; Changed(); } }
        public int LeftWidth { get => leftWidth; set { leftWidth = value; Changed(); } }
        public int TopWidth { get => topWidth; set { topWidth = value; Changed(); } }
        public int RightWidth { get => rightWidth; set { rightWidth = value; Changed(); } }
        public int BottomWidth { get => bottomWidth; set { bottomWidth = value; Changed(); } }
        public int AllWidth { get => leftWidth; set { leftWidth = topWidth = rightWidth = bottomWidth = value; Changed(); } }

        public void Draw(Graphics g, Rectangle r)
        {
            Side(g, left, leftWidth, r.Left, r.Top, leftWidth, r.Height);
            Side(g, top, topWidth, r.Left, r.Top, r.Width, topWidth);
            Side(g, right, rightWidth, r.Right - rightWidth, r.Top, rightWidth, r.Height);
            Side(g, bottom, bottomWidth, r.Left, r.Bottom - bottomWidth, r.Width, bottomWidth);
        }

        private static void Side(Graphics g, Color color, int width, int x, int y, int w, int h)
        {
            if (width <= 0 || color.A == 0) return;
            using (var brush = new SolidBrush(color)) g.FillRectangle(brush, x, y, w, h);
        }
    }

    /// <summary>Border and corner settings of a background; the border is drawn where RenderBorders is set.</summary>
    public class BackgroundRender
    {
        private readonly Control owner;
        public BackgroundRender(Control owner) { this.owner = owner; }
        public Color BorderColor { get; set; } = Color.Transparent;
        public int BorderWidth { get; set; } = 1;
        /// <summary>
        /// Radius is only stored, and Draw always draws square corners. DSkin uses this radius to
        /// round the background's corners.
        /// </summary>
        public int Radius { get; set; }
        public bool RenderBorders { get; set; }

        public void Draw(Graphics g, Rectangle r)
        {
            if (!RenderBorders || BorderColor.A == 0 || BorderWidth <= 0) return;
            using (var pen = new Pen(BorderColor, BorderWidth))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }
}

namespace DSkin.Core.Win32
{
    /// <summary>Window message numbers that the forms read.</summary>
    public static class WindowMessages
    {
        public const int WM_MOUSEMOVE = 0x0200;
    }
}

namespace DSkin.Html.Core.Entities
{
    public class HtmlLinkClickedEventArgs : EventArgs
    {
        public HtmlLinkClickedEventArgs(string link) { Link = link; }
        public string Link { get; }
    }
}

namespace DuiControls
{
    /// <summary>The namespace of DSkin's Dui controls; its items live in DSkin.DirectUI.</summary>
    public static class DuiControlsInfo
    {
        public const string ItemsNamespace = "DSkin.DirectUI";
    }
}
