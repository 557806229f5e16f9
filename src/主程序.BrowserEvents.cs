/*
 * Handles mouse gestures, window dragging, tab-bar clicks and per-tab CEF browser events for the
 * main browser form 主程序. Gestures and tab-bar handlers act on ChromeTab.SelectedItem.
 * TabBrowserEvents pairs one Browser with its Owner form and reacts to that browser's loading,
 * address, title and load-end events. Work is passed to 功能函数_新_.MyThread, and UI changes go back
 * through Owner.Invoke so they run on the form's thread. The favorites star is set by scanning
 * favorite.xml for the page URL followed by "[]", and dragging needs DSkinChrome_MouseDown to set
 * mouseOff and leftFlag before MouseMove uses them.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Text;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MouseGestures;
using Xilium.CefGlue;
using Xilium.CefGlue.Demo.Browser;
using 游隼浏览器.My;
using 游隼浏览器.Xilium.CefGlue.Demo;

namespace 游隼浏览器
{
    public partial class 主程序 : DSkinForm
    {
        /// <summary>
        /// Maps the recognised motion string to an action on the selected tab's browser. Each case
        /// first shows the tip_Full_Screen hint. A motion string not listed here, such as "UD",
        /// matches no case and does nothing.
        /// </summary>
        private void ChromeTab_gestures(object sender, MouseGestureEventArgs e)
        {
            // Motions is compared as an exact, case-sensitive string, so "R" and "RL" are
            // different gestures.
            var gesture = e.Gesture.Motions;
            switch (gesture)
            {
                // A single rightward stroke shows the hint for 150 and goes forward in history.
                // The other cases use 500.
                case "R":
                    {
                        My.MyProject.Forms.tip_Full_Screen.消失间隔 = 150;
                        My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：前进 → ";
                        // Centres the hint horizontally over the form. For example, Left 100,
                        // Width 1000 and a hint 200 wide give 100 + 400 = 500; checked makes an
                        // out-of-range result throw instead of wrapping.
                        My.MyProject.Forms.tip_Full_Screen.Left = checked((int)Math.Round(Left + (Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0));
                        // Places the hint two thirds of the way down the form. For example, Top 50
                        // and Height 900 give 50 + 600 = 650.
                        My.MyProject.Forms.tip_Full_Screen.Top = checked((int)Math.Round(Top + Height / 3.0 * 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Show(this);
                        ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
                        break;
                    }

                case "L":
                    {
                        My.MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                        My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：后退 ← ";
                        My.MyProject.Forms.tip_Full_Screen.Left = checked((int)Math.Round(Left + (Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Top = checked((int)Math.Round(Top + Height / 3.0 * 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Show(this);
                        ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
                        break;
                    }

                // The script reads the current vertical scroll from documentElement, or from body
                // when documentElement.scrollTop is zero or missing, and scrolls to 150 pixels
                // below it. For example, scrollTop 300 scrolls to 450.
                case "D":
                    {
                        My.MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                        My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：向下 ↓ ";
                        My.MyProject.Forms.tip_Full_Screen.Left = checked((int)Math.Round(Left + (Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Top = checked((int)Math.Round(Top + Height / 3.0 * 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Show(this);
                        // The frame's own Url is passed as the script URL and 0 as the start line,
                        // so errors are reported against the page itself.
                        ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ExecuteJavaScript("     var t, l, w, h;       if (document.documentElement && document.documentElement.scrollTop) {         t = document.documentElement.scrollTop;         l = document.documentElement.scrollLeft;         w = document.documentElement.scrollWidth;         h = document.documentElement.scrollHeight;     } else if (document.body) {         t = document.body.scrollTop;         l = document.body.scrollLeft;         w = document.body.scrollWidth;         h = document.body.scrollHeight;     }  window.scrollTo(0,t  +   150);", ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, 0);
                        break;
                    }

                // Mirrors the "D" case but scrolls 150 pixels up. It leaves 消失间隔 at whatever value
                // the last gesture set.
                case "U":
                    {
                        My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：向上 ↑ ";
                        My.MyProject.Forms.tip_Full_Screen.Left = checked((int)Math.Round(Left + (Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Top = checked((int)Math.Round(Top + Height / 3.0 * 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Show(this);
                        ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ExecuteJavaScript("     var t, l, w, h;       if (document.documentElement && document.documentElement.scrollTop) {         t = document.documentElement.scrollTop;         l = document.documentElement.scrollLeft;         w = document.documentElement.scrollWidth;         h = document.documentElement.scrollHeight;     } else if (document.body) {         t = document.body.scrollTop;         l = document.body.scrollLeft;         w = document.body.scrollWidth;         h = document.body.scrollHeight;     }  window.scrollTo(0,t-150);", ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, 0);
                        break;
                    }

                // Both "RL" and "LR" reload the page while ignoring the cache, and both show the
                // same hint.
                case "RL":
                    {
                        My.MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                        My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：刷新 ←→";
                        My.MyProject.Forms.tip_Full_Screen.Left = checked((int)Math.Round(Left + (Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Top = checked((int)Math.Round(Top + Height / 3.0 * 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Show(this);
                        ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
                        break;
                    }

                case "LR":
                    {
                        My.MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                        My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：刷新 ←→";
                        My.MyProject.Forms.tip_Full_Screen.Left = checked((int)Math.Round(Left + (Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Top = checked((int)Math.Round(Top + Height / 3.0 * 2.0));
                        My.MyProject.Forms.tip_Full_Screen.Show(this);
                        ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens homePage in a new tab. A non-blank bkgUrl stored in the ysbrowser/setting section
        /// is appended as the bkg query parameter.
        /// </summary>
        internal void OpenHomePage()
        {
            // Interaction.GetSetting reads the Visual Basic per-user settings store and returns ""
            // when the key is absent.
            string bkgUrl = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
            // A value made only of spaces also counts as blank after Trim, so it opens plain
            // homePage.
            if (Strings.Trim(bkgUrl) == "")
            {
                Newtab(homePage, null);
            }
            else
            {
                // The value is appended as stored, without URL encoding. For example, "a.jpg"
                // gives homePage + "?bkg=a.jpg".
                Newtab(homePage + "?bkg=" + bkgUrl, null);
            }
        }

        /// <summary>
        /// As an IMessageFilter, it sees window messages only after it has been added to the
        /// application's filter list.
        /// </summary>
        public class MessageFilter : IMessageFilter
        {
            bool IMessageFilter.PreFilterMessage(ref Message m)
            {
                // 0x20A is WM_MOUSEWHEEL. Giving CEF focus first lets the wheel scroll the page in
                // the selected tab.
                if ((m.Msg == 0x20a))
                {
                    try
                    {
                        // The filter reaches the form through the static 入口函数.主程序, so it acts on
                        // whichever tab is selected when the wheel turns.
                        if (!入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Focused)
                        {
                            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetFocus(true);
                        }

                        // Every path returns false, so the wheel message is still dispatched
                        // normally. Any exception, such as a missing selected tab, is ignored.
                        return false;
                    }
                    catch (Exception ex)
                    {
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Receives a string from CEF and displays it as a page in the selected tab.
        /// </summary>
        public class myCefVisitor : CefStringVisitor
        {
            protected override void Visit(string value)
            {
                // LoadString replaces the main frame's content with the received text under the
                // pseudo-URL "viewSource:查看源码". That URL is the one the address box and title
                // handlers will see.
                入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadString(value, "viewSource:查看源码");
            }
        }

        /// <summary>
        /// Adds no overrides to CefClient.
        /// </summary>
        public class myCefClient : CefClient
        {
        }

        /// <summary>
        /// Forwards the URL to Newtab; the name argument is not used.
        /// </summary>
        public void ChromeTab_NewTab(string url, string name)
        {
            this.Newtab(url, null);
        }

        /// <summary>
        /// Moves the selected tab's address box and control bar into the form's shared panels. Each
        /// move clears its panel first so only one tab's control is hosted there at a time.
        /// </summary>
        private void ChromeTab_Reload(string url, string name)
        {
            try
            {
                this.网址框Panel.Controls.Clear();
                this.ChromeTab.SelectedItem.网址框.Parent = this.网址框Panel;
            }
            catch (Exception ex1)
            {
            }

            // The two moves are in separate try blocks, so a failure with the address box does not
            // stop the control bar from being moved.
            try
            {
                this.Panel控制栏.Controls.Clear();
                this.ChromeTab.SelectedItem.控制栏.Parent = this.Panel控制栏;
            }
            catch (Exception ex)
            {
            }

            功能函数_新_.MyThread(delegate
            {
            });
        }

        /// <summary>
        /// Re-hosts the selected tab's address box and control bar, opens the tab menu on a right
        /// click, and updates the window caption.
        /// </summary>
        private void ChromeTab_MouseDown(MouseEventArgs e)
        {
            try
            {
                this.网址框Panel.Controls.Clear();
                this.ChromeTab.SelectedItem.网址框.Parent = this.网址框Panel;
            }
            catch (Exception ex1)
            {
            }

            try
            {
                this.Panel控制栏.Controls.Clear();
                this.ChromeTab.SelectedItem.控制栏.Parent = this.Panel控制栏;
            }
            catch (Exception ex)
            {
            }

            // The menu opens at the current screen cursor position, not at e's coordinates.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.标签栏菜单.Show(System.Windows.Forms.Cursor.Position);
            }

            // The caption is updated only when at least one tab exists, so SelectedItem is read
            // only then. For example, a title of "Home" gives "Home - 游隼浏览器".
            if ((this.ChromeTab.ChromeTabItems.Count >= 1))
            {
                this.Text = this.ChromeTab.SelectedItem.Title + " - 游隼浏览器";
            }
        }

        /// <summary>
        /// Starts a window drag on a left press over the tab strip, then does the same re-hosting,
        /// menu and caption work as ChromeTab_MouseDown, apart from the control bar.
        /// </summary>
        private void DSkinChrome_MouseDown(object sender, MouseEventArgs e)
        {
            // When canMoveMode is 0, the handler returns before anything else, so there is no
            // drag, re-hosting, menu or caption update.
            if ((this.ChromeTab.canMoveMode == 0))
            {
                return;
            }

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The grab point is stored as a negated form-relative offset: e.X is relative to
                // ChromeTab, so ChromeTab.Left is added before negating. The cursor position plus
                // this offset is the new form Location. For example, ChromeTab.Left = 10 and a
                // click at X = 40 give an offset of -50, and a cursor at screen X 600 puts the
                // form's Left at 550.
                this.mouseOff = new Point(checked(-e.X - this.ChromeTab.Left), checked(-e.Y - this.ChromeTab.Top));
                // leftFlag stays true until DSkinChrome_MouseUp, and while it is set every
                // MouseMove repositions the form.
                this.leftFlag = true;
            }

            try
            {
                this.网址框Panel.Controls.Clear();
                this.ChromeTab.SelectedItem.网址框.Parent = this.网址框Panel;
            }
            catch (Exception ex1)
            {
            }

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.标签栏菜单.Show(System.Windows.Forms.Cursor.Position);
            }

            if ((this.ChromeTab.ChromeTabItems.Count >= 1))
            {
                this.Text = this.ChromeTab.SelectedItem.Title + " - 游隼浏览器";
            }
        }

        /// <summary>
        /// Moves the form so that the grab point stays under the cursor, using the offset stored by
        /// DSkinChrome_MouseDown.
        /// </summary>
        private void DSkinChrome_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.leftFlag)
            {
                // Control.MousePosition is in screen coordinates, which matches the form's
                // Location.
                Point p = Control.MousePosition;
                p.Offset(this.mouseOff.X, this.mouseOff.Y);
                Location = p;
            }
        }

        /// <summary>
        /// Ends the drag so later mouse moves no longer move the form.
        /// </summary>
        private void DSkinChrome_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.leftFlag)
                this.leftFlag = false;
        }

        /// <summary>
        /// Calls changeWindowStateClick only for double clicks to the right of the area estimated
        /// for the tabs. It needs at least one tab, because it reads ChromeTabItems[0].Width.
        /// </summary>
        private void ChromeTab_DoubleClick()
        {
            var p = System.Windows.Forms.Cursor.Position;
            // The threshold is Left plus tab count × first tab width × 2. For example, Left 100
            // with 3 tabs 150 wide gives 1000, so a click at screen X 1100 triggers and one at 900
            // does not.
            if (Conversion.Int(p.X) > Conversion.Int(checked(Left + ChromeTab.ChromeTabItems.Count * ChromeTab.ChromeTabItems[0].Width * 2)))
            {
                changeWindowStateClick();
            }
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            try
            {
                // Keeps 遮罩层 overlaid on panel1 in screen coordinates. Errors are ignored, for
                // example before 遮罩层 exists.
                遮罩层.Left = checked(panel1.Left + Left);
                遮罩层.Top = checked(panel1.Top + Top);
                遮罩层.Size = panel1.Size;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event-handler wrapper, so CheckHistoryInvoke can be wired to an event or called with
        /// nulls.
        /// </summary>
        private void CheckHistory(object sender, EventArgs e)
        {
            CheckHistoryInvoke();
        }

        /// <summary>
        /// Sets the favorites star for the selected tab by searching favorite.xml for its
        /// main-frame URL.
        /// </summary>
        private void CheckHistoryInvoke()
        {
            string pageUrl = ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url.ToString();
            Array favorites = XML.readXML("favorite.xml");
            var found = 0;
            // The scan stops at the first hit. An empty array leaves found at 0, which shows the
            // plain star.
            for (var i = 0; i <= (favorites.Length - 1); i++)
            {
                if ((Strings.InStr(Conversions.ToString(favorites.GetValue(i)), (pageUrl + @"[]"), Microsoft.VisualBasic.CompareMethod.Binary) != 0))
                {
                    found = 1;
                    break;
                }
            }

            // Only the image change runs through Invoke. The file read and the scan happen on the
            // calling thread.
            this.Invoke(new g(delegate()
            {
                if ((found == 1))
                {
                    this.ChromeTab.favoriteBtn.Image = My.Resources.Resources.favorite_00;
                }
                else
                {
                    this.ChromeTab.favoriteBtn.Image = My.Resources.Resources.favorite;
                }
            }));
        }

        internal sealed partial class TabBrowserEvents
        {
            /// <summary>
            /// The browser whose events this object receives. All UI updates below target this
            /// browser's ChromeTabItem and ChromeTab, not necessarily the selected tab.
            /// </summary>
            public 游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser Browser;
            public string Url;
            /// <summary>
            /// The main form, used both for Invoke and for its shared arrays and methods.
            /// </summary>
            public 主程序 Owner;

            /// <summary>
            /// Forwards the loading-state change, with this Browser, to
            /// Owner.WebBrowser_LoadingStateChange through 功能函数_新_.MyThread.
            /// </summary>
            internal void OnLoading(object sender, LoadingStateChangedEventArgs e)
            {
                功能函数_新_.MyThread(delegate
                {
                    Owner.WebBrowser_LoadingStateChange(Browser, sender, e);
                });
            }

            internal void OnLoadStart(object sender, loadStartEventArgs e)
            {
                功能函数_新_.MyThread(delegate
                {
                    // A site whose icon can't be had (null) is reported in a message box. Otherwise
                    // the page image is taken and set as the selected tab's background. Errors are
                    // swallowed.
                    var IsCache = mod_WebPic.getCacheImage(Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, 1);
                    // The image lookup happens before Owner.Invoke, so only the handling of its
                    // result runs on the form's thread.
                    Owner.Invoke(new g(delegate()
                    {
                        var IsCache1 = IsCache;
                        try
                        {
                            if ((IsCache1 == null))
                            {
                                My_Message_Box.Show(IsCache.ToString());
                            }
                            else
                            {
                                var s = mod_WebPic.get_Web_Image(Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, 0, 0, Browser);
                                Owner.ChromeTab.SelectedItem.pictureBoxBackGround.Image = mod_Process.ByteArrayToImage(s);
                            }
                        }
                        catch (Exception ex1)
                        {
                        }
                    }));
                });
            }

            /// <summary>
            /// Refreshes the address box and favorites star when this browser's address changes.
            /// Addresses that match Owner.YSStringArr only have their URL shown in the address box.
            /// </summary>
            internal void OnAddressChanged(object sender, AddressChangedEventArgs e)
            {
                // instrArraySub returning a value above zero is treated as a match. Its result is
                // compared only with zero here.
                if ((功能函数_新_.instrArraySub(Owner.YSStringArr, e.Address) > 0))
                {
                    Owner.Invoke(new g(delegate()
                    {
                        Browser.ChromeTabItem.网址框.setWebInfo(Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, "");
                    }));
                }
                else
                {
                    // CheckHistory acts on the selected tab. The thread below repeats the check
                    // for this Browser's own URL and updates its ChromeTab's star, so both end up
                    // consistent when this tab is selected.
                    Owner.Invoke(new g(delegate()
                    {
                        Owner.CheckHistory(null, null);
                    }));
                    // Same favorite.xml substring test as CheckHistoryInvoke, but reading the URL
                    // from this Browser. Errors while setting the image are ignored.
                    功能函数_新_.MyThread(delegate
                    {
                        var url = Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url.ToString();
                        var favorites = XML.readXML("favorite.xml");
                        var found = 0;
                        for (var i = 0; i <= (favorites.Length - 1); i++)
                        {
                            if ((Strings.InStr(Conversions.ToString(favorites.GetValue(i)), (url + @"[]"), Microsoft.VisualBasic.CompareMethod.Binary) != 0))
                            {
                                found = 1;
                                break;
                            }
                        }

                        Owner.Invoke(new g(delegate()
                        {
                            try
                            {
                                if ((found == 1))
                                {
                                    Browser.ChromeTab.favoriteBtn.Image = My.Resources.Resources.favorite_00;
                                }
                                else
                                {
                                    Browser.ChromeTab.favoriteBtn.Image = My.Resources.Resources.favorite;
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }));
                    });

                    // Looks up a site name and tag for the page's domain and shows them in this
                    // tab's address box.
                    功能函数_新_.MyThread(delegate
                    {
                        var url = Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                        var thisDomain = mod_WebPic.regexdom(url);
                        thisDomain = thisDomain.Replace("http://", "");
                        thisDomain = thisDomain.Replace("https://", "");
                        thisDomain = Strings.Trim(thisDomain.Replace("/", ""));
                        // New-tab pages skip the remote lookup and show the fixed label 新标签页.
                        if ((功能函数_新_.instrArraySub(Owner.newTabStringArr, url) > 0))
                        {
                            Owner.Invoke(new g(delegate
                            {
                                Browser.ChromeTabItem.网址框.setWebInfo("新标签页", "");
                            }));
                        }
                        else
                        {
                            // The reply from getCode2 goes through Encoding.Default in both
                            // directions before it is parsed, so the text is limited to what the
                            // system code page can represent.
                            byte[] byte1 = Encoding.Default.GetBytes(mod_WebPic.getCode2("http://name.ie.2345.com/nameplate.php?domain=" + thisDomain));
                            string pageCode = Encoding.Default.GetString(byte1);
                            // Only replies containing "success" (case-sensitive) are parsed.
                            // Anything else clears the tag and name.
                            if ((Strings.InStr(pageCode, "success", Microsoft.VisualBasic.CompareMethod.Binary) != 0))
                            {
                                // The site name is the text after the first "\"data\":[\"" and
                                // before the next "\",\"". A reply without that marker gives an
                                // empty name.
                                var data = Strings.Split(mod_WebPic.Unicode2Chinese(pageCode), "\"data\":[\"", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                                var websitename = data.Length > 1 ? Strings.Split(data[1], "\",\"", -1, Microsoft.VisualBasic.CompareMethod.Binary)[0] : "";
                                // The tag is the text between the first <em> and </em> inside the
                                // site name. For example, "<em>Tag</em>Name" yields "Tag", and
                                // both strings go to setWebInfo. A name without <em> has no tag.
                                var tag = Strings.Split(websitename, "<em>", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                                var tagstring = tag.Length > 1 ? Strings.Split(tag[1], "</em>", -1, Microsoft.VisualBasic.CompareMethod.Binary)[0] : "";
                                Owner.Invoke(new g(delegate
                                {
                                    Browser.ChromeTabItem.网址框.setWebInfo(tagstring, websitename);
                                }));
                            }
                            else
                            {
                                // Both fields are set to empty, so a failed lookup leaves no stale
                                // text from the previous site.
                                Owner.Invoke(new g(delegate
                                {
                                    Browser.ChromeTabItem.网址框.setWebInfo("", "");
                                }));
                            }
                        }
                    });
                }
            }

            /// <summary>
            /// Sets this tab's title on the form's thread. New-tab pages get the fixed title 打开新标签页
            /// instead of the page's own title.
            /// </summary>
            internal void OnTitleChanged(object sender, TitleChangedEventArgs e)
            {
                // The URL is checked first, so a new-tab URL wins even when the incoming title is
                // something else.
                if ((功能函数_新_.instrArraySub(Owner.newTabStringArr, Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url) > 0))
                {
                    Owner.Invoke(new g(delegate
                    {
                        Browser.ChromeTabItem.Title = "打开新标签页";
                    }));
                }
                else
                {
                    // The title is checked too, which catches a new-tab page whose title matches
                    // an entry before its URL does.
                    if ((功能函数_新_.instrArraySub(Owner.newTabStringArr, e.Title) > 0))
                    {
                        Owner.Invoke(new g(delegate
                        {
                            Browser.ChromeTabItem.Title = "打开新标签页";
                        }));
                    }
                    else
                    {
                        Owner.Invoke(new g(delegate
                        {
                            Browser.ChromeTabItem.Title = e.Title;
                        }));
                    }
                }
            }

            /// <summary>
            /// After a load completes, either shows a failure page or records history, updates the
            /// star and runs AfterLoadEnd.
            /// </summary>
            internal void OnLoadEnd(object sender, LoadEndEventArgs e)
            {
                // Any HTTP status of 400 or above, such as 404 or 500, is treated as a failed
                // load.
                if ((e.httpstatusCode >= 400))
                {
                    // The error markup is loaded under the page's own URL, so the address the tab
                    // shows does not change.
                    Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadString("<h1>加载失败<h1>", Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url);
                    Browser.ChromeTabItem.LoadingPictureBox.Image = global::游隼浏览器.My.Resources.Resources.新建;
                }
                else
                {
                    // Adds the URL and the tab's current title to history. Any error, such as a
                    // missing title, is swallowed, so it cannot affect the other steps.
                    功能函数_新_.MyThread(delegate
                    {
                        try
                        {
                            string pageUrl = "";
                            pageUrl = Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                            string pageTitle = "";
                            pageTitle = Browser.ChromeTabItem.Title;
                            mod_历史记录.历史add(pageUrl, pageTitle);
                        }
                        catch (Exception ex)
                        {
                        }
                    });
                    // Unlike CheckHistoryInvoke, the whole favorite.xml read and scan runs inside
                    // Owner.Invoke on the form's thread, and it updates this Browser's ChromeTab
                    // star.
                    功能函数_新_.MyThread(delegate
                    {
                        Owner.Invoke(new g(delegate()
                        {
                            string pageUrl = Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url.ToString();
                            Array favorites = XML.readXML("favorite.xml");
                            int found = 0;
                            for (int i = 0; i <= (favorites.Length - 1); i++)
                            {
                                if ((Strings.InStr(Conversions.ToString(favorites.GetValue(i)), (pageUrl + @"[]"), Microsoft.VisualBasic.CompareMethod.Binary) != 0))
                                {
                                    found = 1;
                                    break;
                                }
                            }

                            if ((found == 1))
                            {
                                Browser.ChromeTab.favoriteBtn.Image = My.Resources.Resources.favorite_00;
                            }
                            else
                            {
                                Browser.ChromeTab.favoriteBtn.Image = My.Resources.Resources.favorite;
                            }
                        }));
                    });
                    // AfterLoadEnd is passed directly to MyThread as the final step after a
                    // successful load.
                    功能函数_新_.MyThread(AfterLoadEnd);
                }
            }
        }
    }
}
