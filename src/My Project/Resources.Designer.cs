using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace 游隼浏览器.My.Resources
{
    /// <summary>The program's images (My.Resources), from My Project/Resources.resx.</summary>
    internal static class Resources
    {
        private static ResourceManager manager;

        internal static ResourceManager ResourceManager =>
            manager ?? (manager = new ResourceManager("游隼浏览器.My.Resources.Resources", typeof(Resources).Assembly));

        internal static Bitmap _default => (Bitmap)ResourceManager.GetObject("_default");
        internal static Bitmap audio => (Bitmap)ResourceManager.GetObject("audio");
        internal static Bitmap baidu => (Bitmap)ResourceManager.GetObject("baidu");
        internal static Bitmap bing => (Bitmap)ResourceManager.GetObject("bing");
        internal static Bitmap chrome => (Bitmap)ResourceManager.GetObject("chrome");
        internal static Bitmap ChromeAdd => (Bitmap)ResourceManager.GetObject("ChromeAdd");
        internal static Bitmap ChromeAddHover => (Bitmap)ResourceManager.GetObject("ChromeAddHover");
        internal static Bitmap ChromeAddNormal => (Bitmap)ResourceManager.GetObject("ChromeAddNormal");
        internal static Bitmap ChromeClose => (Bitmap)ResourceManager.GetObject("ChromeClose");
        internal static Bitmap ChromeCloseHover => (Bitmap)ResourceManager.GetObject("ChromeCloseHover");
        internal static Bitmap ChromeInactive => (Bitmap)ResourceManager.GetObject("ChromeInactive");
        internal static Bitmap ChromeSelect => (Bitmap)ResourceManager.GetObject("ChromeSelect");
        internal static Bitmap Downloads_32 => (Bitmap)ResourceManager.GetObject("Downloads_32");
        internal static Bitmap excel => (Bitmap)ResourceManager.GetObject("excel");
        internal static Bitmap exe => (Bitmap)ResourceManager.GetObject("exe");
        internal static Bitmap favorite => (Bitmap)ResourceManager.GetObject("favorite");
        internal static Bitmap favorite_00 => (Bitmap)ResourceManager.GetObject("favorite_00");
        internal static Bitmap google => (Bitmap)ResourceManager.GetObject("google");
        internal static Bitmap history => (Bitmap)ResourceManager.GetObject("history");
        internal static Bitmap ie => (Bitmap)ResourceManager.GetObject("ie");
        internal static Bitmap loading2 => (Bitmap)ResourceManager.GetObject("loading2");
        internal static Bitmap loading5 => (Bitmap)ResourceManager.GetObject("loading5");
        internal static Bitmap max => (Bitmap)ResourceManager.GetObject("max");
        internal static Bitmap normal => (Bitmap)ResourceManager.GetObject("normal");
        internal static Bitmap pdf => (Bitmap)ResourceManager.GetObject("pdf");
        internal static Bitmap pic => (Bitmap)ResourceManager.GetObject("pic");
        internal static Bitmap ppt => (Bitmap)ResourceManager.GetObject("ppt");
        internal static Bitmap search => (Bitmap)ResourceManager.GetObject("search");
        internal static Bitmap taobao => (Bitmap)ResourceManager.GetObject("taobao");
        internal static Bitmap text => (Bitmap)ResourceManager.GetObject("text");
        internal static Bitmap video => (Bitmap)ResourceManager.GetObject("video");
        internal static Bitmap word => (Bitmap)ResourceManager.GetObject("word");
        internal static Bitmap zip => (Bitmap)ResourceManager.GetObject("zip");
        internal static Bitmap 加2 => (Bitmap)ResourceManager.GetObject("加2");
        internal static Bitmap 加3 => (Bitmap)ResourceManager.GetObject("加3");
        internal static Bitmap 填充 => (Bitmap)ResourceManager.GetObject("填充");
        internal static Bitmap 填充中间箭头 => (Bitmap)ResourceManager.GetObject("填充中间箭头");
        internal static Bitmap 填充右侧箭头 => (Bitmap)ResourceManager.GetObject("填充右侧箭头");
        internal static Bitmap 新建 => (Bitmap)ResourceManager.GetObject("新建");
        internal static Bitmap 新建3 => (Bitmap)ResourceManager.GetObject("新建3");
        internal static Bitmap 跳转 => (Bitmap)ResourceManager.GetObject("跳转");
    }
}
