/*
 * Exercises the main window's shell. It covers a right-button gesture read by the window's private
 * message filter and full screen toggled with F11 and Escape. It checks which address box, control
 * bar and title are shown after closing and picking tabs, and the tab overview with many tabs and
 * the mouse wheel. It also covers restoring the window's size and place, fitting twelve tabs in
 * the strip, and the exit question from the main menu. Private members are reached by reflection
 * with the Private flags, and every test closes its window through Ui.Close in a finally block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 游隼浏览器;

namespace YSBrowser.Tests
{
    /// <summary>The main window's gestures, full screen, tab strip, questions and main menu.</summary>
    [Collection("database")]
    public class ShellTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static string Url(主程序 form) => form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;

        [Fact]
        public void A_left_gesture_from_the_recogniser_goes_back()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    string a = site.Page("a.html", "Page A", "a");
                    var form = Ui.StartMain(a);
                    try
                    {
                        form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(site.Page("b.html", "Page B", "b"));
                        Ui.PumpUntil(() => form.ChromeTab.SelectedItem.Title == "Page B", "page B");
                        // The recogniser is the window's private 识别器 field, used as an
                        // IMessageFilter so its messages can be fed by hand.
                        var recogniser = (IMessageFilter)typeof(主程序).GetField("识别器", Private).GetValue(form);
                        Assert.NotNull(recogniser);
                        var start = form.PointToScreen(new System.Drawing.Point(600, 400));
                        Cursor.Position = start;
                        // 0x204 and 0x205 are WM_RBUTTONDOWN and WM_RBUTTONUP. Between them the
                        // real cursor moves 150 pixels left of the start, a leftward stroke that
                        // the test expects to mean back.
                        var down = Message.Create(form.Handle, 0x204, IntPtr.Zero, IntPtr.Zero);
                        recogniser.PreFilterMessage(ref down);
                        Cursor.Position = new System.Drawing.Point(start.X - 150, start.Y);
                        var up = Message.Create(form.Handle, 0x205, IntPtr.Zero, IntPtr.Zero);
                        recogniser.PreFilterMessage(ref up);
                        Ui.PumpUntil(() => Url(form) == a, "back on page A");
                    }
                    finally { Ui.Close(form); }
                }
            });
        }

        [Fact]
        public void F11_then_Escape_in_the_full_screen_window_returns_the_page_to_its_tab_and_F11_enters_again()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    var browser = form.ChromeTab.SelectedItem.cefBrowser;
                    Ui.PumpUntil(() => browser.Parent is TabPage, "page in its tab");
                    Ui.Key(form, Keys.F11);
                    var full = 游隼浏览器.My.MyProject.Forms.fullscreen;
                    // F11 moves the browser control itself into the full-screen window, so its
                    // Parent changes.
                    Assert.Same(full, browser.Parent);
                    Ui.Key(full, Keys.Escape);
                    // Escape there puts the browser back on the selected tab page and hides the
                    // full-screen window.
                    Assert.Same(form.遮罩层.ChromeTab().SelectedTab, browser.Parent);
                    Assert.False(full.Visible);
                    Ui.Key(form, Keys.F11);
                    Assert.Same(full, browser.Parent);
                    Ui.Key(form, Keys.F11);
                    Assert.Same(form.遮罩层.ChromeTab().SelectedTab, browser.Parent);
                }
                finally { 游隼浏览器.My.MyProject.Forms.fullscreen.Dispose(); Ui.Close(form); }
            });
        }

        [Fact]
        public void After_a_close_and_after_an_overview_pick_the_shown_address_box_toolbar_and_title_are_the_selected_tabs()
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
                        // follows holds when the address box panel and the control bar panel each
                        // contain exactly the selected tab's own control, and the window title
                        // starts with that tab's title.
                        Func<bool> follows = () => form.网址框Panel.Controls.Cast<Control>().SequenceEqual(new Control[] { form.ChromeTab.SelectedItem.网址框 })
                            && form.Panel控制栏.Controls.Cast<Control>().SequenceEqual(new Control[] { form.ChromeTab.SelectedItem.控制栏 })
                            && form.Text.StartsWith(form.ChromeTab.SelectedItem.Title);
                        Ui.Key(form, Keys.Control | Keys.W);
                        Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 2 && follows(), "after a close");
                        var other = form.ChromeTab.ChromeTabItems.First(t => t != form.ChromeTab.SelectedItem);
                        Ui.Key(form, Keys.Alt | Keys.T);
                        // Finds the overview entry bound to the other tab through its _chromeitem
                        // field; Single fails unless there is exactly one.
                        var pick = form.Form_标签大图.DSkinListBox1.Items.OfType<标签大图item>().Single(i => i._chromeitem == other);
                        MainWindowTests.MouseClick(pick);
                        Ui.PumpUntil(() => form.ChromeTab.SelectedItem == other && follows(), "after an overview pick");
                    }
                    finally { Ui.Close(form); }
                }
            });
        }

        [Fact]
        public void The_overview_of_fifteen_tabs_floats_them_and_the_wheel_brings_the_last_one_to_be_picked()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    for (int i = 0; i < 14; i++) form.Newtab("about:blank", null);
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 15, "fifteen tabs");
                    form.ChromeTab.SelectedItem = form.ChromeTab.ChromeTabItems[0];
                    Ui.Key(form, Keys.Alt | Keys.T);
                    var list = form.Form_标签大图.DSkinListBox1;
                    var items = list.Items.OfType<标签大图item>().ToArray();
                    // The first two entries share a top, so the overview lays entries side by
                    // side, and the fifteenth starts below the list's visible area.
                    Assert.Equal(items[0].Top, items[1].Top);
                    Assert.True(items[14].Top > list.ClientSize.Height, "the last item starts below the list");
                    // The real cursor is moved over the list and the move is awaited before any
                    // wheel message is sent.
                    Cursor.Position = list.PointToScreen(new System.Drawing.Point(2, 2));
                    Ui.PumpUntil(() => Cursor.Position == list.PointToScreen(new System.Drawing.Point(2, 2)), "mouse over the list");
                    // Twenty WM_MOUSEWHEEL (0x20a) messages are posted, each with -120, one notch
                    // down, in the high word of wParam. They go to the address box rather than the
                    // list, yet the list must scroll until the fifteenth entry's bottom is inside
                    // it.
                    for (int i = 0; i < 20; i++) Ui.Post(form.ChromeTab.SelectedItem.网址框.Text1, 0x20a, (IntPtr)(-120 << 16));
                    Ui.PumpUntil(() => items[14].Bottom <= list.ClientSize.Height, () => "the wheel brings the last item into view: " + items[14].Bounds);
                    MainWindowTests.MouseClick(items[14]);
                    Ui.PumpUntil(() => form.ChromeTab.SelectedItem == form.ChromeTab.ChromeTabItems[14], "the last tab picked");
                }
                finally { Ui.Close(form); }
            });
        }

        [Fact]
        public void A_window_closed_at_a_size_and_place_opens_there_again()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                // A rectangle at 40,160 sized 900 by 600 is set before closing, so the new window
                // must come back at exactly those bounds.
                var closedAt = new System.Drawing.Rectangle(40, 160, 900, 600);
                form.Bounds = closedAt;
                // Close runs the window's own closing path before Ui.Close, and the new window
                // below must then open at closedAt.
                form.Close();
                Ui.Close(form);
                // The new window replaces 入口函数.主程序 before it is shown, so code reaching the main
                // window through that field finds this one.
                入口函数.主程序 = form = new 主程序("about:blank");
                try
                {
                    form.Show();
                    Ui.PumpUntil(() => form.Bounds == closedAt, () => "opened at " + form.Bounds);
                }
                finally { Ui.Close(form); }
            });
        }

        [Fact]
        public void With_twelve_tabs_the_last_one_lies_inside_the_strip()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    for (int i = 0; i < 11; i++) form.Newtab("about:blank", null);
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 12, "twelve tabs");
                    // About 300 ms of pumping lets the strip settle before the right edges are
                    // measured.
                    for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    int right = form.ChromeTab.ChromeTabItems.Max(t => t.Item.Right);
                    Assert.True(right <= form.ChromeTab.Width, "last tab ends at " + right + " in a strip of " + form.ChromeTab.Width);
                }
                finally { Ui.Close(form); }
            });
        }

        [Fact]
        public void The_main_menus_exit_asks_first_Escape_cancels_and_OK_closes()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    // A second tab is opened first, the state in which the test expects exit to
                    // ask before closing.
                    form.Newtab("about:blank", null);
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Count == 2, "two tabs");
                    // exit opens the main menu through its private click handler and waits for the
                    // menu. It then finds the row whose text is 退出 and invokes that row's
                    // protected OnMouseClick with a left click.
                    Action exit = () =>
                    {
                        typeof(主程序).GetMethod("按钮8_myClick", Private).Invoke(form, null);
                        var menu = (layer_菜单)typeof(主程序).GetField("菜单", Private).GetValue(form);
                        Ui.PumpUntil(() => menu.Visible, "menu shown");
                        var row = menu.DSkinListBox3.Items.OfType<listItem2>().Single(i => i.Text.Text == "退出");
                        typeof(Control).GetMethod("OnMouseClick", Private).Invoke(row, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                    };
                    string asked = null;
                    // Ui.Answer is given what to do with the question dialog; here it records the
                    // question text and presses Escape in it.
                    Ui.Answer(q => { asked = q.content; Ui.Key(q, Keys.Escape); });
                    exit();
                    Assert.Equal("当前多个标签未关闭，确定要退出吗？", asked);
                    Assert.True(form.Visible && form.Enabled && !游隼浏览器.My.MyProject.Forms.Form_询问框.Visible);
                    // Setting DialogResult to OK accepts the question, after which the window must
                    // be disposed or hidden.
                    Ui.Answer(q => q.DialogResult = DialogResult.OK);
                    exit();
                    Ui.PumpUntil(() => form.IsDisposed || !form.Visible, "closed after OK");
                }
                finally { Ui.Close(form); }
            });
        }
    }
}
