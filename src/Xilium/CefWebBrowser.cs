using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器.Xilium.CefGlue.Demo
{
    /// <summary>The browser of one tab: the engine's browser control, filling it, and the tab it belongs to.</summary>
    public class CefWebBrowser : Control
    {
        public CefWebBrowser()
        {
            Browser_WebBrowser = new global::Xilium.CefGlue.Demo.Browser.WebBrowser { Dock = DockStyle.Fill };
            Controls.Add(Browser_WebBrowser);
        }

        public global::Xilium.CefGlue.Demo.Browser.WebBrowser Browser_WebBrowser { get; }
        public DSkinChrome.ChromeTab.ChromeTabItem ChromeTabItem { get; set; }
        public DSkinChrome.ChromeTab.ChromeTab ChromeTab => 入口函数.主程序?.ChromeTab;
        public 游隼浏览器.主程序 主程序 { get; set; }

        /// <summary>The last picture of the page, shown in the tab overview.</summary>
        public Image image { get; set; }

        /// <summary>1 asks for the engine's own page menu; the engine stand-in has none, so it stays 0.</summary>
        public int isRightMouseDown { get; set; }

        /// <summary>Setting it loads that address.</summary>
        public string StartUrl
        {
            get => Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
            set => Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(value);
        }
    }
}

namespace 游隼浏览器.WeldaTor.Com.Chrome
{
    /// <summary>The application object handed to the engine's runtime.</summary>
    public class CefWebApp : global::Xilium.CefGlue.CefApp { }
}

namespace 游隼浏览器.test
{
    /// <summary>Hooks the process before any window opens; the engine stand-in runs no sub-processes, so there is nothing to hook.</summary>
    public class ProcessHook
    {
        public void InitHook() { }
    }
}
