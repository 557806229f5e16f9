using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using 游隼浏览器.DSkinChrome.ChromeTab;
using 游隼浏览器.My;
using 游隼浏览器.Xilium.CefGlue.Demo;

namespace 游隼浏览器
{
    public partial class 主程序 : DSkin.Forms.DSkinForm
    {
        internal sealed partial class aq
        {
            /// <summary>
            /// Saves every open tab's main-frame address as one comma-joined string. It then resets
            /// a tab icon that is still showing the loading animation and updates the address-bar
            /// notice. Tabs are read in ChromeTabItems order, so the saved order follows the tab
            /// order.
            /// </summary>
            [SpecialName]
            internal void qy()
            {
                IEnumerator enumerator = null;
                string text = "";
                try
                {
                    enumerator = pn.ChromeTab.ChromeTabItems.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ChromeTabItem item = (ChromeTabItem)enumerator.Current;
                        text = (Operators.CompareString(text, "", false) != 0 ? text + "," + item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url : item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url);
                    }
                }
                finally
                {
                    (enumerator as IDisposable)?.Dispose();
                }
                // Interaction.SaveSetting writes to the current user's registry under "ysbrowser".
                // With no tabs, the stored value is the empty string.
                Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", text);
                // Only a tab still showing the loading animation gets the default tab icon here. A
                // favicon that is already set is left alone.
                if (功能函数_新_.ImageSame(pl.ChromeTabItem.Icon, My.Resources.Resources.loading5))
                {
                    // Invoke runs the delegate on the form's UI thread and blocks until it
                    // finishes. The delegate is created once and cached in qa.
                    this.pn.Invoke(qa = ((qa != null) ? qa : new 主程序.g(qz)));
                }
                // Same caching, in qb, for the notice update.
                this.pn.Invoke(qb = ((qb != null) ? qb : new 主程序.g(ra)));
            }

            [SpecialName]
            internal void qz()
            {
                this.pl.ChromeTabItem.Icon = My.Resources.Resources.新建3;
            }

            [SpecialName]
            internal void ra()
            {
                // The notice label is updated only when that panel exists and is hidden.
                if (pl.ChromeTabItem.网址框.e != null && (pl.ChromeTabItem.网址框.e.Visible == false))
                {
                    // Conversion.Int(Rnd() * 100) gives a whole number from 0 to 99, appended
                    // without padding. So 7 reads as "0.7" and 42 as "0.42".
                    pl.ChromeTabItem.网址框.e.DSkinLabel1.Text = "已启用智能云端加速， 此次加载为您节省0." + Conversion.Int(VBMath.Rnd() * 100f).ToString() + "秒";
                }
            }

            /// <summary>
            /// Event-handler form of rc. It runs on the raising thread, with the delegate cached in
            /// qe.
            /// </summary>
            [SpecialName]
            [DebuggerHidden()]
            internal void rb(object a0, EventArgs a1)
            {
                (qe ?? (qe = new 主程序.g(rc))).Invoke();
            }

            [SpecialName]
            internal void rc()
            {
                // Runs on whatever thread raised rb, not through Invoke.
                pl.image = this.pn.getWebImage();
            }

            /// <summary>
            /// Favicon handler. Pages whose main-frame address contains "/browser_pc/" always get
            /// the default icon, and their favicon list is ignored.
            /// </summary>
            [SpecialName]
            internal void rd(object s1, global::Xilium.CefGlue.Demo.Browser.FaviconUrlChangeEventArgs e1)
            {
                // InStr is 1-based and returns 0 when the text is absent. So > 0 means a
                // case-sensitive match anywhere in the address.
                if (Strings.InStr(e1.browser.GetMainFrame().Url, @"/browser_pc/", CompareMethod.Binary) > 0)
                {
                    this.pn.Invoke(new 主程序.g(delegate
                    {
                        this.pl.ChromeTabItem.Icon = My.Resources.Resources.新建3;
                    }));
                    // The return keeps the favicon loop from overwriting the default icon.
                    return;
                }

                string[] iconUrls = e1.iconUrls;
                // An empty iconUrls array skips the loop and leaves the icon unchanged.
                for (int i = 0, loopTo = checked(iconUrls.Length - 1); i <= loopTo; i = checked(i + 1))
                {
                    // imgUrl is declared inside the loop so each worker's closure captures its own
                    // address rather than the last one.
                    string imgUrl = iconUrls[i];
                    // Only addresses containing "ico" (case-sensitive) are fetched. Each match
                    // starts its own worker, and whichever worker finishes last sets the final
                    // icon.
                    if (Strings.InStr(imgUrl, "ico", CompareMethod.Binary) > 0)
                    {
                        var bw = new BackgroundWorker();
                        bw.DoWork += delegate
                        {
                            // The fetch runs on a worker thread. The icon is then assigned through
                            // Invoke, because Windows Forms controls must be touched from the
                            // thread that owns them.
                            Image img = mod_WebPic.getCacheImage(imgUrl, 1);
                            this.pn.Invoke(new 主程序.g(delegate
                            {
                                this.pl.ChromeTabItem.Icon = img;
                            }));
                        };
                        bw.RunWorkerAsync();
                    }
                }
            }

