using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class 主程序 : DSkin.Forms.DSkinForm
    {
        /// <summary>
        /// Builds a window whose first tab opens an address. Handlers and field defaults are set
        /// before InitializeComponent, and the skin settings after it. Unlike the constructor that
        /// takes a browser, this one also turns off EnableAnimation.
        /// </summary>
        public 主程序(string url)
            : base()
        {
            // The handlers are attached before InitializeComponent, so any of these events raised
            // while the form is being set up already reach them.
            DoubleClick += new System.EventHandler(主程序_DoubleClick);
            Closing += new System.ComponentModel.CancelEventHandler(主程序_Closing);
            SizeChanged += new System.EventHandler(主程序_SizeChanged);
            MouseUp += new System.Windows.Forms.MouseEventHandler(主程序_MouseUp);
            BackgroundImageChanged += new System.EventHandler(主程序_BackgroundImageChanged);
            DragDrop += new System.Windows.Forms.DragEventHandler(主程序_DragDrop);
            Load += new System.EventHandler(Form1_Load);
            MouseDown += new System.Windows.Forms.MouseEventHandler(主程序_MouseDown);
            this.homePage = "http://www.browserhome.example/browser_pc/newtab.php";
            // Strings.Split on "," gives one element per comma-separated part. YSStringArr and
            // newTabStringArr get two elements each, a path and a host. skinPageStringArr has no
            // comma, so it gets one element.
            this.YSStringArr = Strings.Split("/browser_pc/,br.portal.example", ",");
            this.newTabStringArr = Strings.Split("/browser_pc/newtab.php,br.portal.example", ",");
            this.skinPageStringArr = Strings.Split("/browser_pc/skin/index.php", ",");
            this.遮罩层 = null;
            this.form_收藏管理 = null;
            this.form_历史管理 = null;
            this.谷歌菜单 = null;
            this.谷歌菜单2 = null;
            // These flags are ints holding 0 or 1. newTabOK is the guard Newtab uses against
            // running twice at once.
            this.loadingOK = 0;
            this.newTabOK = 0;
            this.ShowIng = 0;
            this.isRightMouseDown = 0;
            this.resizeOn = 1;
            this.mouseEventProxy = new global::Xilium.CefGlue.CefMouseEvent();
            this.isFullScreen = 0;
            this.Form_搜索框 = null;
            this.菜单 = null;
            this.starturl = "";
            this.startbrowser = null;
            this.opacity1 = 1f;
            this.layer_头像窗体 = null;
            this.Form_标签大图 = null;
            // This form gets a start address and leaves startbrowser null. The other constructor
            // does the reverse.
            this.starturl = url;
            this.InitializeComponent();
            {
                this.ShowSystemButtons = false;
                base.ShowIcon = false;
                // The caption and icon are placed 1000 pixels above the form, outside the visible
                // area.
                this.CaptionOffset = new System.Drawing.Point(0, -1000);
                this.IconRectangle = new System.Drawing.Rectangle(0, -1000, 1, 1);
                this.EnableAnimation = false;
                this.ShowShadow = true;
                this.ShadowWidth = 18;
                // An alpha of 180 out of 255 makes the shadow about 70% opaque. The border at 90
                // is about 35% opaque.
                this.ShadowColor = System.Drawing.Color.FromArgb(180, 50, 50, 50);
                this.BorderColor = System.Drawing.Color.FromArgb(90, 50, 50, 20);
                // There is no native caption, so the window is dragged by the skin's title area.
                this.MoveMode = DSkin.Forms.MoveModes.Title;
                // A double-click on the title does not maximize through the skin. The form's own
                // DoubleClick handler is attached above.
                this.DoubleClickMaximized = false;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.IsLayeredWindowForm = true;
            }
        }
        /// <summary>
        /// Hands 恢复页面 to 功能函数_新_.MyThread. Any exception thrown while doing so is dropped and never
        /// reaches the caller.
        /// </summary>
        internal void 打开恢复页面()
        {
            try
            {
                功能函数_新_.MyThread(恢复页面);
                
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Builds a window around an existing browser, kept in startbrowser, with starturl left
        /// empty. EnableAnimation keeps the skin's default here.
        /// </summary>
        public 主程序(游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser browser)
            : base()
        {
            DoubleClick += new System.EventHandler(主程序_DoubleClick);
            Closing += new System.ComponentModel.CancelEventHandler(主程序_Closing);
            SizeChanged += new System.EventHandler(主程序_SizeChanged);
            MouseUp += new System.Windows.Forms.MouseEventHandler(主程序_MouseUp);
            BackgroundImageChanged += new System.EventHandler(主程序_BackgroundImageChanged);
            DragDrop += new System.Windows.Forms.DragEventHandler(主程序_DragDrop);
            Load += new System.EventHandler(Form1_Load);
            MouseDown += new System.Windows.Forms.MouseEventHandler(主程序_MouseDown);
            this.homePage = "http://www.browserhome.example/browser_pc/newtab.php";
            this.YSStringArr = Strings.Split("/browser_pc/,br.portal.example", ",");
            this.newTabStringArr = Strings.Split("/browser_pc/newtab.php,br.portal.example", ",");
            this.skinPageStringArr = Strings.Split("/browser_pc/skin/index.php", ",");
            this.遮罩层 = null;
            this.form_收藏管理 = null;
            this.form_历史管理 = null;
            this.谷歌菜单 = null;
            this.谷歌菜单2 = null;
            this.loadingOK = 0;
            this.newTabOK = 0;
            this.ShowIng = 0;
            this.isRightMouseDown = 0;
            this.resizeOn = 1;
            this.mouseEventProxy = new global::Xilium.CefGlue.CefMouseEvent();
            this.isFullScreen = 0;
            this.Form_搜索框 = null;
            this.菜单 = null;
            this.starturl = "";
            this.startbrowser = null;
            this.opacity1 = 1f;
            this.layer_头像窗体 = null;
            this.Form_标签大图 = null;
            this.startbrowser = browser;
            this.InitializeComponent();
            {
                this.ShowSystemButtons = false;
                base.ShowIcon = false;
                this.CaptionOffset = new System.Drawing.Point(0, -1000);
                this.IconRectangle = new System.Drawing.Rectangle(0, -1000, 1, 1);
                this.ShowShadow = true;
                this.ShadowWidth = 18;
                this.ShadowColor = System.Drawing.Color.FromArgb(180, 50, 50, 50);
                this.BorderColor = System.Drawing.Color.FromArgb(90, 50, 50, 20);
                this.MoveMode = DSkin.Forms.MoveModes.Title;
                this.DoubleClickMaximized = false;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.IsLayeredWindowForm = true;
            }
        }
        /// <summary>
        /// Makes a tab around browser1, or around a new CefWebBrowser when browser1 is null, and
        /// wires its events. The result is never assigned, so this always returns null.
        /// </summary>
        public object Newtab(string url = "", 游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser browser1 = null)
        {
            object result = null;

            // A call made while another call is still inside returns at once without making a tab.
            // The flag is cleared again just before the return.
            if (this.newTabOK == 1) { return result; }
            this.newTabOK = 1;
            // The background parameter is added only when url is exactly the home page, compared
            // ordinally and case-sensitively. Any other address is left as given.
            if (Operators.CompareString(url, this.homePage, false) == 0)
            {
                // GetSetting reads the value the program stored with SaveSetting, or "" when it is
                // missing.
                var bkgUrl = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
                if (Strings.Trim(bkgUrl) == "")
                {
                    url = this.homePage;
                }
                else
                {
                    // EscapeDataString encodes the stored value whole. For example, C:\a b.jpg
                    // becomes ?bkg=C%3A%5Ca%20b.jpg.
                    url = this.homePage + "?bkg=" + Uri.EscapeDataString(bkgUrl);
                }
            }
            if (browser1 != null)
            {
                // this.browser is overwritten on every call and ends up holding the newest tab's
                // browser. The handlers below capture the local tab and events, so each one stays
                // with its own tab.
                this.browser = browser1;
            }
            else
            {
                this.browser = new 游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser();
            }

            this.browser.Dock = DockStyle.Fill;
            var tab = new TabState { Owner = this, Browser = this.browser, StartUrl = url };
            var events = new TabBrowserEvents { Browser = this.browser, Url = url, Owner = this };
            // LoadError and BeforeDownload go to the one shared instance for every tab. The other
            // events go to objects made per tab.
            this.browser.Browser_WebBrowser.LoadError += new System.EventHandler<global::Xilium.CefGlue.Demo.Browser.LoadErrorEventArgs>(SharedHandlers.Instance.OnLoadError);
            this.browser.Browser_WebBrowser.LoadingStateChanged += new System.EventHandler<global::Xilium.CefGlue.Demo.Browser.LoadingStateChangedEventArgs>(events.OnLoading);
            this.browser.Browser_WebBrowser.loadStart += new System.EventHandler<global::Xilium.CefGlue.Demo.Browser.loadStartEventArgs>(events.OnLoadStart);
            this.browser.Browser_WebBrowser.TargetUrlChanged += CefBrowserEx_With_events_TargetUrlChanged;
            this.browser.Browser_WebBrowser.BrowserNewWindow += CefBrowserEx_With_events_OpenPopup;
            this.browser.Browser_WebBrowser.AddressChanged += new System.EventHandler<global::Xilium.CefGlue.Demo.Browser.AddressChangedEventArgs>(events.OnAddressChanged);
            // Handlers run in the order they were added, so events.OnAddressChanged runs first.
            // Invoke then runs ShowAddress on the window's thread and blocks the raising thread
            // until it finishes.
            this.browser.Browser_WebBrowser.AddressChanged += (s, e) => Invoke(new g(new AddressUpdate(null) { Args = e, Tab = tab }.ShowAddress));
            this.browser.Browser_WebBrowser.TitleChanged += new System.EventHandler<global::Xilium.CefGlue.Demo.Browser.TitleChangedEventArgs>(events.OnTitleChanged);
            this.browser.Browser_WebBrowser.TitleChanged += (s, e) => Invoke(new g(new TitleUpdate(null) { Args = e, Tab = tab }.ShowTitle));
            this.browser.Browser_WebBrowser.LoadEnd += new System.EventHandler<global::Xilium.CefGlue.Demo.Browser.LoadEndEventArgs>(events.OnLoadEnd);
            this.browser.Browser_WebBrowser.FaviconUrlChange += new System.EventHandler<global::Xilium.CefGlue.Demo.Browser.FaviconUrlChangeEventArgs>(tab.OnFaviconUrlChange);
            this.browser.Browser_WebBrowser.BeforeContextMenu += tab.OnBeforeContextMenu;
            this.browser.Browser_WebBrowser.BeforeDownload += new System.EventHandler<global::Xilium.CefGlue.Demo.Browser.BeforeDownloadEventArgs>(SharedHandlers.Instance.OnBeforeDownload);
            this.browser.Browser_WebBrowser.JsDialog += CefBrowserEx_With_events_WebJSPromat;
            // As in 打开恢复页面, an exception while handing off OnCreateTabParts is dropped, and
            // newTabOK is still cleared below.
            try
            {
                功能函数_新_.MyThread(tab.OnCreateTabParts);
            }
            catch (Exception ex)
            {
            }
            this.newTabOK = 0;
            return result;
        }
        /// <summary>
        /// Applies the stored background picture and tab position.
        /// </summary>
        public void loadSetting()
        {
            var bkgPath = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "setting", "bkgPath", "");

            System.Drawing.Image image = null;
            try
            {
                // An empty or unreadable path throws here and leaves image null. Then new
                // Bitmap(null) throws and image3 stays null. Then image.Dispose() throws and is
                // caught. The background is left unchanged.
                image = System.Drawing.Image.FromFile(bkgPath);
            }
            catch (Exception ex)
            {

            }
            System.Drawing.Image image3 = null;
            try
            {
                // The picture is copied because Image.FromFile keeps its file locked until the
                // image is disposed. The copy lets the original be disposed and the file released.
                image3 = new System.Drawing.Bitmap(image);
            }
            catch (Exception ex)
            {
            }
            try
            {
                image.Dispose();
                if (image3 != null)
                {
                    this.BackgroundImage = image3;
                }
            }
            catch (Exception ex)
            {
            }
            var tabPosition = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "setting", "tabPosition", "");
            // An empty setting keeps the current tab position.
            if (Operators.CompareString(tabPosition, "", false) != 0)
            {
                setChromeTabPosition(tabPosition, 0);
            }
        }
        

        #region 窗体设计代码

        /// <summary>
        /// The browser of the most recently made tab, replaced by every Newtab call.
        /// </summary>
        private global::游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser browser;
        internal string homePage;
        internal string[] YSStringArr;
        internal string[] newTabStringArr;
        internal string[] skinPageStringArr;
        public 遮罩层 遮罩层;
        public form_收藏管理 form_收藏管理;
        public form_历史管理 form_历史管理;
        private layer_chrome菜单 谷歌菜单;
        private layer_chrome菜单2 谷歌菜单2;
        public int loadingOK;
        /// <summary>
        /// 1 while Newtab is running, 0 otherwise.
        /// </summary>
        public int newTabOK;
        private int ShowIng;
        private int isRightMouseDown;
        private MouseGestures.MouseGestures 识别器;
        private System.Drawing.Point mouseOff;
        private bool leftFlag;
        public int resizeOn;
        public global::Xilium.CefGlue.CefMouseEvent mouseEventProxy;
        public int isFullScreen;
        public Form_搜索框 Form_搜索框;
        private layer_菜单 菜单;
        private string starturl;
        private global::游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser startbrowser;
        private float opacity1;
        private layer_头像窗体 layer_头像窗体;
        public Form_标签大图 Form_标签大图;
        private System.ComponentModel.IContainer components;

        private DSkin.Controls.DSkinPanel _panel1;
        private 游隼浏览器.DSkinChrome.ChromeTab.ChromeTab _ChromeTab;
        private 按钮 _按钮1;
        private 按钮 _按钮2;
        private 按钮 _按钮3;
        private DSkin.Controls.DSkinLabel _Status;
        private DSkin.Controls.DSkinPanel _HeaderPanel;
        private 搜索框 _搜索框1;
        private DSkin.Controls.DSkinPanel _网址框Panel;
        private 按钮 _按钮8;
        private 按钮 _按钮9;
        private 按钮 _按钮10;
        private DSkin.Controls.DSkinPanel _Panel控制栏;
        private FavorBar _FavorBar1;
        private 按钮 _按钮4;
        private 按钮 _按钮5;
        private 按钮 _按钮6;
        private DSkin.Controls.DSkinContextMenuStrip _主菜单;
        private System.Windows.Forms.ToolStripMenuItem _复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _后退ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _查看源码ToolStripMenuItem;
        private DSkin.Controls.DSkinContextMenuStrip _标签栏菜单;
        private System.Windows.Forms.ToolStripMenuItem _关闭右侧菜单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem3;
        private DSkin.Controls.DSkinContextMenuStrip _文本框菜单;
        private System.Windows.Forms.ToolStripMenuItem _复制ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem _全选ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem _剪切ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _粘贴ToolStripMenuItem;
        private DSkin.Controls.DSkinContextMenuStrip _主菜单2;
        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem1;
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;
        private DSkin.Controls.DSkinPanel _logoPanel;
        private DSkin.Controls.DSkinButton _DSkinButton1;
        private DSkin.Controls.DSkinContextMenuStrip _恢复记录菜单;
        private DSkin.Controls.DSkinButton _logoButton;
        #endregion


    }
}
