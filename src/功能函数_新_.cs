using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;

namespace 游隼浏览器
{
    /// <summary>Helpers shared by the windows.</summary>
    static class 功能函数_新_
    {
        /// <summary>Runs the handler on a background thread; an exception ends only that work.</summary>
        public static void MyThread(EventHandler handler)
        {
            new Thread(() =>
            {
                try { handler(null, EventArgs.Empty); }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Gives a menu the program's look: white, grey hover, rounded or with a title bar, at least width wide.</summary>
        public static void init菜单(DSkinContextMenuStrip menu, bool round, bool title, int width)
        {
            menu.Back = Color.White;
            menu.Base = Color.White;
            menu.ItemHover = Color.FromArgb(229, 243, 255);
            menu.ItemPressed = Color.FromArgb(204, 232, 255);
            menu.ItemBorderShow = false;
            menu.BackRadius = round ? 4 : 0;
            menu.TitleAnamorphosis = title;
            menu.MinimumSize = new Size(width, 0);
        }

        public static void initMyListbox(DSkinListBox list)
        {
            list.BackColor = Color.White;
            list.Borders.AllColor = Color.Transparent;
            list.ScrollBarWidth = 12;
        }

        /// <summary>True for text that is an address: with a scheme, a host with a dot, localhost or an IP.</summary>
        public static bool checkIsUrl(string text)
        {
            text = (text ?? "").Trim();
            return Regex.IsMatch(text, @"^[a-zA-Z][a-zA-Z0-9+.-]*://\S+$")
                || Regex.IsMatch(text, @"^(localhost|[\w-]+(\.[\w-]+)*\.[a-zA-Z]{2,}|\d{1,3}(\.\d{1,3}){3})(:\d+)?([/?#]\S*)?$");
        }

        /// <summary>One more than the index of the first entry that the text contains, or 0.</summary>
        public static int instrArraySub(string[] array, string text)
        {
            for (int i = 0; i < array.Length; i++)
                if (array[i].Length > 0 && (text ?? "").Contains(array[i])) return i + 1;
            return 0;
        }

        /// <summary>True when the two images have the same size and the same pixels.</summary>
        public static bool ImageSame(Image a, Image b)
        {
            if (a == null || b == null || a.Size != b.Size) return false;
            using (var x = new Bitmap(a))
            using (var y = new Bitmap(b))
                for (int i = 0; i < x.Width; i++)
                    for (int j = 0; j < x.Height; j++)
                        if (x.GetPixel(i, j) != y.GetPixel(i, j)) return false;
            return true;
        }

        public static int toUnix(DateTime time)
        {
            return (int)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        public static string toPC(string unix)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(long.Parse(unix)).ToLocalTime().ToString("yyyy-MM-dd HH:mm");
        }
    }
}
