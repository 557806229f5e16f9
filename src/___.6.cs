/*
 * Per-tab browser events are turned into changes to the main form's controls here. TabState
 * handles one tab's browser. It saves every tab's address list, swaps the tab icon, loads favicons
 * on worker threads, replaces the native right-click menu with the form's own menus, and assembles
 * a new tab's tab item, address box and control bar. Each small sealed class holds one piece of
 * event data plus a target tab or form, and a parameterless method applies it; several of those
 * methods are handed to Owner.Invoke so the controls are changed on the UI thread. Shared state
 * lives on the form: 谷歌菜单 and 谷歌菜单2 are created on first need and reused, isRightMouseDown guards
 * against overlapping menu requests, and Status text written by StatusUpdate steers
 * ContextMenuCommand. Every copy constructor copies only the data fields, so Tab, Owner, Fetch or
 * Command must be assigned before the apply method runs.
 */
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
        internal sealed partial class TabState
        {
            /// <summary>
            /// Joins the main-frame URL of every tab in Owner.ChromeTab.ChromeTabItems, in tab
            /// order, into one comma-separated string and stores it. It then fixes this tab's icon
            /// and notice through Invoke. Example: two tabs at a and b give "a,b"; with no tabs the
            /// empty string is saved, replacing any earlier list.
            /// </summary>
            [SpecialName]
            internal void SaveTabList()
            {
                // Declared outside the try so the finally block can dispose the enumerator even
                // when reading a tab's URL throws.
                IEnumerator enumerator = null;
                string text = "";
                try
                {
                    enumerator = Owner.ChromeTab.ChromeTabItems.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ChromeTabItem item = (ChromeTabItem)enumerator.Current;
                        // The first URL is written without a leading comma because text is still
                        // empty; CompareString with false compares ordinally and case-sensitively.
                        // A comma inside a URL is written as is, with no escaping.
                        text = (Operators.CompareString(text, "", false) != 0 ? text + "," + item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url : item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url);
                    }
                }
                finally
                {
                    (enumerator as IDisposable)?.Dispose();
                }
                // Interaction.SaveSetting writes to the current user's Visual Basic
                // program-settings registry area: application "ysbrowser", with section and key
                // both "restore_list". Each call overwrites the previous list.
                Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", text);
                // ImageSame compares the tab's current icon with the loading5 resource. The icon
                // is reset only while the tab still shows that image; any favicon already set is
                // left alone.
                if (功能函数_新_.ImageSame(Browser.ChromeTabItem.Icon, My.Resources.Resources.loading5))
                {
                    // Invoke runs the delegate on the form's UI thread and blocks until it
                    // finishes. The delegate is created once and cached in ResetIconCall.
                    this.Owner.Invoke(ResetIconCall = ((ResetIconCall != null) ? ResetIconCall : new 主程序.g(ResetLoadingIcon)));
                }
                // Same caching, in NoticeCall, for the notice update.
                this.Owner.Invoke(NoticeCall = ((NoticeCall != null) ? NoticeCall : new 主程序.g(UpdateNotice)));
            }

            /// <summary>
            /// Puts the fixed 新建3 resource on this tab. SaveTabList reaches it through Invoke, so
            /// the tab control is changed on the UI thread.
            /// </summary>
            [SpecialName]
            internal void ResetLoadingIcon()
            {
                this.Browser.ChromeTabItem.Icon = My.Resources.Resources.新建3;
            }

            /// <summary>
            /// Writes a notice into the address box's label, and only when the label's owner e
            /// exists and is hidden. If e is null or already visible, nothing changes.
            /// </summary>
            [SpecialName]
            internal void UpdateNotice()
            {
                if (Browser.ChromeTabItem.网址框.e != null && (Browser.ChromeTabItem.网址框.e.Visible == false))
                {
                    // VBMath.Rnd returns a value in [0, 1); multiplying by 100 and taking
                    // Conversion.Int gives a whole number from 0 to 99, appended after "0.".
                    // Example: Rnd 0.437 gives 43.7, then 43, so the text ends "0.43秒". A result
                    // such as 7 gives "0.7", not "0.07".
                    Browser.ChromeTabItem.网址框.e.DSkinLabel1.Text = "已启用智能云端加速， 此次加载为您节省0." + Conversion.Int(VBMath.Rnd() * 100f).ToString() + "秒";
                }
            }

            /// <summary>
            /// Event-handler form of TakePicture. It runs on the raising thread, with the delegate cached in
            /// PictureCall.
            /// </summary>
            [SpecialName]
            [DebuggerHidden()]
            internal void OnTakePicture(object sender, EventArgs e)
            {
                (PictureCall ?? (PictureCall = new 主程序.g(TakePicture))).Invoke();
            }

            /// <summary>
            /// Whatever getWebImage returns replaces any image already stored in Browser.image.
            /// </summary>
            [SpecialName]
            internal void TakePicture()
            {
                // Runs on whatever thread raised OnTakePicture, not through Invoke.
                Browser.image = this.Owner.getWebImage();
            }

            /// <summary>
            /// Sets the tab icon from a favicon-change event. Pages whose main-frame URL contains
            /// "/browser_pc/" get the fixed 新建3 icon. Otherwise every icon URL containing "ico" is
            /// fetched on its own BackgroundWorker, and the result is assigned on the UI thread.
            /// </summary>
            [SpecialName]
            internal void OnFaviconUrlChange(object s1, global::Xilium.CefGlue.Demo.Browser.FaviconUrlChangeEventArgs e1)
            {
                // Strings.InStr returns a 1-based position, or 0 when the text is absent. Binary
                // comparison makes the match case-sensitive, so "/Browser_PC/" does not match.
                if (Strings.InStr(e1.browser.GetMainFrame().Url, @"/browser_pc/", CompareMethod.Binary) > 0)
                {
                    this.Owner.Invoke(new 主程序.g(delegate
                    {
                        this.Browser.ChromeTabItem.Icon = My.Resources.Resources.新建3;
                    }));
                    // The return skips the icon URLs entirely, so no download starts for these
                    // pages.
                    return;
                }

                string[] iconUrls = e1.iconUrls;
                for (int i = 0; i < iconUrls.Length; i++)
                {
                    string imgUrl = iconUrls[i];
                    // This is a substring test, not an extension test. "favicon.png" also passes
                    // because "favicon" contains "ico"; "ICON.PNG" fails because the match is
                    // case-sensitive.
                    if (Strings.InStr(imgUrl, "ico", CompareMethod.Binary) > 0)
                    {
                        // One worker per matching URL. With several matches the downloads run side
                        // by side, and the icon left on the tab is whichever Invoke runs last.
                        var bw = new BackgroundWorker();
                        bw.DoWork += delegate
                        {
                            // imgUrl is declared inside the loop body, so each DoWork closure
                            // keeps its own URL rather than the last one in the array.
                            Image img = mod_WebPic.getCacheImage(imgUrl, 1);
                            // DoWork runs on a thread-pool thread, so the finished image goes back
                            // to the form's UI thread through Invoke. Invoke blocks this worker
                            // until the icon is set.
                            this.Owner.Invoke(new 主程序.g(delegate
                            {
                                this.Browser.ChromeTabItem.Icon = img;
                            }));
                        };
                        bw.RunWorkerAsync();
                    }
                }
            }

            /// <summary>
            /// Replaces CEF's native context menu with the program's own menus. Owner.isRightMouseDown
            /// is 1 only while a menu is being built and shown. A second request during that time
            /// gets an empty model and so shows no menu at all.
            /// </summary>
            [SpecialName]
            internal void OnBeforeContextMenu(object s1, global::Xilium.CefGlue.Demo.Browser.BeforeContextMenuEventArgs e1)
            {
                try
                {
                    // When the tab's own flag is 1, the method returns with e1.model untouched and
                    // without building any custom menu.
                    if (Browser.isRightMouseDown == 1)
                    {
                        return;
                    }

                    if (Owner.isRightMouseDown == 1)
                    {
                        e1.model.Clear();
                        return;
                    }

                    // The page menu is built once and reused. Its first two items must stay
                    // forward then back, because HistoryButtonsUpdate.UpdateButtons enables Items[0] with CanGoForward and
                    // Items[1] with CanGoBack.
                    if (Owner.谷歌菜单 == null)
                    {
                        // 谷歌菜单 is stored on Owner, so one page menu serves every tab. The third
                        // argument to _add菜单项目 is 1 for two items and 0 for the rest; it is passed
                        // through unchanged.
                        Owner.谷歌菜单 = new layer_chrome菜单(Owner);
                        Owner.谷歌菜单._add菜单项目("前进(B)", Owner.页面菜单_前进, 0);
                        Owner.谷歌菜单._add菜单项目("后退(F)", Owner.页面菜单_后退, 0);
                        Owner.谷歌菜单._add菜单项目("刷新(R)", Owner.页面菜单_刷新, 0);
                        Owner.谷歌菜单._add菜单项目("保存到书签", Owner.页面菜单_保存到书签, 1);
                        Owner.谷歌菜单._add菜单项目("全选", Owner.页面菜单_全选, 0);
                        Owner.谷歌菜单._add菜单项目("打印", Owner.页面菜单_打印, 0);
                        Owner.谷歌菜单._add菜单项目("查看源码", Owner.页面菜单_查看源码, 0);
                        Owner.谷歌菜单._add菜单项目("网页截屏复制", Owner.页面菜单_网页截屏复制, 1);
                        Owner.谷歌菜单._add菜单项目("网页截屏保存", Owner.页面菜单_网页截屏保存, 0);
                        Owner.谷歌菜单._add菜单项目("审查元素", Owner.页面菜单_审查元素, 0);
                    }

                    // Every menu opens 5 pixels below the cursor, at the same horizontal position.
                    Size add = new Size(0, 5);
                    // The flag is raised before the blocking Invoke and lowered only after it
                    // returns. A second request arriving while the delegate runs therefore takes
                    // the empty-model path above.
                    Owner.isRightMouseDown = 1;
                    Owner.Invoke(new 主程序.g(delegate
                        {
                            e1.model.Clear();
                            // ContextMenuType is converted to an int and then to text for the
                            // switch. Values 1, 33, 49, 5, 9 and 17 have cases; any other value
                            // falls to default, which shows the same page menu as case 1.
                            int state = Conversions.ToInteger(e1.state.ContextMenuType);
                            // int.ToString never returns null, so the ?? "" branch is never taken.
                            switch (state.ToString() ?? "")
                            {
                                case "1":
                                    {
                                        if (Owner.谷歌菜单 == null)
                                        {
                                            Owner.谷歌菜单 = new layer_chrome菜单(Owner);
                                        }

                                        Owner.谷歌菜单.Location = Cursor.Position + add;
                                        Owner.谷歌菜单.Show(Owner);
                                        if (Owner.谷歌菜单.mh != null)
                                        {
                                            Owner.谷歌菜单.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                case "33":
                                case "49":
                                    {
                                        if (Owner.谷歌菜单2 == null)
                                        {
                                            Owner.谷歌菜单2 = new layer_chrome菜单2(Owner);
                                        }

                                        // 谷歌菜单2 is shared by the text, link, image and selection
                                        // cases. It is cleared first so items from the previous
                                        // kind do not remain; the page menu in 谷歌菜单 is never
                                        // cleared.
                                        Owner.谷歌菜单2.DSkinListBox3.Items.Clear();
                                        Owner.谷歌菜单2._add菜单项目("全选(A)", Owner.文本菜单_全选, "");
                                        Owner.谷歌菜单2._add菜单项目("复制(C)", Owner.文本菜单_复制, "");
                                        Owner.谷歌菜单2._add菜单项目("剪切(U)", Owner.文本菜单_剪切, "");
                                        Owner.谷歌菜单2._add菜单项目("粘贴(P)", Owner.文本菜单_粘贴, "");
                                        Owner.谷歌菜单2.Location = Cursor.Position + add;
                                        Owner.谷歌菜单2.Show(Owner);
                                        if (Owner.谷歌菜单2.mh != null)
                                        {
                                            Owner.谷歌菜单2.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                case "5":
                                    {
                                        if (Owner.谷歌菜单2 == null)
                                        {
                                            Owner.谷歌菜单2 = new layer_chrome菜单2(Owner);
                                        }

                                        Owner.谷歌菜单2.DSkinListBox3.Items.Clear();
                                        // The third argument gives each item its payload: LinkUrl
                                        // here, SourceUrl for the image case and SelectionText for
                                        // the selection case. The text-edit items get an empty
                                        // string.
                                        Owner.谷歌菜单2._add菜单项目("新标签打开链接(G)", Owner.链接菜单_新标签打开, e1.state.LinkUrl);
                                        Owner.谷歌菜单2._add菜单项目("复制链接地址(C)", Owner.链接菜单_复制链接地址, e1.state.LinkUrl);
                                        Owner.谷歌菜单2.Location = Cursor.Position + add;
                                        Owner.谷歌菜单2.Show(Owner);
                                        if (Owner.谷歌菜单2.mh != null)
                                        {
                                            Owner.谷歌菜单2.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                case "9":
                                    {
                                        if (Owner.谷歌菜单2 == null)
                                        {
                                            Owner.谷歌菜单2 = new layer_chrome菜单2(Owner);
                                        }

                                        Owner.谷歌菜单2.DSkinListBox3.Items.Clear();
                                        Owner.谷歌菜单2._add菜单项目("新标签打开图片(O)", Owner.图片菜单_新标签打开, e1.state.SourceUrl);
                                        Owner.谷歌菜单2._add菜单项目("图片另存为(S)", Owner.图片菜单_图片另存为, e1.state.SourceUrl);
                                        Owner.谷歌菜单2._add菜单项目("复制图片地址(C)", Owner.图片菜单_复制图片地址, e1.state.SourceUrl);
                                        Owner.谷歌菜单2._add菜单项目("复制图片(P)", Owner.图片菜单_复制图片, e1.state.SourceUrl);
                                        Owner.谷歌菜单2.Location = Cursor.Position + add;
                                        Owner.谷歌菜单2.Show(Owner);
                                        if (Owner.谷歌菜单2.mh != null)
                                        {
                                            Owner.谷歌菜单2.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                case "17":
                                    {
                                        if (Owner.谷歌菜单2 == null)
                                        {
                                            Owner.谷歌菜单2 = new layer_chrome菜单2(Owner);
                                        }

                                        Owner.谷歌菜单2.DSkinListBox3.Items.Clear();
                                        Owner.谷歌菜单2._add菜单项目("百度搜索选中文字(S)", Owner.选中菜单_百度搜索, e1.state.SelectionText);
                                        Owner.谷歌菜单2._add菜单项目("复制选中的文字(C)", Owner.选中菜单_复制文字, e1.state.SelectionText);
                                        Owner.谷歌菜单2.Location = Cursor.Position + add;
                                        Owner.谷歌菜单2.Show(Owner);
                                        if (Owner.谷歌菜单2.mh != null)
                                        {
                                            Owner.谷歌菜单2.mh.Enabled = true;
                                        }

                                        break;
                                    }
                                default:
                                    {
                                        if (Owner.谷歌菜单 == null)
                                        {
                                            Owner.谷歌菜单 = new layer_chrome菜单(Owner);
                                        }

                                        Owner.谷歌菜单.Location = Cursor.Position + add;
                                        Owner.谷歌菜单.Show(Owner);
                                        if (Owner.谷歌菜单.mh != null)
                                        {
                                            Owner.谷歌菜单.mh.Enabled = true;
                                        }

                                        break;
                                    }
                            }
                        }
                    ));
                    // Reached only after Invoke returns, that is, after the menu has been shown.
                    Owner.isRightMouseDown = 0;
                }
                catch (Exception ex)
                {
                    // Any exception, from building the menu or from Invoke, is swallowed. The flag
                    // is still reset, so later right-clicks are not permanently blocked with empty
                    // models.
                    ProjectData.SetProjectError(ex);
                    Owner.isRightMouseDown = 0;
                    ProjectData.ClearProjectError();
                }
            }

            /// <summary>
            /// Event-handler form of CreateTabParts.
            /// </summary>
            [SpecialName]
            [DebuggerHidden()]
            internal void OnCreateTabParts(object sender, EventArgs e)
            {
                CreateTabParts();
            }

            /// <summary>
            /// Builds the pieces of a new tab in this order: tab item, address box, control bar.
            /// Each is shown or added through Owner.Invoke so the form's controls change on the UI
            /// thread. The item is then tied to Browser, and finally the start address is assigned.
            /// </summary>
            [SpecialName]
            internal void CreateTabParts()
            {
                // A null argument to the copy constructor gives an empty TabParts; its fields are
                // then filled one by one.
                var tabState = new 主程序.TabParts(null);
                tabState.Tab = this;
                tabState.Item = new ChromeTabItem();
                tabState.Item.cefBrowser = Browser;
                tabState.AddressBox = new 网址框(Owner);
                tabState.AddressBox.browser = Browser;
                // The address box is created first because the control bar below takes it as its
                // 网址框. ShowAddressBox runs on the UI thread and returns before the next step.
                this.Owner.Invoke(new 主程序.g(tabState.ShowAddressBox));
                tabState.Item.网址框 = tabState.AddressBox;
                tabState.ControlBar = new 控制栏(Owner);
                // The control bar reaches the same address-box instance as the tab item, so
                // changes made through either are seen by both.
                tabState.ControlBar.网址框 = tabState.AddressBox;
                tabState.ControlBar.Dock = DockStyle.Fill;
                this.Owner.Invoke(new 主程序.g(tabState.ShowControlBar));
                tabState.Item.控制栏 = tabState.ControlBar;
                // The handlers in this file reach the address box and control bar through
                // Browser.ChromeTabItem. The tab item and its parts are therefore attached before the
                // start address is set.
                Browser.ChromeTabItem = tabState.Item;
                Browser.主程序 = this.Owner;
                // AddItem places the finished item on the form, through Invoke, after all its
                // parts have been set.
                this.Owner.Invoke(new 主程序.g(tabState.AddItem));
                Browser.StartUrl = StartUrl;
            }
        }

        /// <summary>
        /// Holds a loading-state event for one tab and applies it on the UI thread. The copy
        /// constructor copies only Args; Tab and UpdateCall start as null.
        /// </summary>
        internal sealed class HistoryButtonsUpdate
        {
            /// <summary>
            /// The loading-state event whose CanGoBack and CanGoForward values are applied.
            /// </summary>
            public global::Xilium.CefGlue.Demo.Browser.LoadingStateChangedEventArgs Args;
            public 主程序.TabState Tab;
            /// <summary>
            /// Cached so repeated updates from the same instance reuse one delegate instead of
            /// allocating a new one.
            /// </summary>
            public 主程序.g UpdateCall;

            /// <summary>
            /// Passing null gives an instance with all fields unset. Tab must be assigned before
            /// OnUpdate runs, or Tab.Owner throws.
            /// </summary>
            public HistoryButtonsUpdate(主程序.HistoryButtonsUpdate arg0)
            {
                if (arg0 != null)
                {
                    Args = arg0.Args;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void OnUpdate(object sender, EventArgs e)
            {
                // Usable as an EventHandler; sender and e are ignored.
                UpdateOnUiThread();
            }

            [SpecialName]
            internal void UpdateOnUiThread()
            {
                // The UI delegate is created on first use and cached in UpdateCall.
                Tab.Owner.Invoke(
                    UpdateCall = ((UpdateCall != null)
                        ? UpdateCall
                        : new 主程序.g(UpdateButtons)
                    )
                );
            }

            /// <summary>
            /// Back and forward on the control bar follow CanGoBack and CanGoForward. The same
            /// values are pushed into the shared page menu when it exists.
            /// </summary>
            [SpecialName]
            internal void UpdateButtons()
            {
                Tab.Browser.ChromeTabItem.控制栏.Back.setEnable(Args.CanGoBack);
                Tab.Browser.ChromeTabItem.控制栏.Forward.setEnable(Args.CanGoForward);
                // The page menu exists only after the first right-click. Its Items[0] is forward
                // and Items[1] is back, matching the order set in TabState.OnBeforeContextMenu.
                if (Tab.Owner.谷歌菜单 != null)
                {
                    ((listItem2)(object)Tab.Owner.谷歌菜单.DSkinListBox3.Items[0]).setEnable = Args.CanGoForward;
                    ((listItem2)(object)Tab.Owner.谷歌菜单.DSkinListBox3.Items[1]).setEnable = Args.CanGoBack;
                }
            }
        }

        /// <summary>
        /// Holds an icon for one tab. SetIcon assigns Icon as is, so a null Icon clears the tab's
        /// icon.
        /// </summary>
        internal sealed class TabIconUpdate
        {
            public Image Icon;
            public 主程序.TabState Tab;

            /// <summary>
            /// Only Icon is copied; Tab must be set before SetIcon runs.
            /// </summary>
            public TabIconUpdate(主程序.TabIconUpdate arg0)
            {
                if (arg0 != null)
                {
                    Icon = arg0.Icon;
                }
            }

            [SpecialName]
            internal void SetIcon()
            {
                Tab.Browser.ChromeTabItem.Icon = Icon;
            }
        }

        /// <summary>
        /// Shows the hovered link's target address in the status bar. ContextMenuCommand.ShowMenu reads this text to
        /// decide which menu to show.
        /// </summary>
        internal sealed class StatusUpdate
        {
            /// <summary>
            /// The target-URL event; its TargetUrl is copied straight into the status label.
            /// </summary>
            public global::Xilium.CefGlue.Demo.Browser.TargetUrlChangedEventArgs Args;
            public 主程序 Owner;

            /// <summary>
            /// Only Args is copied; Owner must be set before ShowTargetUrl runs.
            /// </summary>
            public StatusUpdate(主程序.StatusUpdate arg0)
            {
                if (arg0 != null)
                {
                    Args = arg0.Args;
                }
            }

            [SpecialName]
            internal void ShowTargetUrl()
            {
                // An empty TargetUrl empties Status, which makes ContextMenuCommand.ShowMenu pick
                // 主菜单 on the next "&Back" command.
                Owner.Status.Text = Args.TargetUrl;
            }
        }

        /// <summary>
        /// Opens the URL from a new-window event as a new tab on Owner instead of a separate
        /// window.
        /// </summary>
        internal sealed class PopupOpen
        {
            public global::Xilium.CefGlue.Demo.Browser.NewWindowEventArgs Args;
            public 主程序 Owner;

            public PopupOpen(主程序.PopupOpen arg0)
            {
                if (arg0 != null)
                {
                    Args = arg0.Args;
                }
            }

            [SpecialName]
            internal void OpenInNewTab()
            {
                // The second argument to Newtab is passed as null.
                Owner.Newtab(Args.targetUrl, null);
            }
        }

        /// <summary>
        /// Carries an address-change event to the tab's address box. Two apply methods use it:
        /// ShowAddress fills the box, and ClearAddressBox empties it but keeps the address.
        /// </summary>
        internal sealed class AddressUpdate
        {
            public global::Xilium.CefGlue.Demo.Browser.AddressChangedEventArgs Args;
            public 主程序.TabState Tab;

            public AddressUpdate(主程序.AddressUpdate arg0)
            {
                if (arg0 != null)
                {
                    Args = arg0.Args;
                }
            }

            /// <summary>
            /// Empties and focuses the text box so the user can type. The incoming address is kept
            /// in Tag rather than shown.
            /// </summary>
            [SpecialName]
            internal void ClearAddressBox()
            {
                try
                {
                    // The three steps run in order inside one try. If an earlier step throws, the
                    // later ones are skipped; for example, a failing Focus leaves Tag unchanged.
                    Tab.Browser.ChromeTabItem.网址框.Text1.Text = "";
                    Tab.Browser.ChromeTabItem.网址框.Text1.Focus();
                    Tab.Browser.ChromeTabItem.网址框.Text1.Tag = Args.Address;
                }
                catch (Exception ex)
                {
                    // Errors, such as a tab without an address box, are swallowed, and the box is
                    // left as it was.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            [SpecialName]
            internal void ShowAddress()
            {
                try
                {
                    // Shows the full address as given; nothing is trimmed or reformatted.
                    Tab.Browser.ChromeTabItem.网址框.Text1.Text = Args.Address;
                }
                catch (Exception ex)
                {
                    // A failure here leaves the previous text in place.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Any value of IsFavourite other than 1 is passed on as 0.
        /// </summary>
        internal sealed class FavouriteButtonUpdate
        {
            /// <summary>
            /// Only the value 1 is treated as marked; 0, 2 or -1 all reach setUIFaver as 0.
            /// </summary>
            public int IsFavourite;
            public 主程序.TabState Tab;

            public FavouriteButtonUpdate(主程序.FavouriteButtonUpdate arg0)
            {
                if (arg0 != null)
                {
                    IsFavourite = arg0.IsFavourite;
                }
            }

            [SpecialName]
            internal void SetFavouriteButton()
            {
                // A failure in setUIFaver, or a tab without an address box, is swallowed and the
                // button keeps its previous state.
                try
                {
                    if (IsFavourite == 1)
                    {
                        Tab.Browser.ChromeTabItem.网址框.setUIFaver(1);
                    }
                    else
                    {
                        Tab.Browser.ChromeTabItem.网址框.setUIFaver(0);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// InfoTag and InfoName are passed to setWebInfo in that order.
        /// </summary>
        internal sealed class WebInfoUpdate
        {
            /// <summary>
            /// First argument to setWebInfo.
            /// </summary>
            public string InfoTag;
            public string InfoName;
            public 主程序.TabState Tab;

            /// <summary>
            /// Both strings are copied; Tab is left for the caller to set.
            /// </summary>
            public WebInfoUpdate(主程序.WebInfoUpdate arg0)
            {
                if (arg0 != null)
                {
                    InfoTag = arg0.InfoTag;
                    InfoName = arg0.InfoName;
                }
            }

            [SpecialName]
            internal void ShowWebInfo()
            {
                Tab.Browser.ChromeTabItem.网址框.setWebInfo(InfoTag, InfoName);
            }
        }

        /// <summary>
        /// Applies a title change to the tab and, when that tab is selected, to the form caption as
        /// well.
        /// </summary>
        internal sealed class TitleUpdate
        {
            public global::Xilium.CefGlue.Demo.Browser.TitleChangedEventArgs Args;
            public 主程序.TabState Tab;

            public TitleUpdate(主程序.TitleUpdate arg0)
            {
                if (arg0 != null)
                {
                    Args = arg0.Args;
                }
            }

            [SpecialName]
            internal void ShowTitle()
            {
                Tab.Browser.ChromeTabItem.Title = Args.Title;
                // Reference comparison with the selected item. A background tab updates only its
                // own title, so the caption keeps showing the selected tab's title.
                if (Tab.Owner.ChromeTab.SelectedItem == Tab.Browser.ChromeTabItem)
                {
                    Tab.Owner.Text = Args.Title;
                }
            }
        }

        /// <summary>
        /// Holds an icon for one tab; SetIcon assigns it unchanged, null included.
        /// </summary>
        internal sealed class FaviconUpdate
        {
            public Image Icon;
            public 主程序.TabState Tab;

            public FaviconUpdate(主程序.FaviconUpdate arg0)
            {
                if (arg0 != null)
                {
                    Icon = arg0.Icon;
                }
            }

            [SpecialName]
            internal void SetIcon()
            {
                Tab.Browser.ChromeTabItem.Icon = Icon;
            }
        }

        /// <summary>
        /// Fetches one favicon on a BackgroundWorker thread (through OnFetchIcon) and sets it through
        /// Invoke.
        /// </summary>
        internal sealed class FaviconFetch
        {
            /// <summary>
            /// Address handed to mod_WebPic.getCacheImage, with 1 as the second argument.
            /// </summary>
            public string IconUrl;
            public 主程序.TabState Tab;

            /// <summary>
            /// Only IconUrl is copied; Tab must be set before the worker starts.
            /// </summary>
            public FaviconFetch(主程序.FaviconFetch arg0)
            {
                if (arg0 != null)
                {
                    IconUrl = arg0.IconUrl;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void OnFetchIcon(object sender, DoWorkEventArgs e)
            {
                FetchIcon();
            }

            [SpecialName]
            internal void FetchIcon()
            {
                // The download runs on the calling thread, the worker's when reached through
                // OnFetchIcon, so the UI stays responsive while it loads.
                var img = mod_WebPic.getCacheImage(IconUrl, 1);
                // The finished image is captured by the delegate and assigned on the UI thread.
                // Invoke blocks until that is done.
                this.Tab.Owner.Invoke(new 主程序.g(delegate
                {
                    this.Tab.Browser.ChromeTabItem.Icon = img;
                }));
            }
        }


        /// <summary>
        /// Sets an icon on the tab reached through Fetch.Tab. Fetch must be set, and its Tab too,
        /// before SetIcon runs.
        /// </summary>
        internal sealed class FetchedIconUpdate
        {
            public Image Icon;
            public 主程序.FaviconFetch Fetch;

            public FetchedIconUpdate(主程序.FetchedIconUpdate arg0)
            {
                if (arg0 != null)
                {
                    Icon = arg0.Icon;
                }
            }

            [SpecialName]
            internal void SetIcon()
            {
                Fetch.Tab.Browser.ChromeTabItem.Icon = Icon;
            }
        }

        internal sealed class ContextMenuCommand
        {
            /// <summary>
            /// The context-menu event kept with the command. ShowMenu does not read it;
            /// ContextMenuShow reads it through its Command field.
            /// </summary>
            public global::Xilium.CefGlue.Demo.Browser.BeforeContextMenuEventArgs Args;
            public string Command;
            public 主程序.TabState Tab;

            /// <summary>
            /// Args and Command are copied; Tab is left for the caller.
            /// </summary>
            public ContextMenuCommand(主程序.ContextMenuCommand arg0)
            {
                if (arg0 != null)
                {
                    Args = arg0.Args;
                    Command = arg0.Command;
                }
            }

            /// <summary>
            /// Chooses a native menu by the label in Command. The comparison is ordinal and
            /// case-sensitive, and any label other than "&amp;Back" or "&amp;Undo" shows nothing.
            /// </summary>
            [SpecialName]
            internal void ShowMenu()
            {
                string text = Command;
                // CompareString with false is binary, so "&back" or "Back" match no branch.
                if (Operators.CompareString(text, "&Back", false) == 0)
                {
                    // Status holds the hovered link address written by StatusUpdate.ShowTargetUrl. Non-empty text
                    // selects 主菜单2 instead of 主菜单.
                    if (Operators.CompareString(Tab.Owner.Status.Text, "", false) != 0)
                    {
                        // Show(Cursor.Position) opens the menu at the cursor in screen
                        // coordinates, with no offset.
                        Tab.Owner.主菜单2.Show(Cursor.Position);
                    }
                    else
                    {
                        Tab.Owner.主菜单.Show(Cursor.Position);
                    }
                }
                else if (Operators.CompareString(text, "&Undo", false) == 0)
                {
                    Tab.Owner.文本框菜单.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Same menu dispatch as in TabState.OnBeforeContextMenu, with Offset as the cursor offset. Keep both in step when
        /// adding a menu kind.
        /// </summary>
        internal sealed class ContextMenuShow
        {
            /// <summary>
            /// Added to Cursor.Position when placing the menu; TabState uses (0, 5) for the same
            /// purpose.
            /// </summary>
            public Size Offset;
            public 主程序.ContextMenuCommand Command;

            /// <summary>
            /// Only Offset is copied; Command, with its Args and Tab, must be set before ShowMenu
            /// runs.
            /// </summary>
            public ContextMenuShow(主程序.ContextMenuShow arg0)
            {
                if (arg0 != null)
                {
                    Offset = arg0.Offset;
                }
            }

            [SpecialName]
            internal void ShowMenu()
            {
                // The model is cleared so the replacement menu shown below is the only one the
                // user sees.
                Command.Args.model.Clear();
                int num = Conversions.ToInteger(Command.Args.state.ContextMenuType);
                int num2 = num;
                // num2 is a plain copy of num; the switch compares its text with the same case
                // labels as TabState.OnBeforeContextMenu.
                switch (num2.ToString())
                {
                    case "1":
                        {
                            if (Command.Tab.Owner.谷歌菜单 == null)
                            {
                                Command.Tab.Owner.谷歌菜单 = new layer_chrome菜单(Command.Tab.Owner);
                            }
                            Command.Tab.Owner.谷歌菜单.Location = Cursor.Position + Offset;
                            Command.Tab.Owner.谷歌菜单.Show(Command.Tab.Owner);
                            if (Command.Tab.Owner.谷歌菜单.mh != null)
                            {
                                Command.Tab.Owner.谷歌菜单.mh.Enabled = true;
                            }
                            break;
                        }
                    case "33":
                    case "49":
                        {
                            if (Command.Tab.Owner.谷歌菜单2 == null)
                            {
                                Command.Tab.Owner.谷歌菜单2 = new layer_chrome菜单2(Command.Tab.Owner);
                            }
                            // Cleared before refilling so items left from another menu kind do not
                            // show.
                            Command.Tab.Owner.谷歌菜单2.DSkinListBox3.Items.Clear();
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("全选(A)", Command.Tab.Owner.文本菜单_全选, "");
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("复制(C)", Command.Tab.Owner.文本菜单_复制, "");
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("剪切(U)", Command.Tab.Owner.文本菜单_剪切, "");
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("粘贴(P)", Command.Tab.Owner.文本菜单_粘贴, "");
                            Command.Tab.Owner.谷歌菜单2.Location = Cursor.Position + Offset;
                            Command.Tab.Owner.谷歌菜单2.Show(Command.Tab.Owner);
                            if (Command.Tab.Owner.谷歌菜单2.mh != null)
                            {
                                Command.Tab.Owner.谷歌菜单2.mh.Enabled = true;
                            }
                            break;
                        }
                    case "5":
                        {
                            if (Command.Tab.Owner.谷歌菜单2 == null)
                            {
                                Command.Tab.Owner.谷歌菜单2 = new layer_chrome菜单2(Command.Tab.Owner);
                            }
                            Command.Tab.Owner.谷歌菜单2.DSkinListBox3.Items.Clear();
                            // The link address is carried on both items as their payload.
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("新标签打开链接(G)", Command.Tab.Owner.链接菜单_新标签打开, Command.Args.state.LinkUrl);
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("复制链接地址(C)", Command.Tab.Owner.链接菜单_复制链接地址, Command.Args.state.LinkUrl);
                            Command.Tab.Owner.谷歌菜单2.Location = Cursor.Position + Offset;
                            Command.Tab.Owner.谷歌菜单2.Show(Command.Tab.Owner);
                            if (Command.Tab.Owner.谷歌菜单2.mh != null)
                            {
                                Command.Tab.Owner.谷歌菜单2.mh.Enabled = true;
                            }
                            break;
                        }
                    case "9":
                        {
                            if (Command.Tab.Owner.谷歌菜单2 == null)
                            {
                                Command.Tab.Owner.谷歌菜单2 = new layer_chrome菜单2(Command.Tab.Owner);
                            }
                            Command.Tab.Owner.谷歌菜单2.DSkinListBox3.Items.Clear();
                            // Each of the four image items carries SourceUrl as its payload.
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("新标签打开图片(O)", Command.Tab.Owner.图片菜单_新标签打开, Command.Args.state.SourceUrl);
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("图片另存为(S)", Command.Tab.Owner.图片菜单_图片另存为, Command.Args.state.SourceUrl);
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("复制图片地址(C)", Command.Tab.Owner.图片菜单_复制图片地址, Command.Args.state.SourceUrl);
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("复制图片(P)", Command.Tab.Owner.图片菜单_复制图片, Command.Args.state.SourceUrl);
                            Command.Tab.Owner.谷歌菜单2.Location = Cursor.Position + Offset;
                            Command.Tab.Owner.谷歌菜单2.Show(Command.Tab.Owner);
                            if (Command.Tab.Owner.谷歌菜单2.mh != null)
                            {
                                Command.Tab.Owner.谷歌菜单2.mh.Enabled = true;
                            }
                            break;
                        }
                    case "17":
                        {
                            if (Command.Tab.Owner.谷歌菜单2 == null)
                            {
                                Command.Tab.Owner.谷歌菜单2 = new layer_chrome菜单2(Command.Tab.Owner);
                            }
                            Command.Tab.Owner.谷歌菜单2.DSkinListBox3.Items.Clear();
                            // Each item carries the selected text as its payload.
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("百度搜索选中文字(S)", Command.Tab.Owner.选中菜单_百度搜索, Command.Args.state.SelectionText);
                            Command.Tab.Owner.谷歌菜单2._add菜单项目("复制选中的文字(C)", Command.Tab.Owner.选中菜单_复制文字, Command.Args.state.SelectionText);
                            Command.Tab.Owner.谷歌菜单2.Location = Cursor.Position + Offset;
                            Command.Tab.Owner.谷歌菜单2.Show(Command.Tab.Owner);
                            if (Command.Tab.Owner.谷歌菜单2.mh != null)
                            {
                                Command.Tab.Owner.谷歌菜单2.mh.Enabled = true;
                            }
                            break;
                        }
                    default:
                        {
                            if (Command.Tab.Owner.谷歌菜单 == null)
                            {
                                Command.Tab.Owner.谷歌菜单 = new layer_chrome菜单(Command.Tab.Owner);
                            }
                            Command.Tab.Owner.谷歌菜单.Location = Cursor.Position + Offset;
                            Command.Tab.Owner.谷歌菜单.Show(Command.Tab.Owner);
                            if (Command.Tab.Owner.谷歌菜单.mh != null)
                            {
                                Command.Tab.Owner.谷歌菜单.mh.Enabled = true;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Saves the image whose address a listItem2 menu item carries in str to the file chosen in
        /// Dialog. Row must be a listItem2, or the cast throws.
        /// </summary>
        internal sealed class ImageRowSave
        {
            /// <summary>
            /// Kept as object and cast when used; anything other than a listItem2 makes Save throw
            /// InvalidCastException.
            /// </summary>
            public object Row;
            /// <summary>
            /// Only FileName is read, so the dialog must have been shown and accepted before Save
            /// runs.
            /// </summary>
            public SaveFileDialog Dialog;

            public ImageRowSave(主程序.ImageRowSave arg0)
            {
                if (arg0 != null)
                {
                    Row = arg0.Row;
                    Dialog = arg0.Dialog;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void OnSave(object sender, EventArgs e)
            {
                Save();
            }

            [SpecialName]
            internal void Save()
            {
                // The image is fetched from the address in str on the calling thread, and Save
                // waits for it.
                Image img = mod_WebPic.getdImageFromUrl(((listItem2)Row).str);
                img.Save(Dialog.FileName);
                // Disposed once written, since the file holds the data and the image is no longer
                // needed.
                img.Dispose();
            }
        }

        /// <summary>
        /// Copies the image whose address a listItem2 menu item carries in str to the clipboard.
        /// </summary>
        internal sealed class ImageRowCopy
        {
            public object Row;
            public 主程序 Owner;

            /// <summary>
            /// Only Row is copied; Owner must be set before Copy runs.
            /// </summary>
            public ImageRowCopy(主程序.ImageRowCopy arg0)
            {
                if (arg0 != null)
                {
                    Row = arg0.Row;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void OnCopy(object sender, EventArgs e)
            {
                Copy();
            }

            [SpecialName]
            internal void Copy()
            {
                // The download runs on the calling thread; only the clipboard write goes through
                // Invoke.
                var img = mod_WebPic.getdImageFromUrl(((listItem2)Row).str);
                // Clipboard calls need a single-threaded-apartment thread, so the write is sent to
                // the form's UI thread through Invoke.
                this.Owner.Invoke(new 主程序.g(delegate
                {
                    Clipboard.SetImage(img);
                }));
            }
        }

        /// <summary>
        /// Copies an already loaded image to the clipboard. Copy calls the clipboard directly, so
        /// it must run on an STA thread such as the UI thread.
        /// </summary>
        internal sealed class ImageCopy
        {
            public Image Image;

            public ImageCopy(主程序.ImageCopy arg0)
            {
                if (arg0 != null)
                {
                    Image = arg0.Image;
                }
            }

            [SpecialName]
            internal void Copy()
            {
                Clipboard.SetImage(Image);
            }
        }

        /// <summary>
        /// Same save as ImageRowSave, but the address comes from a ToolStripMenuItem's Tag.
        /// </summary>
        internal sealed class ImageMenuItemSave
        {
            /// <summary>
            /// Cast to ToolStripMenuItem when used; its Tag is turned into text by
            /// Conversions.ToString, and a null Tag gives an empty string.
            /// </summary>
            public object MenuItem;
            public SaveFileDialog Dialog;

            /// <summary>
            /// MenuItem and Dialog are both copied.
            /// </summary>
            public ImageMenuItemSave(主程序.ImageMenuItemSave arg0)
            {
                if (arg0 != null)
                {
                    MenuItem = arg0.MenuItem;
                    Dialog = arg0.Dialog;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void OnSave(object sender, EventArgs e)
            {
                Save();
            }

            [SpecialName]
            internal void Save()
            {
                // Unlike ImageRowSave, the address comes from the menu item's Tag instead of a
                // listItem2's str.
                Image img = mod_WebPic.getdImageFromUrl(Conversions.ToString(((ToolStripMenuItem)MenuItem).Tag));
                img.Save(Dialog.FileName);
                img.Dispose();
            }
        }

        internal sealed class ImageMenuItemCopy
        {
            /// <summary>
            /// Cast to ToolStripMenuItem in Copy, and only its Tag is read.
            /// </summary>
            public object MenuItem;
            public 主程序 Owner;

            /// <summary>
            /// Only MenuItem is copied; Owner must be set before Copy runs.
            /// </summary>
            public ImageMenuItemCopy(主程序.ImageMenuItemCopy arg0)
            {
                if (arg0 != null)
                {
                    MenuItem = arg0.MenuItem;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void OnCopy(object sender, EventArgs e)
            {
                Copy();
            }

            /// <summary>
            /// Same as ImageRowCopy.Copy, with the address taken from a ToolStripMenuItem's Tag.
            /// </summary>
            [SpecialName]
            internal void Copy()
            {
                var img = mod_WebPic.getdImageFromUrl(Conversions.ToString(((ToolStripMenuItem)MenuItem).Tag));
                this.Owner.Invoke(new 主程序.g(delegate
                {
                    Clipboard.SetImage(img);
                }));
            }
        }

        /// <summary>
        /// Copies an already loaded image to the clipboard on the current thread, which must be an
        /// STA thread.
        /// </summary>
        internal sealed class CopiedImage
        {
            public Image Image;

            public CopiedImage(主程序.CopiedImage arg0)
            {
                if (arg0 != null)
                {
                    Image = arg0.Image;
                }
            }

            [SpecialName]
            internal void Copy()
            {
                Clipboard.SetImage(Image);
            }
        }

        internal sealed partial class BackgroundSet
        {
            /// <summary>
            /// Address of the image used by SetBackground.
            /// </summary>
            public string ImageUrl;
            public 主程序 Owner;

            /// <summary>
            /// Only ImageUrl is copied; Owner stays null until the caller sets it.
            /// </summary>
            public BackgroundSet(主程序.BackgroundSet arg0)
            {
                if (arg0 != null)
                {
                    ImageUrl = arg0.ImageUrl;
                }
            }

            /// <summary>
            /// Event-handler form of SetBackground.
            /// </summary>
            [SpecialName]
            [DebuggerHidden()]
            internal void OnSetBackground(object sender, EventArgs e)
            {
                SetBackground();
            }
        }
    }
}
