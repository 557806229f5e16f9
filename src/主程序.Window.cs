/*
 * Sets up and runs the browser's main window: on load it reads settings, creates the overlay form
 * 遮罩层, restores saved window bounds, opens the first tabs and offers to restore tabs listed in
 * restore_list. 遮罩层 is a separate owned form that hosts the page tab control, so OnMove, OnResize
 * and the maximize toggle each copy panel1's bounds onto it in screen coordinates. WndProc
 * snapshots the overlay into panel1 before a minimize and uses resizeOn to gate base.OnResize.
 * ProcessCmdKey maps keyboard shortcuts onto the selected tab's CefBrowser, and 全屏 and 取消全屏 move
 * the browser control to the fullscreen form and back. Settings are read with Visual Basic
 * GetSetting under the "ysbrowser" application name, and most failures are swallowed with
 * SetProjectError and ClearProjectError pairs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器
{
	public partial class 主程序 : DSkin.Forms.DSkinForm
	{
		/// <summary>
		/// Order matters here: initBrowser must create 遮罩层 before the bounds block moves it, and
		/// the tab strip events must be wired before Newtab opens the first tabs.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
        {
            loadSetting(); // 加载配置
            initBrowser(); // 初始化浏览器内核
            init手势识别();

            // This block moves 遮罩层 when maximizing, so initBrowser must already have created it. If
            // any stored value fails integer conversion, the whole block is skipped, including the
            // maximize step, and the window keeps its current bounds.
            try
            {
                // max is kept as a string, so any value other than exactly "1" falls through to
                // the saved bounds. On a first run the keys are missing, GetSetting returns "",
                // and ToInteger of "" throws, so nothing in this block applies.
                var max = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "rectangle", "max", "");
                var x = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "rectangle", "l", ""));
                var y = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "rectangle", "t", ""));
                var height = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "rectangle", "h", ""));
                var width = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "rectangle", "w", ""));
                // The comparison is binary and case-sensitive, and the non-short-circuit &
                // evaluates both sides. MaximizedBounds is set to the working area so the
                // maximized window stops at the taskbar, and panel1 is widened to the full width
                // as in changeWindowStateClick's maximize branch.
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(max, "1", false) == 0 & !(this.WindowState == FormWindowState.Maximized))
                {
                    this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
                    this.WindowState = FormWindowState.Maximized;
                    this.panel1.Left = 0;
                    this.panel1.Width = Screen.PrimaryScreen.WorkingArea.Width;
                    try
                    {
                        this.遮罩层.Left = this.panel1.Left + this.Left;
                        this.遮罩层.Top = this.panel1.Top + this.Top;
                        this.遮罩层.Size = this.panel1.Size;
                    }
                    catch (Exception ex)
                    {
                        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                    }
                }
                else
                {
                    // The saved bounds are applied if any one of the four values is positive; all
                    // zero or negative keeps the designer bounds. For example l=0, t=0, w=800,
                    // h=600 gives an 800 by 600 window at (0, 0). SetBounds takes width before
                    // height, unlike the order they are read.
                    if (x > 0 | y > 0 | height > 0 | width > 0)
                    {
                        // Manual, so a start position applied after Load (as Mono does) keeps them.
                        this.StartPosition = FormStartPosition.Manual;
                        this.SetBounds(x, y, width, height);
                    }
                }

                // A window placed off the primary screen is recentered. For example a saved Left
                // of -1500 from a monitor to the left, or a Top of 1200 on a working area 1040
                // high, triggers CenterToScreen.
                if (this.Left < 0 | this.Top > Screen.PrimaryScreen.WorkingArea.Height)
                    this.CenterToScreen();
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            try
            {
                // AddMessageFilter registers the filter for the whole application thread, so it
                // sees messages for every window on that thread before they are dispatched.
                主程序.MessageFilter mf = new 主程序.MessageFilter();
                Application.AddMessageFilter(mf);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            this.FavorBar1.barClick += FavorBar1_barClick;
            this.按钮1._Hoverpic = ImageTool.ImageTool.颜色叠加(this.按钮1._Hoverpic, Color.White, 255);
            this.搜索框1.form = this;
            功能函数_新_.init菜单(this.标签栏菜单, true, false, 210);
            // count records whether starturl or startbrowser opened a tab; the home page is opened
            // only when neither did.
            int count = 0;
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.starturl, "", false) != 0)
            {
                this.Newtab(this.starturl, null);
                count++;
            }

            if (this.startbrowser != null)
            {
                this.Newtab("", this.startbrowser);
                count++;
            }

            if (count == 0)
            {
                var bkgUrl = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Trim(bkgUrl), "", false) == 0)
                {
                    Newtab(this.homePage, null);
                }
                else
                {
                    // The emptiness test uses the trimmed value, but the untrimmed value is
                    // appended. For example a homePage of "H" and a bkgUrl of "b.jpg" give
                    // "H?bkg=b.jpg". Ctrl+T in ProcessCmdKey builds the same address.
                    Newtab(this.homePage + "?bkg=" + bkgUrl, null);
                }
            }

            // form_收藏管理 and form_历史管理 are each created with this form passed in, and each is
            // followed by its own MouseMove, LocationChanged and SizeChanged handlers.
            this.form_收藏管理 = new form_收藏管理(this);
            this.MouseMove += this.主程序_MouseMove;
            this.LocationChanged += this.主程序_LocationChanged;
            this.SizeChanged += this.主程序_SizeChanged;
            this.form_历史管理 = new form_历史管理(this);
            this.MouseMove += this.主程序_MouseMove1;
            this.LocationChanged += this.主程序_LocationChanged1;
            this.SizeChanged += this.主程序_SizeChanged1;
            // restore_list holds comma-separated addresses. With five or fewer entries they are
            // reopened without asking; with six or more the user is asked first, with the count in
            // the message. Every path clears the key, so the same list is never offered twice. For
            // example "a,b" opens two tabs silently.
            string restore_list = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "restore_list", "restore_list", "");
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(restore_list, "", false) != 0)
            {
                var list = Microsoft.VisualBasic.Strings.Split(restore_list, ",", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                游隼浏览器.My.MyProject.Forms.Form_询问框.content = "上次有" + list.Length + "个未正常关闭的网页，是否恢复？";
                if (list.Length > 5)
                {
                    if (游隼浏览器.My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK)
                    {
                        for (int i = 0; i < list.Length; i++)
                            Newtab(list[i], null);
                        Microsoft.VisualBasic.Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", "");
                    }
                    else
                    {
                        Microsoft.VisualBasic.Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", ""); // 用户拒绝恢复网页，就要清下历史记录了
                    }
                }
                else
                {
                    for (int i = 0; i < list.Length; i++)
                        Newtab(list[i], null);
                    Microsoft.VisualBasic.Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", "");
                }
            }

            // The startup tip shows unless promote is "1". It is centered over the main window and
            // owned by 遮罩层, so it sits above the page overlay. For example, a 1000-wide window at
            // Left 100 and a 400-wide tip give the tip Left 400.
            string promote = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "onload", "promote", "");
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(promote, "1", false) != 0)
            {
                // The arithmetic is done in double and rounded with Math.Round's
                // round-half-to-even, and checked makes an overflow throw. For example Left 100,
                // Width 1000 and a tip 401 wide give 399.5, which rounds to 400.
                游隼浏览器.My.MyProject.Forms.layer_启动提示.Left = checked((int)Math.Round(this.Left + (this.Width - 游隼浏览器.My.MyProject.Forms.layer_启动提示.Width) / 2.0));
                游隼浏览器.My.MyProject.Forms.layer_启动提示.Top = checked((int)Math.Round(this.Top + (this.Height - 游隼浏览器.My.MyProject.Forms.layer_启动提示.Height) / 2.0));
                游隼浏览器.My.MyProject.Forms.layer_启动提示.Show(this.遮罩层);
                layer_启动提示.主程序 = this;
                游隼浏览器.My.MyProject.Forms.layer_启动提示.TopMost = true;
            }

            // loadingOK becomes 1 only when every earlier step has returned; an exception from an
            // unguarded step such as Newtab leaves it unchanged.
            this.loadingOK = 1;
        }

		/// <summary>
		/// Creates the gesture recognizer once and routes its Gesture event to 识别器_Gesture.
		/// </summary>
		private void init手势识别()
        {
            this.识别器 = new MouseGestures.MouseGestures(true);
            this.识别器.Gesture += this.识别器_Gesture;
        }

		/// <summary>
		/// Wires the tab strip events, creates and places 遮罩层, links the tab strip to the tab
		/// control inside 遮罩层 and, depending on a setting, adds the default-browser banner to the
		/// overlay.
		/// </summary>
		private void initBrowser()
        {
            this.ChromeTab.addClick += this.ChromeTab_addClick;
            this.ChromeTab.ItemRemove += this.ChromeTab_ItemRemove;
            this.ChromeTab.itemmousedown += this.ChromeTab_itemmousedown;
            this.ChromeTab.MouseDown += this.DSkinChrome_MouseDown;
            this.ChromeTab.MouseMove += this.ChromeTab_MouseMove;
            this.ChromeTab.MouseUp += this.ChromeTab_MouseUp;
            this.ChromeTab._mouseDoubleClick += this.ChromeTab_mouseDoubleClick;
            this.ChromeTab.ItemTabIndexChangedEven += this.ChromeTab_ItemTabIndexChanged;
            this.遮罩层 = 游隼浏览器.My.MyProject.Forms.遮罩层; // 窗体上层遮罩 为了监听浏览器内部鼠标事件
            // Showing 遮罩层 owned by this keeps it above the main window and makes it minimize and
            // restore with its owner. Its bounds copy panel1's, as in OnMove.
            this.遮罩层.Show(this);
            this.遮罩层.Left = this.panel1.Left + this.Left;
            this.遮罩层.Top = this.panel1.Top + this.Top;
            this.遮罩层.Size = this.panel1.Size;
            this.SizeChanged += this.主程序_SizeChanged2;

            // The tab strip drives the tab control hosted in 遮罩层, so page content is drawn on the
            // overlay rather than on this form.
            this.ChromeTab.ChromeTabControl = this.遮罩层.ChromeTab();
            string defaultBrowser = "";
            try
            {
                // If reading the setting fails, defaultBrowser stays "" and the banner is shown.
                defaultBrowser = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "browser", "default", "");
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            // The default-browser banner is added to 遮罩层 unless the setting is "1". Anchored left,
            // top and right, it keeps spanning 遮罩层's width as 遮罩层 resizes.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(defaultBrowser, "1", false) == 0)
            {
            }
            else
            {
                usercontrol_设为默认浏览器 uc = new usercontrol_设为默认浏览器();
                遮罩层.Controls.Add(uc);
                uc.Top = 0;
                uc.Left = 0;
                uc.Width = this.遮罩层.Width;
                uc.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                uc.BringToFront();
            }

        }

		/// <summary>
		/// 遮罩层 is a separate form laid over panel1 in screen coordinates, so it has to follow every
		/// move and resize. Its position is panel1's offset plus the form's. For example, a form at
		/// (100, 50) with panel1 at (1, 40) puts 遮罩层 at (101, 90). If this runs before initBrowser
		/// has set 遮罩层, the catch absorbs the resulting exception.
		/// </summary>
		protected override void OnMove(EventArgs e)
        {
            try
            {
                this.遮罩层.Left = this.panel1.Left + this.Left;
                this.遮罩层.Top = this.panel1.Top + this.Top;
                this.遮罩层.Size = this.panel1.Size;
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            // base.OnMove runs after 遮罩层 is placed, so Move and LocationChanged handlers see the
            // overlay already aligned.
            base.OnMove(e);
        }

		/// <summary>
		/// The overlay is realigned on every resize, but base.OnResize, which raises the Resize
		/// event and does the base class's resize handling, runs only while resizeOn is 1. WndProc
		/// sets resizeOn to 0 on the minimize command and back to 1 on the command compared with
		/// maximize.
		/// </summary>
		protected override void OnResize(EventArgs e)
        {
            try
            {
                this.遮罩层.Left = this.panel1.Left + this.Left;
                this.遮罩层.Top = this.panel1.Top + this.Top;
                this.遮罩层.Size = this.panel1.Size;
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            if (this.resizeOn == 1)
                base.OnResize(e);
        }


		private void Button1_Click(object sender, EventArgs e)
        {
        }

		private void Panel1_Paint(object sender, PaintEventArgs e)
        {
        }

		private void DSkinButton1_Click(object sender, EventArgs e)
        {
        }

		private void Button2_Click(object sender, EventArgs e)
        {
        }

		protected override void WndProc(ref Message m)
        {
            int maximize = 61728;

            if (m.Msg == 0x112)
            {
                // Before minimizing, the overlay 遮罩层 is captured into panel1's background, so panel1
                // shows a still image of the page. resizeOn is cleared first, so base.OnResize is
                // skipped until a restore command sets it again. The system command still reaches
                // base.WndProc, so the window minimizes even if the capture fails.
                if (m.WParam.ToInt32() == 61472) // 最小化的时候
                {
                    this.resizeOn = 0;
                    try
                    {
                        var rect = default(GetFormDemo.Comm.RECT);
                        var sc = new GetFormDemo.Comm.窗体截图类();
                        // panel1's client rectangle starts at (0, 0) in panel coordinates, and it
                        // is applied to 遮罩层's window because the overlay is kept the same size as
                        // panel1.
                        sc.SetRECT(ref rect, this.panel1.ClientRectangle.Left, this.panel1.ClientRectangle.Bottom, this.panel1.ClientRectangle.Right, this.panel1.ClientRectangle.Top);
                        var windowImg = sc.CaptureWindow(this.遮罩层.Handle, rect);
                        this.panel1.BackgroundImageLayout = ImageLayout.None;
                        // ImageLayout.None draws the snapshot at panel1's top-left corner without
                        // scaling, matching where the overlay covered it.
                        this.panel1.BackgroundImage = windowImg;
                        GC.Collect();
                        this.WindowState = FormWindowState.Minimized;
                    }
                    catch (Exception ex)
                    {
                        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                    }
                }

                // resizeOn is set before base.WndProc handles the command, so the OnResize calls
                // caused by that command already reach base.OnResize.
                if (m.WParam.ToInt32() == maximize) // 还原的时候
                {
                    this.resizeOn = 1;
                }
            }
            base.WndProc(ref m);
        }

		/// <summary>
		/// Captures the page overlay the same way as the minimize path in WndProc, and returns the
		/// image, or null if anything throws, including when 遮罩层 has not been created yet.
		/// </summary>
		public Image getWebImage()
        {
            try
            {
                var rect = default(GetFormDemo.Comm.RECT);
                GetFormDemo.Comm.窗体截图类 sc = new GetFormDemo.Comm.窗体截图类();
                sc.SetRECT(ref rect, this.panel1.ClientRectangle.Left, this.panel1.ClientRectangle.Bottom, this.panel1.ClientRectangle.Right, this.panel1.ClientRectangle.Top);
                return sc.CaptureWindow(this.遮罩层.Handle, rect);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                return null;
            }
        }

		/// <summary>
		/// This always returns false, so every key, handled or not, continues through normal key
		/// processing. Each browser shortcut acts on the selected tab's browser.
		/// </summary>
		/// <summary>
		/// Shows the search form, created once and reused, at 遮罩层's top-left corner, and runs a find
		/// with its current text at once (Ctrl+F and the main menu's find row).
		/// </summary>
		internal void 打开查找框()
        {
            // The search form is created on first use and then reused, so its text box keeps the
            // last search between openings.
            if (this.Form_搜索框 == null)
                this.Form_搜索框 = new Form_搜索框(this);
            Form_搜索框.Left = this.遮罩层.Left;
            Form_搜索框.Top = this.遮罩层.Top;
            this.Form_搜索框.Show(this);
            if (this.Form_搜索框.mh != null)
                this.Form_搜索框.mh.Enabled = true;
            // The CEF find runs forward and ignores case, with the last argument marking it as a
            // continued search.
            this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, this.Form_搜索框.DSkinTextBox1.Text, true, false, true);
        }

		/// <summary>
		/// keyData holds the key plus its modifier flags, so each case matches one exact
		/// combination; Ctrl+Shift+T does not hit the Ctrl+T case. Most cases act on
		/// ChromeTab.SelectedItem directly.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F5:
                    {
                        this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.Reload();
                        break;
                    }

                case Keys.F5 | Keys.Control:
                    {
                        // Ctrl+F5 reloads while bypassing the cache, unlike plain F5.
                        this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
                        break;
                    }

                case Keys.F | Keys.Control:
                    {
                        // ctrl+f快捷键
                        打开查找框();
                        break;
                    }

                case Keys.T | Keys.Control:
                    {
                        string bkgUrl = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Trim(bkgUrl), "", false) == 0)
                        {
                            this.Newtab(this.homePage, null);
                        }
                        else
                        {
                            Newtab(this.homePage + "?bkg=" + bkgUrl, null);
                        }
                        // ctrl+t
                        break;
                    }

                case Keys.T | Keys.Control | Keys.Shift:
                    {
                        打开恢复页面();
                        break;
                    }

                case Keys.W | Keys.Control:
                    {
                        // The last tab is never closed this way: with one tab open Ctrl+W does
                        // nothing.
                        if (ChromeTab.ChromeTabItems.Count > 1)
                            this.ChromeTab.DelItem(this.ChromeTab.SelectedItem);
                        // ctrl+w快捷键
                        break;
                    }

                case Keys.Add | Keys.Control:
                    {
                        // Keys.Add is the numeric keypad plus. Each press moves the CEF zoom level
                        // by one step from its current value.
                        this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().GetZoomLevel() + 1.0d);
                        break;
                    }

                case Keys.Subtract | Keys.Control:
                    {
                        this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().GetZoomLevel() - 1.0d);
                        break;
                    }

                case Keys.D0 | Keys.Control:
                    {
                        // Keys.D0 is the top-row zero, and zoom level 0 is CEF's default size.
                        this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(0.0d);
                        break;
                    }

                case Keys.T | Keys.Alt:
                    {
                        try
                        {
                            // Form_标签大图 is created once, then laid exactly over 遮罩层 each time it
                            // opens; any failure here is swallowed.
                            if (this.Form_标签大图 == null)
                                this.Form_标签大图 = new Form_标签大图(this);
                            this.Form_标签大图.Size = this.遮罩层.Size;
                            this.Form_标签大图.Location = this.遮罩层.Location;
                            this.Form_标签大图.Show(this);
                            this.Form_标签大图.mh.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                        }
                        break;
                    }

                case Keys.A | Keys.Control | Keys.Alt:
                    {
                        // The using disposes the capture tool after the dialog closes; the image
                        // goes to the clipboard only when the dialog returns OK.
                        using (var captureTool = new CSharpWin_JD.CaptureImage.CaptureImageTool())
                        if (captureTool.ShowDialog() == DialogResult.OK)
                        {
                            Image capturedImage = captureTool.Image;
                            Clipboard.SetImage(capturedImage);
                        }
                        break;
                    }

                case Keys.Escape: // 退出
                    {
                        // Escape always stops the current page's loading, and also leaves full
                        // screen when isFullScreen is 1.
                        this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.StopLoad();
                        if (this.isFullScreen == 1)
                            this.取消全屏();
                        break;
                    }

                case Keys.F11:
                    {
                        // isFullScreen is a 0/1 flag set only by 全屏 and 取消全屏, so F11 toggles
                        // between them.
                        if (this.isFullScreen == 0)
                            this.全屏();
                        else
                            this.取消全屏();
                        break;
                    }
            }

            return false;
        }

		/// <summary>
		/// Moves the browser control that 全屏 placed on the fullscreen form back into the overlay's
		/// currently selected tab page, then hides the fullscreen form. isFullScreen is cleared
		/// last, so if any step throws, the flag stays 1.
		/// </summary>
		public void 取消全屏()
        {
            try
            {
                var c = 游隼浏览器.My.MyProject.Forms.fullscreen.Controls[0];
                c.Parent = this.遮罩层.ChromeTab().SelectedTab;
                游隼浏览器.My.MyProject.Forms.fullscreen.Hide();
                this.isFullScreen = 0;
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

		/// <summary>
		/// Reparents the selected tab's browser control onto a borderless, maximized, topmost
		/// fullscreen form, sizing it after the maximize so it fills the form, then shows the
		/// full-screen tip. The tip is centered horizontally on the working area at Top 220; for
		/// example a 1920-wide area and a 300-wide tip give Left 810.
		/// </summary>
		public void 全屏()
        {
            var i = this.ChromeTab.SelectedItem.cefBrowser;
            游隼浏览器.My.MyProject.Forms.fullscreen.FormBorderStyle = FormBorderStyle.None;
            游隼浏览器.My.MyProject.Forms.fullscreen.WindowState = FormWindowState.Maximized;
            i.Parent = 游隼浏览器.My.MyProject.Forms.fullscreen;
            i.Size = 游隼浏览器.My.MyProject.Forms.fullscreen.Size;
            i.Left = 0;
            i.Top = 0;
            游隼浏览器.My.MyProject.Forms.fullscreen.TopMost = true;
            游隼浏览器.My.MyProject.Forms.fullscreen.Show();
            this.isFullScreen = 1;
            游隼浏览器.My.MyProject.Forms.tip_Full_Screen.Show(this);
            游隼浏览器.My.MyProject.Forms.tip_Full_Screen.Left = checked((int)Math.Round((Screen.PrimaryScreen.WorkingArea.Width - 游隼浏览器.My.MyProject.Forms.tip_Full_Screen.Width) / 2.0));
            游隼浏览器.My.MyProject.Forms.tip_Full_Screen.Top = 220;
        }

		private void 主程序_DoubleClick(object sender, EventArgs e)
        {
            this.changeWindowStateClick();
        }

		/// <summary>
		/// Closing with more than one tab open asks for confirmation first; with one tab the form
		/// closes at once.
		/// </summary>
		internal void 按钮1_myClick()
        {
            if (ChromeTab.ChromeTabItems.Count > 1)
            {
                游隼浏览器.My.MyProject.Forms.Form_询问框.content = "当前多个标签未关闭，确定要退出吗？";
                if (游隼浏览器.My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
		/// <summary>
		/// Setting WindowState directly does not send a system command, so the snapshot and
		/// resizeOn branch in WndProc does not run for this minimize.
		/// </summary>
		private void 按钮3_myClick()
        {
            this.WindowState = FormWindowState.Minimized;
        }

		/// <summary>
		/// Reloads the home page into the current tab instead of opening a new one, building the
		/// address as Newtab's callers do; failures are swallowed.
		/// </summary>
		private void 按钮7_myClick()
        {
            try
            {
                string bkgUrl = Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Trim(bkgUrl), "", false) == 0)
                {
                    this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(this.homePage);
                }
                else
                {
                    this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(this.homePage + "?bkg=" + bkgUrl);
                }
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }
		private void 按钮4_myClick()
        {
            try
            {
                // GoForward is called without checking whether there is a page to go forward to;
                // any exception is swallowed.
                this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

		private void 按钮5_myClick()
        {
        }

		private void 按钮2_myClick()
        {
            this.changeWindowStateClick();
        }

		/// <summary>
		/// Toggles between maximized and normal and updates 按钮2's icon to match. MaximizedBounds is
		/// reset to the working area on every call so a maximize stops at the taskbar.
		/// </summary>
		private void changeWindowStateClick()
        {
            this.ResizeRedraw = false;
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                this.panel1.Left = 1;
                // In the normal state panel1 leaves one pixel on each side; for example a form
                // 1000 wide gives panel1 Left 1 and Width 998.
                this.panel1.Width = checked(this.Width - 2);
                if (this.BackgroundImage != null)
                {
                    // The icon is tinted white when ColorSlantsDarkOrBright returns true for the
                    // background's average colour, and black otherwise; with no background image
                    // the untinted icon is used. The hover picture is always untinted.
                    if (DSkin.Common.SkinTools.ColorSlantsDarkOrBright(DSkin.Common.BitmapHelper.GetImageAverageColor(this.BackgroundImage)))
                    {
                        this.按钮2._pic = ImageTool.ImageTool.颜色叠加(游隼浏览器.My.Resources.Resources.max, Color.White, 255);
                    }
                    else
                    {
                        this.按钮2._pic = ImageTool.ImageTool.颜色叠加(游隼浏览器.My.Resources.Resources.max, Color.Black, 255);
                    }
                }
                else
                {
                    this.按钮2._pic = 游隼浏览器.My.Resources.Resources.max;
                }

                this.按钮2._Hoverpic = 游隼浏览器.My.Resources.Resources.max;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
                // Maximized, panel1 spans the full working-area width from Left 0, and the overlay
                // is realigned to it at once.
                this.panel1.Left = 0;
                this.panel1.Width = Screen.PrimaryScreen.WorkingArea.Width;
                try
                {
                    this.遮罩层.Left = this.panel1.Left + this.Left;
                    this.遮罩层.Top = this.panel1.Top + this.Top;
                    this.遮罩层.Size = this.panel1.Size;
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }

                if (this.BackgroundImage != null)
                {
                    if (DSkin.Common.SkinTools.ColorSlantsDarkOrBright(DSkin.Common.BitmapHelper.GetImageAverageColor(this.BackgroundImage)))
                    {
                        this.按钮2._pic = ImageTool.ImageTool.颜色叠加(游隼浏览器.My.Resources.Resources.normal, Color.White, 255);
                    }
                    else
                    {
                        this.按钮2._pic = ImageTool.ImageTool.颜色叠加(游隼浏览器.My.Resources.Resources.normal, Color.Black, 255);
                    }
                }
                else
                {
                    this.按钮2._pic = 游隼浏览器.My.Resources.Resources.normal;
                }

                this.按钮2._Hoverpic = 游隼浏览器.My.Resources.Resources.normal;
            }

        }
		private void 按钮6_myClick_1()
        {
            // Same action as Ctrl+F5: reload while bypassing the cache.
            this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
        }
	}
}