            /// <summary>
            /// Replaces CEF's native context menu with the program's own menus. pn.isRightMouseDown
            /// is 1 only while a menu is being built and shown. A second request during that time
            /// gets an empty model and so shows no menu at all.
            /// </summary>
            [SpecialName]
            internal void re(object s1, global::Xilium.CefGlue.Demo.Browser.BeforeContextMenuEventArgs e1)
            {
                try
                {
                    // When the tab's own flag is set, the model is left untouched and the native
                    // menu appears.
                    if (pl.isRightMouseDown == 1)
                    {
                        return;
                    }

                    if (pn.isRightMouseDown == 1)
                    {
                        // Clearing the model makes CEF show no native menu for this request.
                        e1.model.Clear();
                        return;
                    }

                    // The page menu is built once and reused. Its first two items must stay
                    // forward then back, because ar.rm enables Items[0] with CanGoForward and
                    // Items[1] with CanGoBack.
                    if (pn.谷歌菜单 == null)
                    {
                        pn.谷歌菜单 = new layer_chrome菜单(pn);
                        pn.谷歌菜单._add菜单项目("前进(B)", pn.mr, 0);
                        pn.谷歌菜单._add菜单项目("后退(F)", pn.mt, 0);
                        pn.谷歌菜单._add菜单项目("刷新(R)", pn.mv, 0);
                        pn.谷歌菜单._add菜单项目("保存到书签", pn.mx, 1);
                        pn.谷歌菜单._add菜单项目("全选", pn.mz, 0);
                        pn.谷歌菜单._add菜单项目("打印", pn.nb, 0);
                        pn.谷歌菜单._add菜单项目("查看源码", pn.nd, 0);
                        pn.谷歌菜单._add菜单项目("网页截屏复制", pn.nf, 1);
                        pn.谷歌菜单._add菜单项目("网页截屏保存", pn.nh, 0);
                        pn.谷歌菜单._add菜单项目("审查元素", pn.nj, 0);
                    }

                    // Menus open 5 pixels below the cursor.
                    Size add = new Size(0, 5);
                    // Set before the blocking Invoke and cleared after it returns. This way the
                    // flag covers exactly the time the menu is being built and shown.
                    pn.isRightMouseDown = 1;
                    pn.Invoke(new 主程序.g(delegate
                        {
                            // Cleared on the UI thread before the menu shows. Because Invoke
                            // blocks, this finishes before the handler returns to CEF.
                            e1.model.Clear();
                            // Matched by exact integer value. Any value not listed below shows the
                            // page menu.
                            int state = Conversions.ToInteger(e1.state.ContextMenuType);
                            // int.ToString never returns null, so the ?? "" fallback never
                            // applies.
                            switch (state.ToString() ?? "")
                            {
                                case "1":
                                    {
                                        if (pn.谷歌菜单 == null)
                                        {
                                            pn.谷歌菜单 = new layer_chrome菜单(pn);
                                        }

                                        pn.谷歌菜单.Location = Cursor.Position + add;
                                        pn.谷歌菜单.Show(pn);
                                        if (pn.谷歌菜单.mh != null)
                                        {
                                            pn.谷歌菜单.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                // Both values get the edit menu: select all, copy, cut and paste.
                                case "33":
                                case "49":
                                    {
                                        if (pn.谷歌菜单2 == null)
                                        {
                                            pn.谷歌菜单2 = new layer_chrome菜单2(pn);
                                        }

                                        // 谷歌菜单2 is shared by every menu kind, so its list is
                                        // emptied before each fill. Without this, items from
                                        // earlier menus would pile up.
                                        pn.谷歌菜单2.DSkinListBox3.Items.Clear();
                                        pn.谷歌菜单2._add菜单项目("全选(A)", pn.nl, "");
                                        pn.谷歌菜单2._add菜单项目("复制(C)", pn.nn, "");
                                        pn.谷歌菜单2._add菜单项目("剪切(U)", pn.np, "");
                                        pn.谷歌菜单2._add菜单项目("粘贴(P)", pn.nr, "");
                                        pn.谷歌菜单2.Location = Cursor.Position + add;
                                        pn.谷歌菜单2.Show(pn);
                                        if (pn.谷歌菜单2.mh != null)
                                        {
                                            pn.谷歌菜单2.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                // Link menu. Both items receive the link address as their
                                // argument.
                                case "5":
                                    {
                                        if (pn.谷歌菜单2 == null)
                                        {
                                            pn.谷歌菜单2 = new layer_chrome菜单2(pn);
                                        }

                                        pn.谷歌菜单2.DSkinListBox3.Items.Clear();
                                        pn.谷歌菜单2._add菜单项目("新标签打开链接(G)", pn.nt, e1.state.LinkUrl);
                                        pn.谷歌菜单2._add菜单项目("复制链接地址(C)", pn.nu, e1.state.LinkUrl);
                                        pn.谷歌菜单2.Location = Cursor.Position + add;
                                        pn.谷歌菜单2.Show(pn);
                                        if (pn.谷歌菜单2.mh != null)
                                        {
                                            pn.谷歌菜单2.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                // Image menu. All four items receive the image source address as
                                // their argument.
                                case "9":
                                    {
                                        if (pn.谷歌菜单2 == null)
                                        {
                                            pn.谷歌菜单2 = new layer_chrome菜单2(pn);
                                        }

                                        pn.谷歌菜单2.DSkinListBox3.Items.Clear();
                                        pn.谷歌菜单2._add菜单项目("新标签打开图片(O)", pn.nw, e1.state.SourceUrl);
                                        pn.谷歌菜单2._add菜单项目("图片另存为(S)", pn.nx, e1.state.SourceUrl);
                                        pn.谷歌菜单2._add菜单项目("复制图片地址(C)", pn.ny, e1.state.SourceUrl);
                                        pn.谷歌菜单2._add菜单项目("复制图片(P)", pn.nz, e1.state.SourceUrl);
                                        pn.谷歌菜单2.Location = Cursor.Position + add;
                                        pn.谷歌菜单2.Show(pn);
                                        if (pn.谷歌菜单2.mh != null)
                                        {
                                            pn.谷歌菜单2.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                // Selection menu. Both items receive the selected text.
                                case "17":
                                    {
                                        if (pn.谷歌菜单2 == null)
                                        {
                                            pn.谷歌菜单2 = new layer_chrome菜单2(pn);
                                        }

                                        pn.谷歌菜单2.DSkinListBox3.Items.Clear();
                                        pn.谷歌菜单2._add菜单项目("百度搜索选中文字(S)", pn.oc, e1.state.SelectionText);
                                        pn.谷歌菜单2._add菜单项目("复制选中的文字(C)", pn.od, e1.state.SelectionText);
                                        pn.谷歌菜单2.Location = Cursor.Position + add;
                                        pn.谷歌菜单2.Show(pn);
                                        if (pn.谷歌菜单2.mh != null)
                                        {
                                            pn.谷歌菜单2.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                default:
                                    {
                                        if (pn.谷歌菜单 == null)
                                        {
                                            pn.谷歌菜单 = new layer_chrome菜单(pn);
                                        }

                                        pn.谷歌菜单.Location = Cursor.Position + add;
                                        pn.谷歌菜单.Show(pn);
                                        if (pn.谷歌菜单.mh != null)
                                        {
                                            pn.谷歌菜单.mh.Enabled = true;
                                        }

                                        break;
                                    }
                            }
                        }
                    ));
                    // Reset so the next right-click is handled normally.
                    pn.isRightMouseDown = 0;
                }
                catch (Exception ex)
                {
                    // Any failure is discarded after the flag is cleared, so one failed request
                    // cannot leave later menus suppressed.
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    pn.isRightMouseDown = 0;
                    ProjectData.ClearProjectError();
                }
            }

            /// <summary>
            /// Event-handler form of rg.
            /// </summary>
            [SpecialName]
            [DebuggerHidden()]
            internal void rf(object a0, EventArgs a1)
            {
                rg();
            }

            /// <summary>
            /// Wires the browser control into a new tab: tab item, address box and control bar. The
            /// steps passed to Invoke run on the UI thread and block until done.
            /// </summary>
            [SpecialName]
            internal void rg()
            {
                var tabState = new 主程序.bo(null);
                tabState.uj = this;
                tabState.ui = new ChromeTabItem();
                tabState.ui.cefBrowser = pl;
                tabState.ug = new 网址框(pn);
                tabState.ug.browser = pl;
                this.pn.Invoke(new 主程序.g(tabState.uk));
                tabState.ui.网址框 = tabState.ug;
                tabState.uh = new 控制栏(pn);
                tabState.uh.网址框 = tabState.ug;
                tabState.uh.Dock = DockStyle.Fill;
                this.pn.Invoke(new 主程序.g(tabState.ul));
                tabState.ui.控制栏 = tabState.uh;
                // The handlers in this file reach the address box and control bar through
                // pl.ChromeTabItem. The tab item and its parts are therefore attached before the
                // start address is set.
                pl.ChromeTabItem = tabState.ui;
                pl.主程序 = this.pn;
                this.pn.Invoke(new 主程序.g(tabState.um));
                // Set last, after every reference the load handlers use is in place.
                pl.StartUrl = pm;
            }
        }

        /// <summary>
        /// Holds a loading-state event for one tab and applies it on the UI thread. The copy
        /// constructor copies only rh; ri and rj start as null.
        /// </summary>
        internal sealed class ar
        {
            public global::Xilium.CefGlue.Demo.Browser.LoadingStateChangedEventArgs rh;
            public 主程序.aq ri;
            public 主程序.g rj;

            public ar(主程序.ar arg0)
            {
                if (arg0 != null)
                {
                    rh = arg0.rh;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void rk(object a0, EventArgs a1)
            {
                rl();
            }

            [SpecialName]
            internal void rl()
            {
                // The UI delegate is created on first use and cached in rj.
                ri.pn.Invoke(
                    rj = ((rj != null)
                        ? rj
                        : new 主程序.g(rm)
                    )
                );
            }

            [SpecialName]
            internal void rm()
            {
                // The back and forward buttons follow the browser's history state on every loading
                // change.
                ri.pl.ChromeTabItem.控制栏.Back.setEnable(rh.CanGoBack);
                ri.pl.ChromeTabItem.控制栏.Forward.setEnable(rh.CanGoForward);
                // The page menu exists only after the first right-click. Its Items[0] is forward
                // and Items[1] is back, matching the order set in aq.re.
                if (ri.pn.谷歌菜单 != null)
                {
                    ((listItem2)(object)ri.pn.谷歌菜单.DSkinListBox3.Items[0]).setEnable = rh.CanGoForward;
                    ((listItem2)(object)ri.pn.谷歌菜单.DSkinListBox3.Items[1]).setEnable = rh.CanGoBack;
                }
            }
        }

        /// <summary>
        /// Holds an icon and assigns it to one tab.
        /// </summary>
        internal sealed class at
        {
            public Image rn;
            public 主程序.aq ro;

            public at(主程序.at arg0)
            {
                if (arg0 != null)
                {
                    rn = arg0.rn;
                }
            }

            [SpecialName]
            internal void rp()
            {
                ro.pl.ChromeTabItem.Icon = rn;
            }
        }

        /// <summary>
        /// Shows the hovered link's target address in the status bar. bd.sx reads this text to
        /// decide which menu to show.
        /// </summary>
        internal sealed class au
        {
            public global::Xilium.CefGlue.Demo.Browser.TargetUrlChangedEventArgs rq;
            public 主程序 rr;

            public au(主程序.au arg0)
            {
                if (arg0 != null)
                {
                    rq = arg0.rq;
                }
            }

            [SpecialName]
            internal void rs()
            {
                rr.Status.Text = rq.TargetUrl;
            }
        }

        /// <summary>
        /// A request for a new window opens the target address as a new tab in this window instead.
        /// </summary>
        internal sealed class av
        {
            public global::Xilium.CefGlue.Demo.Browser.NewWindowEventArgs rt;
            public 主程序 ru;

            public av(主程序.av arg0)
            {
                if (arg0 != null)
                {
                    rt = arg0.rt;
                }
            }

            [SpecialName]
            internal void rv()
            {
                ru.Newtab(rt.targetUrl, null);
            }
        }

        /// <summary>
        /// Address-box updates for one tab. Both methods discard any exception and leave the box as
        /// it was.
        /// </summary>
        internal sealed class aw
        {
            public global::Xilium.CefGlue.Demo.Browser.AddressChangedEventArgs rw;
            public 主程序.aq rx;

            public aw(主程序.aw arg0)
            {
                if (arg0 != null)
                {
                    rw = arg0.rw;
                }
            }

            /// <summary>
            /// Empties and focuses the box, keeping the page address in Tag rather than in the
            /// visible text.
            /// </summary>
            [SpecialName]
            internal void ry()
            {
                try
                {
                    rx.pl.ChromeTabItem.网址框.Text1.Text = "";
                    rx.pl.ChromeTabItem.网址框.Text1.Focus();
                    rx.pl.ChromeTabItem.网址框.Text1.Tag = rw.Address;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    ProjectData.ClearProjectError();
                }
            }

            [SpecialName]
            internal void rz()
            {
                try
                {
                    rx.pl.ChromeTabItem.网址框.Text1.Text = rw.Address;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Any value of sa other than 1 is passed on as 0.
        /// </summary>
        internal sealed class ax
        {
            public int sa;
            public 主程序.aq sb;

            public ax(主程序.ax arg0)
            {
                if (arg0 != null)
                {
                    sa = arg0.sa;
                }
            }

            [SpecialName]
            internal void sc()
            {
                try
                {
                    if (sa == 1)
                    {
                        sb.pl.ChromeTabItem.网址框.setUIFaver(1);
                    }
                    else
                    {
                        sb.pl.ChromeTabItem.网址框.setUIFaver(0);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// sd and se are passed to setWebInfo in that order.
        /// </summary>
        internal sealed class ay
        {
            public string sd;
            public string se;
            public 主程序.aq sf;

            public ay(主程序.ay arg0)
            {
                if (arg0 != null)
                {
                    sd = arg0.sd;
                    se = arg0.se;
                }
            }

            [SpecialName]
            internal void sg()
            {
                sf.pl.ChromeTabItem.网址框.setWebInfo(sd, se);
            }
        }

        internal sealed class az
        {
            public global::Xilium.CefGlue.Demo.Browser.TitleChangedEventArgs sh;
            public 主程序.aq si;

            public az(主程序.az arg0)
            {
                if (arg0 != null)
                {
                    sh = arg0.sh;
                }
            }

            /// <summary>
            /// The tab title always follows the page. The window caption follows it only when this
            /// tab is selected, so background tabs don't rename the window.
            /// </summary>
            [SpecialName]
            internal void sj()
            {
                si.pl.ChromeTabItem.Title = sh.Title;
                if (si.pn.ChromeTab.SelectedItem == si.pl.ChromeTabItem)
                {
                    si.pn.Text = sh.Title;
                }
            }
        }

        internal sealed class ba
        {
            public Image sk;
            public 主程序.aq sl;

            public ba(主程序.ba arg0)
            {
                if (arg0 != null)
                {
                    sk = arg0.sk;
                }
            }

            [SpecialName]
            internal void sm()
            {
                sl.pl.ChromeTabItem.Icon = sk;
            }
        }

        /// <summary>
        /// Fetches one favicon on a BackgroundWorker thread (through sp) and sets it through
        /// Invoke.
        /// </summary>
        internal sealed class bb
        {
            public string sn;
            public 主程序.aq so;

            public bb(主程序.bb arg0)
            {
                if (arg0 != null)
                {
                    sn = arg0.sn;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void sp(object a0, DoWorkEventArgs a1)
            {
                sq();
            }

            [SpecialName]
            internal void sq()
            {
                var img = mod_WebPic.getCacheImage(sn, 1);
                this.so.pn.Invoke(new 主程序.g(delegate
                {
                    this.so.pl.ChromeTabItem.Icon = img;
                }));
            }
        }


        internal sealed class bc
        {
            public Image sr;
            public 主程序.bb ss;

            public bc(主程序.bc arg0)
            {
                if (arg0 != null)
                {
                    sr = arg0.sr;
                }
            }

            [SpecialName]
            internal void st()
            {
                ss.so.pl.ChromeTabItem.Icon = sr;
            }
        }

        internal sealed class bd
        {
            public global::Xilium.CefGlue.Demo.Browser.BeforeContextMenuEventArgs su;
            public string sv;
            public 主程序.aq sw;

            public bd(主程序.bd arg0)
            {
                if (arg0 != null)
                {
                    su = arg0.su;
                    sv = arg0.sv;
                }
            }

            /// <summary>
            /// Chooses a native menu by the label in sv. The comparison is ordinal and
            /// case-sensitive, and any label other than "&amp;Back" or "&amp;Undo" shows nothing.
            /// </summary>
            [SpecialName]
            internal void sx()
            {
                string text = sv;
                if (Operators.CompareString(text, "&Back", false) == 0)
                {
                    // Status holds the hovered link address written by au.rs. Non-empty text
                    // selects 主菜单2 instead of 主菜单.
                    bool flag = Operators.CompareString(sw.pn.Status.Text, "", false) != 0;
                    if (flag)
                    {
                        sw.pn.主菜单2.Show(Cursor.Position);
                    }
                    else
                    {
                        sw.pn.主菜单.Show(Cursor.Position);
                    }
                }
                else if (Operators.CompareString(text, "&Undo", false) == 0)
                {
                    sw.pn.文本框菜单.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Same menu dispatch as in aq.re, with sy as the cursor offset. Keep both in step when
        /// adding a menu kind.
        /// </summary>
        internal sealed class be
        {
            public Size sy;
            public 主程序.bd sz;

            public be(主程序.be arg0)
            {
                if (arg0 != null)
                {
                    sy = arg0.sy;
                }
            }

            [SpecialName]
            internal void ta()
            {
                sz.su.model.Clear();
                int num = Conversions.ToInteger(sz.su.state.ContextMenuType);
                int num2 = num;
                switch (num2.ToString())
                {
                    case "1":
                        {
                            bool flag = sz.sw.pn.谷歌菜单 == null;
                            if (flag)
                            {
                                sz.sw.pn.谷歌菜单 = new layer_chrome菜单(sz.sw.pn);
                            }
                            sz.sw.pn.谷歌菜单.Location = Cursor.Position + sy;
                            sz.sw.pn.谷歌菜单.Show(sz.sw.pn);
                            bool flag2 = sz.sw.pn.谷歌菜单.mh != null;
                            if (flag2)
                            {
                                sz.sw.pn.谷歌菜单.mh.Enabled = true;
                            }
                            break;
                        }
                    case "33":
                    case "49":
                        {
                            bool flag3 = sz.sw.pn.谷歌菜单2 == null;
                            if (flag3)
                            {
                                sz.sw.pn.谷歌菜单2 = new layer_chrome菜单2(sz.sw.pn);
                            }
                            sz.sw.pn.谷歌菜单2.DSkinListBox3.Items.Clear();
                            sz.sw.pn.谷歌菜单2._add菜单项目("全选(A)", sz.sw.pn.nl, "");
                            sz.sw.pn.谷歌菜单2._add菜单项目("复制(C)", sz.sw.pn.nn, "");
                            sz.sw.pn.谷歌菜单2._add菜单项目("剪切(U)", sz.sw.pn.np, "");
                            sz.sw.pn.谷歌菜单2._add菜单项目("粘贴(P)", sz.sw.pn.nr, "");
                            sz.sw.pn.谷歌菜单2.Location = Cursor.Position + sy;
                            sz.sw.pn.谷歌菜单2.Show(sz.sw.pn);
                            bool flag4 = sz.sw.pn.谷歌菜单2.mh != null;
                            if (flag4)
                            {
                                sz.sw.pn.谷歌菜单2.mh.Enabled = true;
                            }
                            break;
                        }
                    case "5":
                        {
                            bool flag5 = sz.sw.pn.谷歌菜单2 == null;
                            if (flag5)
                            {
                                sz.sw.pn.谷歌菜单2 = new layer_chrome菜单2(sz.sw.pn);
                            }
                            sz.sw.pn.谷歌菜单2.DSkinListBox3.Items.Clear();
                            sz.sw.pn.谷歌菜单2._add菜单项目("新标签打开链接(G)", sz.sw.pn.nt, sz.su.state.LinkUrl);
                            sz.sw.pn.谷歌菜单2._add菜单项目("复制链接地址(C)", sz.sw.pn.nu, sz.su.state.LinkUrl);
                            sz.sw.pn.谷歌菜单2.Location = Cursor.Position + sy;
                            sz.sw.pn.谷歌菜单2.Show(sz.sw.pn);
                            bool flag6 = sz.sw.pn.谷歌菜单2.mh != null;
                            if (flag6)
                            {
                                sz.sw.pn.谷歌菜单2.mh.Enabled = true;
                            }
                            break;
                        }
                    case "9":
                        {
                            bool flag7 = sz.sw.pn.谷歌菜单2 == null;
                            if (flag7)
                            {
                                sz.sw.pn.谷歌菜单2 = new layer_chrome菜单2(sz.sw.pn);
                            }
                            sz.sw.pn.谷歌菜单2.DSkinListBox3.Items.Clear();
                            sz.sw.pn.谷歌菜单2._add菜单项目("新标签打开图片(O)", sz.sw.pn.nw, sz.su.state.SourceUrl);
                            sz.sw.pn.谷歌菜单2._add菜单项目("图片另存为(S)", sz.sw.pn.nx, sz.su.state.SourceUrl);
                            sz.sw.pn.谷歌菜单2._add菜单项目("复制图片地址(C)", sz.sw.pn.ny, sz.su.state.SourceUrl);
                            sz.sw.pn.谷歌菜单2._add菜单项目("复制图片(P)", sz.sw.pn.nz, sz.su.state.SourceUrl);
                            sz.sw.pn.谷歌菜单2.Location = Cursor.Position + sy;
                            sz.sw.pn.谷歌菜单2.Show(sz.sw.pn);
                            bool flag8 = sz.sw.pn.谷歌菜单2.mh != null;
                            if (flag8)
                            {
                                sz.sw.pn.谷歌菜单2.mh.Enabled = true;
                            }
                            break;
                        }
                    case "17":
                        {
                            bool flag9 = sz.sw.pn.谷歌菜单2 == null;
                            if (flag9)
                            {
                                sz.sw.pn.谷歌菜单2 = new layer_chrome菜单2(sz.sw.pn);
                            }
                            sz.sw.pn.谷歌菜单2.DSkinListBox3.Items.Clear();
                            sz.sw.pn.谷歌菜单2._add菜单项目("百度搜索选中文字(S)", sz.sw.pn.oc, sz.su.state.SelectionText);
                            sz.sw.pn.谷歌菜单2._add菜单项目("复制选中的文字(C)", sz.sw.pn.od, sz.su.state.SelectionText);
                            sz.sw.pn.谷歌菜单2.Location = Cursor.Position + sy;
                            sz.sw.pn.谷歌菜单2.Show(sz.sw.pn);
                            bool flag10 = sz.sw.pn.谷歌菜单2.mh != null;
                            if (flag10)
                            {
                                sz.sw.pn.谷歌菜单2.mh.Enabled = true;
                            }
                            break;
                        }
                    default:
                        {
                            bool flag11 = sz.sw.pn.谷歌菜单 == null;
                            if (flag11)
                            {
                                sz.sw.pn.谷歌菜单 = new layer_chrome菜单(sz.sw.pn);
                            }
                            sz.sw.pn.谷歌菜单.Location = Cursor.Position + sy;
                            sz.sw.pn.谷歌菜单.Show(sz.sw.pn);
                            bool flag12 = sz.sw.pn.谷歌菜单.mh != null;
                            if (flag12)
                            {
                                sz.sw.pn.谷歌菜单.mh.Enabled = true;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Saves the image whose address a listItem2 menu item carries in str to the file chosen in
        /// tc. tb must be a listItem2, or the cast throws.
        /// </summary>
        internal sealed class bf
        {
            public object tb;
            public SaveFileDialog tc;

            public bf(主程序.bf arg0)
            {
                if (arg0 != null)
                {
                    tb = arg0.tb;
                    tc = arg0.tc;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void td(object a0, EventArgs a1)
            {
                te();
            }

            [SpecialName]
            internal void te()
            {
                Image img = mod_WebPic.getdImageFromUrl(((listItem2)tb).str);
                // Image.Save(string) keeps the image's own format, so the chosen file extension
                // does not change the encoding.
                img.Save(tc.FileName);
                img.Dispose();
            }
        }

        internal sealed class bg
        {
            public object tf;
            public 主程序 tg;

            public bg(主程序.bg arg0)
            {
                if (arg0 != null)
                {
                    tf = arg0.tf;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void th(object a0, EventArgs a1)
            {
                ti();
            }

            /// <summary>
            /// Downloads the image on the calling thread, then sets the clipboard through the
            /// form's thread, because Clipboard calls need an STA thread.
            /// </summary>
            [SpecialName]
            internal void ti()
            {
                var img = mod_WebPic.getdImageFromUrl(((listItem2)tf).str);
                this.tg.Invoke(new 主程序.g(delegate
                {
                    Clipboard.SetImage(img);
                }));
            }
        }

        internal sealed class bh
        {
            public Image tj;

            public bh(主程序.bh arg0)
            {
                if (arg0 != null)
                {
                    tj = arg0.tj;
                }
            }

            [SpecialName]
            internal void tk()
            {
                // Clipboard.SetImage requires the caller to be on an STA thread.
                Clipboard.SetImage(tj);
            }
        }

        /// <summary>
        /// Same save as bf, but the address comes from a ToolStripMenuItem's Tag.
        /// </summary>
        internal sealed class bi
        {
            public object tl;
            public SaveFileDialog tm;

            public bi(主程序.bi arg0)
            {
                if (arg0 != null)
                {
                    tl = arg0.tl;
                    tm = arg0.tm;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void tn(object a0, EventArgs a1)
            {
                to();
            }

            [SpecialName]
            internal void to()
            {
                Image img = mod_WebPic.getdImageFromUrl(Conversions.ToString(((ToolStripMenuItem)tl).Tag));
                img.Save(tm.FileName);
                img.Dispose();
            }
        }

        internal sealed class bj
        {
            public object tp;
            public 主程序 tq;

            public bj(主程序.bj arg0)
            {
                if (arg0 != null)
                {
                    tp = arg0.tp;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void tr(object a0, EventArgs a1)
            {
                ts();
            }

            /// <summary>
            /// Same as bg.ti, with the address taken from a ToolStripMenuItem's Tag.
            /// </summary>
            [SpecialName]
            internal void ts()
            {
                var img = mod_WebPic.getdImageFromUrl(Conversions.ToString(((ToolStripMenuItem)tp).Tag));
                this.tq.Invoke(new 主程序.g(delegate
                {
                    Clipboard.SetImage(img);
                }));
            }
        }

        internal sealed class bk
        {
            public Image tt;

            public bk(主程序.bk arg0)
            {
                if (arg0 != null)
                {
                    tt = arg0.tt;
                }
            }

            [SpecialName]
            internal void tu()
            {
                // Clipboard.SetImage requires the caller to be on an STA thread.
                Clipboard.SetImage(tt);
            }
        }

        internal sealed partial class bl
        {
            public string tv;
            public 主程序 tw;

            public bl(主程序.bl arg0)
            {
                if (arg0 != null)
                {
                    tv = arg0.tv;
                }
            }

            /// <summary>
            /// Event-handler form of ty.
            /// </summary>
            [SpecialName]
            [DebuggerHidden()]
            internal void tx(object a0, EventArgs a1)
            {
                ty();
            }
        }
    }
}
