/*
 * Opens the main window on pages served by LocalSite and checks what a user would see: tab titles
 * and address boxes, history and closed-tab records, the back and forward buttons, the favourites
 * star, the download window, tab clicks, closing and dragging, and page screenshots. Each test
 * runs its body through Ui.Run, starts the window with Ui.StartMain and waits on conditions with
 * Ui.PumpUntil. It closes the window with Ui.Close in a finally block, so a failed assertion still
 * frees it. MouseClick feeds raw button messages to a control so the program's own mouse handlers
 * run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 游隼浏览器;

namespace YSBrowser.Tests
{
    [Collection("database")]
    public class MainWindowTests
    {
        /// <summary>
        /// Reads every history address in the order the history module returns them, and disposes
        /// the reader before returning.
        /// </summary>
        private static string[] History()
        {
            using (var reader = mod_历史记录.历史get())
            {
                var urls = new System.Collections.Generic.List<string>();
                while (reader.Read()) urls.Add(reader["url"].ToString());
                return urls.ToArray();
            }
        }

        [Fact]
        public void A_new_tab_shows_its_title_and_address_and_is_recorded_in_history()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                string url = site.Page("a.html", "Page A", "<p>hello</p>");
                var form = Ui.StartMain(url);
                try
                {
                    Ui.PumpUntil(() => form.ChromeTab.SelectedItem.Title == "Page A", "tab title");
                    Ui.PumpUntil(() => form.ChromeTab.SelectedItem.网址框.Text1.Text == url, "address in the box");
                    Ui.PumpUntil(() => History().Contains(url), "visit recorded");
                }
                finally { Ui.Close(form); }
            }
            });
        }
    
        /// <summary>
        /// Reads the button's private enable field by reflection; if the field is renamed, GetField
        /// returns null and this throws NullReferenceException instead of reporting false.
        /// </summary>
        private static bool Enabled(按钮 button) => (bool)typeof(按钮).GetField("enable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(button);

        [Fact]
        public void Twelve_tabs_opened_at_once_each_keep_their_own_title_address_and_page()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                string a = site.Page("a.html", "Page A", "a");
                var form = Ui.StartMain(a);
                try
                {
                    // Each expected entry is title@address; the titles Page A to Page L differ
                    // only in the letter, so this build order matches the sorted order used in the
                    // comparison below.
                    var expected = new[] { "Page A@" + a };
                    foreach (string name in "BCDEFGHIJKL".Select(c => c.ToString()))
                    {
                        string url = site.Page(name + ".html", "Page " + name, name);
                        form.Newtab(url, null);
                        expected = expected.Concat(new[] { "Page " + name + "@" + url }).ToArray();
                    }
                    // Sorting makes the check ignore tab order; the null-conditional gives Title@
                    // for a tab that has no address box yet.
                    Func<string> tabs = () => string.Join("|", form.ChromeTab.ChromeTabItems.Select(t => t.Title + "@" + t.网址框?.Text1.Text).OrderBy(t => t));
                    Ui.PumpUntil(() => tabs() == string.Join("|", expected), () => "each tab its own title and address: " + tabs());
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabControl.TabPages.Count == 12, "twelve pages");
                    // The page on screen, not only the one the tab control names, is the selected tab's.
                    var pages = form.ChromeTab.ChromeTabControl.TabPages;
                    // Lists the indexes of the visible pages joined by |, so exactly one visible
                    // page gives a single number such as 3.
                    Func<string> shown = () => string.Join("|", pages.Cast<TabPage>().Where(p => p.Visible).Select(p => pages.IndexOf(p)));
                    Assert.Equal(pages.IndexOf(form.ChromeTab.SelectedItem.cefBrowser.Parent as TabPage).ToString(), shown());
                    // Clicks every tab from the last down to the first, then from the third to the
                    // last again, 22 clicks in all; ToArray fixes the list before any click can
                    // change it.
                    foreach (var tab in form.ChromeTab.ChromeTabItems.Reverse().Concat(form.ChromeTab.ChromeTabItems.Skip(2)).ToArray())
                    {
                        MouseClick(tab.Item);
                        Ui.PumpUntil(() => form.ChromeTab.SelectedItem == tab, "tab selected");
                        // The tab control's selected page must be the very page that holds this
                        // tab's browser.
                        Assert.Same(form.ChromeTab.ChromeTabControl.SelectedTab, tab.cefBrowser.Parent);
                        Assert.Equal(pages.IndexOf(tab.cefBrowser.Parent as TabPage).ToString(), shown());
                    }
                }
                finally { Ui.Close(form); }
            }
            });
        }

        [Fact]
        public void Back_and_forward_move_through_the_tab_history_and_the_buttons_follow()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                string a = site.Page("a.html", "Page A", "a"), b = site.Page("b.html", "Page B", "b");
                var form = Ui.StartMain(a);
                try
                {
                    var item = form.ChromeTab.SelectedItem;
                    // On the first page there is no history in either direction, so both buttons
                    // start greyed.
                    Ui.PumpUntil(() => !Enabled(item.控制栏.Back) && !Enabled(item.控制栏.Forward), "both greyed at first");
                    // Navigating through the engine directly rather than through the address box
                    // checks that the buttons follow any navigation.
                    item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(b);
                    Ui.PumpUntil(() => item.Title == "Page B" && Enabled(item.控制栏.Back) && !Enabled(item.控制栏.Forward), "back enabled on page B");
                    item.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
                    Ui.PumpUntil(() => item.Title == "Page A" && item.网址框.Text1.Text == a && !Enabled(item.控制栏.Back) && Enabled(item.控制栏.Forward), "forward enabled back on page A");
                    item.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
                    Ui.PumpUntil(() => item.Title == "Page B" && Enabled(item.控制栏.Back), "forward again to page B");
                }
                finally { Ui.Close(form); }
            }
            });
        }

        [Fact]
        public void A_closed_tab_is_recorded_and_the_restore_button_reopens_it()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                var form = Ui.StartMain(site.Page("a.html", "Page A", "a"));
                try
                {
                    string b = site.Page("b.html", "Page B", "b");
                    form.Newtab(b, null);
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 2 && form.ChromeTab.ChromeTabItems[1].Title == "Page B", "second tab");
                    // DelItem closes the tab the way the program does, and the next check expects
                    // that close to leave a closed-tab record.
                    form.ChromeTab.DelItem(form.ChromeTab.ChromeTabItems[1]);
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 1, "tab closed");
                    using (var reader = mod_恢复记录.恢复get()) { Assert.True(reader.Read()); Assert.Equal(b, reader["url"].ToString()); }
                    form.DSkinButton1.PerformClick();
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 2 && form.ChromeTab.ChromeTabItems[1].Title == "Page B", "tab reopened");
                    using (var reader = mod_恢复记录.恢复get()) Assert.False(reader.Read());
                }
                finally { Ui.Close(form); }
            }
            });
        }

        [Fact]
        public void The_star_adds_the_page_to_the_favourites_bar_and_a_second_press_removes_it()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                string a = site.Page("a.html", "Page A", "a");
                var form = Ui.StartMain(a);
                try
                {
                    var box = form.ChromeTab.SelectedItem.网址框;
                    Ui.PumpUntil(() => form.ChromeTab.SelectedItem.Title == "Page A", "title");
                    // The star handler is called directly with the form as sender and no event
                    // arguments; a second call toggles the favourite off.
                    box.BtnFavor_MouseClick(form, null);
                    // The bar item must carry both the address and the page title.
                    Ui.PumpUntil(() => form.FavorBar1.DUIControls.OfType<favarItem2>().Any(i => i._url == a && i._name == "Page A"), "item on the bar");
                    Assert.Contains(a + "[]Page A", XML.readXML("favorite.xml").Cast<string>());
                    box.BtnFavor_MouseClick(form, null);
                    Ui.PumpUntil(() => !form.FavorBar1.DUIControls.OfType<favarItem2>().Any(), "bar emptied");
                    Assert.Empty(XML.readXML("favorite.xml"));
                }
                finally { Ui.Close(form); }
            }
            });
        }

        [Fact]
        public void A_download_offered_by_a_page_opens_the_new_download_window_filled_in()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                var form = Ui.StartMain(site.Page("a.html", "Page A", "a"));
                try
                {
                    // Served at site.Root + get as a three-byte zip body with an attachment header
                    // naming data.zip.
                    site.Pages["get"] = Tuple.Create("application/zip", new byte[] { 1, 2, 3 }, "attachment; filename=\"data.zip\"");
                    form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(site.Root + "get");
                    // The download window is the project's default form instance, shared across
                    // tests, not one created here.
                    var window = 游隼浏览器.My.MyProject.Forms.form_新建下载;
                    Ui.PumpUntil(() => window.Visible && window.DuiTextBox1.Text == site.Root + "get", "window shown with the address");
                    // The file name box is filled from the attachment header's filename.
                    Assert.Equal("data.zip", window.DuiTextBox2.Text);
                    // The tab keeps its title, so offering the download did not replace the page.
                    Assert.Equal("Page A", form.ChromeTab.SelectedItem.Title);
                    // Hiding the shared default instance keeps it from staying visible into later
                    // tests.
                    window.Hide();
                }
                finally { Ui.Close(form); }
            }
            });
        }
    
        /// <summary>A left press and release as the window system delivers them, in Windows Forms' own order of events.</summary>
        internal static void MouseClick(Control control)
        {
            // WndProc is protected, so it is reached by reflection; Invoke on this virtual method
            // runs the control's own override.
            var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // 0x201 and 0x202 are WM_LBUTTONDOWN and WM_LBUTTONUP. The down message carries wParam
            // 1, MK_LBUTTON, and both carry lParam (5 << 16) | 5, the client point x 5, y 5, with
            // y in the high word. Reading control.Handle creates the handle if it does not exist
            // yet.
            foreach (int msg in new[] { 0x201, 0x202 })
                wndProc.Invoke(control, new object[] { System.Windows.Forms.Message.Create(control.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((5 << 16) | 5)) });
        }

        [Fact]
        public void After_a_tab_is_closed_with_its_x_a_click_on_another_tab_selects_it()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                var form = Ui.StartMain(site.Page("a.html", "Page A", "a"));
                try
                {
                    form.Newtab(site.Page("b.html", "Page B", "b"), null);
                    form.Newtab(site.Page("c.html", "Page C", "c"), null);
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 3 && form.ChromeTab.ChromeTabItems.All(t => t.Title.StartsWith("Page")), "three tabs");
                    var first = form.ChromeTab.ChromeTabItems[0];
                    // The tab is closed with its own x button, so the click goes through the close
                    // path this test is about.
                    MouseClick(form.ChromeTab.ChromeTabItems[2].CloseButton);
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 2, "tab closed");
                    MouseClick(first.Item);
                    Ui.PumpUntil(() => form.ChromeTab.SelectedItem == first, "first tab selected by a click");
                }
                finally { Ui.Close(form); }
            }
            });
        }
    
        [Fact]
        public void Tabs_closed_to_the_right_are_freed_and_a_dragged_tab_finds_the_tab_it_is_over()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                var form = Ui.StartMain(site.Page("a.html", "Page A", "a"));
                try
                {
                    foreach (string name in new[] { "B", "C", "D" }) form.Newtab(site.Page(name + ".html", "Page " + name, name), null);
                    var tabs = form.ChromeTab;
                    Ui.PumpUntil(() => tabs.ChromeTabItems.Count == 4 && tabs.ChromeTabControl.TabPages.Count == 4 && tabs.ChromeTabItems.All(t => t.Title.StartsWith("Page")), "four tabs");
                    var items = tabs.ChromeTabItems.ToArray();
                    // Moving the first tab's left edge onto the third's puts it over the third, so
                    // FindMoveItemForitem must return the third.
                    items[0].Item.Left = items[2].Item.Left;
                    Assert.Same(items[2], tabs.FindMoveItemForitem(items[0]));
                    tabs.SetPositions();
                    MouseClick(items[1].Item);
                    Ui.PumpUntil(() => tabs.SelectedItem == items[1], "second tab selected");
                    // After recolouring, the selected tab must share the window's back colour.
                    tabs._修改颜色();
                    Assert.Equal(form.BackColor, items[1].Item.BackColor);
                    // Closing everything to the right of the second tab must leave just the first
                    // two, in order, and dispose the browser, address box and control bar of the
                    // other two.
                    tabs.CloseAllRight(items[1]);
                    Assert.Equal(new[] { items[0], items[1] }, tabs.ChromeTabItems);
                    Assert.All(items.Skip(2), t => Assert.True(t.cefBrowser.IsDisposed && t.网址框.IsDisposed && t.控制栏.IsDisposed, t.Title + " is left alive"));
                }
                finally { Ui.Close(form); }
            }
            });
        }

        [Fact]
        public void A_page_screenshot_is_the_page_even_under_another_window()
        {
            Ui.Run(() =>
            {
            using (var site = new LocalSite())
            {
                // A line of W characters gives the page dark glyph pixels to look for in the
                // capture.
                var form = Ui.StartMain(site.Page("a.html", "Page A", "WWWWWWWWWWWWWWWWWWWW"));
                // A borderless, topmost, red window placed over the bounds of 遮罩层 hides the page
                // on screen.
                var cover = new Form { BackColor = System.Drawing.Color.Red, TopMost = true, FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = form.遮罩层.Bounds };
                try
                {
                    cover.Show();
                    Ui.PumpUntil(() => cover.Visible, "covered");
                    // About 200 ms of pumping lets the cover paint before the capture.
                    for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    var image = (System.Drawing.Bitmap)form.getWebImage();
                    // Samples every fourth pixel across and down; for a 400 by 300 image that is x
                    // 0 to 396 and y 0 to 296, 7500 points, reduced to their distinct colours.
                    var colours = Enumerable.Range(0, image.Height / 4).SelectMany(y => Enumerable.Range(0, image.Width / 4).Select(x => image.GetPixel(x * 4, y * 4).ToArgb())).Distinct().ToArray();
                    // No red means the capture did not read the screen under the cover; white and
                    // at least one colour with brightness under 0.3 must both be present.
                    Assert.DoesNotContain(System.Drawing.Color.Red.ToArgb(), colours);
                    Assert.Contains(System.Drawing.Color.White.ToArgb(), colours);
                    Assert.Contains(colours, c => System.Drawing.Color.FromArgb(c).GetBrightness() < 0.3);
                }
                finally { cover.Dispose(); Ui.Close(form); }
            }
            });
        }
    }
}
