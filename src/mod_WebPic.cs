using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace 游隼浏览器
{
    /// <summary>Pictures and text fetched from the web: site icons (kept on disk), pages, page pictures.</summary>
    static class mod_WebPic
    {
        private static readonly string IconFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache", "ico");

        private static byte[] Download(string url)
        {
            using (var client = new WebClient()) return client.DownloadData(url);
        }

        /// <summary>
        /// The icon of a site, or the icon at an icon address; fetched once and kept on disk. The
        /// default icon where none can be had.
        /// </summary>
        public static Image getCacheImage(string url, int size = 16)
        {
            try
            {
                var uri = new Uri(url);
                bool isIcon = Regex.IsMatch(uri.AbsolutePath, @"\.(ico|png|gif|jpe?g|bmp)$", RegexOptions.IgnoreCase);
                if (!uri.Scheme.StartsWith("http")) return My.Resources.Resources._default;
                string iconUrl = isIcon ? uri.ToString() : regexdom(url) + "favicon.ico";
                string file = Path.Combine(IconFolder, Regex.Replace(iconUrl, @"[^\w.-]", "_"));
                if (!File.Exists(file))
                {
                    byte[] data = Download(iconUrl);
                    using (var check = Image.FromStream(new MemoryStream(data))) { }
                    Directory.CreateDirectory(IconFolder);
                    File.WriteAllBytes(file, data);
                }
                using (var image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file))))
                    return new Bitmap(image, size, size);
            }
            catch (Exception)
            {
                return My.Resources.Resources._default;
            }
        }

        /// <summary>The text at an address, or "" where it can't be had.</summary>
        public static string getCode2(string url)
        {
            try { return Encoding.UTF8.GetString(Download(url)); }
            catch (Exception) { return ""; }
        }

        /// <summary>The image at an address, or null where it can't be had.</summary>
        public static Image getdImageFromUrl(string url)
        {
            try { return Image.FromStream(new MemoryStream(Download(url))); }
            catch (Exception) { return null; }
        }

        /// <summary>A PNG picture of the browser showing the page, width by height (0 for its own size).</summary>
        public static byte[] get_Web_Image(string url, string title, int width, int height, Control browser)
        {
            using (var bitmap = new Bitmap(Math.Max(1, browser.Width), Math.Max(1, browser.Height)))
            {
                browser.Invoke(new Action(() => browser.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size))));
                using (var sized = new Bitmap(bitmap, width > 0 ? width : bitmap.Width, height > 0 ? height : bitmap.Height))
                using (var stream = new MemoryStream())
                {
                    sized.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }

        /// <summary>"scheme://host/" of an address.</summary>
        public static string regexdom(string url)
        {
            Match m = Regex.Match(url ?? "", @"^[a-zA-Z][a-zA-Z0-9+.-]*://[^/?#]*");
            return m.Success ? m.Value + "/" : "";
        }

        /// <summary>Turns the \uXXXX escapes of a JSON reply into characters.</summary>
        public static string Unicode2Chinese(string text)
        {
            return Regex.Replace(text ?? "", @"\\u([0-9a-fA-F]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }
    }

    static class mod_Process
    {
        public static Image ByteArrayToImage(byte[] bytes)
        {
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}

