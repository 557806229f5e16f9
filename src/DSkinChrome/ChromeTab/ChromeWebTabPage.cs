namespace 游隼浏览器.DSkinChrome.ChromeTab
{
    using System;
    using System.Windows.Forms;

    public enum TabItemType { Html }

    public enum ChromeTheme { Chrome, QQWebbrowser }

    /// <summary>Named by ChromeTab's Designer attribute; the strip has no design-time behaviour of its own.</summary>
    public class ChromeTabDesigner { }

    public class AlertBoxEventArgs : EventArgs { }

    public delegate int jsNativeFunction(IntPtr value);

    /// <summary>A value handed to a native function; there is no script engine here, so it holds only its handle.</summary>
    public class JsValue
    {
        private readonly IntPtr handle;
        private readonly int index;

        public JsValue(IntPtr handle, int index) { this.handle = handle; this.index = index; }

        public override string ToString() => handle.ToString() + ":" + index;

        public static IntPtr JsString(IntPtr handle, string text) => handle;
    }

    /// <summary>The page of a tab: it holds the tab's browser, filling it.</summary>
    public class ChromeWebTabPage : TabPage
    {
        private WebBrowser webBrowser;

        public ChromeWebTabPage(ChromeTabItem item)
        {
            TabItem = item;
            if (item.cefBrowser != null)
            {
                item.cefBrowser.Dock = DockStyle.Fill;
                Controls.Add(item.cefBrowser);
            }
        }

        public ChromeTabItem TabItem { get; }

        /// <summary>The Windows Forms browser of the strip's own Html pages, made when first used.</summary>
        public WebBrowser WebBrowser => webBrowser ?? (webBrowser = new WebBrowser { Dock = DockStyle.Fill });
    }
}
