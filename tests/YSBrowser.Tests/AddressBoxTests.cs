/*
 * Each test drives the main window's address box or search box and waits for the result. It runs
 * inside Ui.Run, opens the window on a start address and closes it in a finally block. Where the
 * code is private, it is reached by reflection: key handlers are invoked, or key messages are
 * posted, and private fields are read. Between steps, Ui.PumpUntil keeps processing messages until
 * a condition holds, and the test fails with the given text if it never does. The database
 * collection keeps these tests from running in parallel with the others that use the history
 * store.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 游隼浏览器;

namespace YSBrowser.Tests
{
    /// <summary>The address box of a running tab.</summary>
    [Collection("database")]
    public class AddressBoxTests
    {
        /// <summary>
        /// Calls the private Text1_KeyDown handler directly with a new KeyEventArgs, so only the
        /// handler's key logic runs and nothing reaches the text. The tests therefore set
        /// Text1.Text themselves just after each press, the way a key's text lands after its
        /// KeyDown.
        /// </summary>
        private static void Press(网址框 box, Keys key)
        {
            typeof(网址框).GetMethod("Text1_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { box.Text1, new KeyEventArgs(key) });
        }

        /// <summary>
        /// Reads the private drop-down field. If that field is renamed, GetField gives null and the
        /// call throws.
        /// </summary>
        private static layer_网址下拉 DropDown(网址框 box) => (layer_网址下拉)typeof(网址框).GetField("下拉", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);

        [Fact]
        public void Typing_part_of_a_visited_address_lists_it_and_completes_the_text()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    string visited = site.Page("visited-page.html", "Visited", "v");
                    var form = Ui.StartMain(visited);
                    try
                    {
                        var box = form.ChromeTab.SelectedItem.网址框;
                        // Waits until the history store returns at least one row, which is the
                        // start page's visit, so the typed text has something to match.
                        Ui.PumpUntil(() => { using (var reader = mod_历史记录.历史get()) return reader.Read(); }, "visit recorded");
                        string typed = site.Root + "visited";
                        Press(box, Keys.D);
                        box.Text1.Text = typed;
                        Ui.PumpUntil(() => mod_缓存数据.sourceArr != null, "matches loaded");
                        // Typing a character and then deleting it with Back puts the text back to
                        // what was typed. The assertion below checks that a Back press adds no
                        // completion.
                        box.Text1.Text = typed + "-";
                        Press(box, Keys.Back);
                        box.Text1.Text = typed;
                        Ui.PumpUntil(() => DropDown(box).Visible && DropDown(box).DSkinListBox3.Items.Cast<listItem2>().Any(i => i.str == visited), "listed in the drop-down");
                        Assert.Equal(typed, box.Text1.Text);
                        // The visit is at Root + "visited-page.html". Typing up to "visited-"
                        // completes the text to that whole address, and the added "page.html" is
                        // left selected so that further typing replaces it.
                        Press(box, Keys.V);
                        box.Text1.Text = typed + "-";
                        Ui.PumpUntil(() => box.Text1.Text == visited, () => "completed: " + box.Text1.Text);
                        Assert.Equal("page.html", box.Text1.SelectedText);
                        // A short title leaves room for the address beside it.
                        mod_历史记录.历史add("http://short.example/", "Short");
                        Press(box, Keys.R);
                        box.Text1.Text = "Shor";
                        Ui.PumpUntil(() => mod_缓存数据.sourceArr != null, "matches loaded again");
                        Press(box, Keys.T);
                        box.Text1.Text = "Short";
                        Ui.PumpUntil(() => DropDown(box).DSkinListBox3.Items.Cast<listItem2>().Any(i => i.str == "http://short.example/" && i.Created), "listed by its title");
                        // The single match is the titled entry, and the address shown beside its
                        // title must be enabled.
                        Assert.True(DropDown(box).DSkinListBox3.Items.Cast<listItem2>().Single().rightTextEnable, "the address beside the title is hidden");
                    }
                    finally { Ui.Close(form); }
                }
            });
        }

        [Fact]
        public void Enter_loads_an_address_in_the_tab_and_a_phrase_on_the_search_engine()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    var form = Ui.StartMain(site.Page("a.html", "Page A", "a"));
                    try
                    {
                        var item = form.ChromeTab.SelectedItem;
                        string b = site.Page("b.html", "Page B", "b");
                        item.网址框.Text1.Text = b.Substring("http://".Length);
                        Press(item.网址框, Keys.Enter);
                        Ui.PumpUntil(() => item.Title == "Page B" && item.网址框.Text1.Text == b, "address loaded with http:// added");
                        // The phrase is not an address, so Enter sends it to the search engine in
                        // the same tab. The space, "&" and "+" must arrive as %20, %26 and %2B,
                        // and Assert.Single checks that no new tab was opened.
                        item.网址框.Text1.Text = "two words & 1+1";
                        Press(item.网址框, Keys.Enter);
                        Ui.PumpUntil(() => item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url == "http://www.baidu.com/s?wd=two%20words%20%26%201%2B1", () => "search address: " + item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url);
                        Assert.Single(form.ChromeTab.ChromeTabItems);
                    }
                    finally { Ui.Close(form); }
                }
            });
        }
    
        [Fact]
        public void On_a_tab_whose_tag_holds_a_whole_address_the_text_field_stays_usable_and_Enter_loads_it()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    var form = Ui.StartMain(site.Page("a.html", "Page A", "a"));
                    try
                    {
                        var item = form.ChromeTab.SelectedItem;
                        var box = item.网址框;
                        // A long address with a site name must not push the text field out of the
                        // box.
                        box.setWebInfo("http://www.browserhome.example/browser_pc/index.html?bkg=some-long-background", "A site name");
                        // The field must lie between the box's left edge and BtnMode. Its width
                        // must be at least half of the room between BtnInfo and BtnMode, with a
                        // 4-pixel allowance.
                        Assert.True(box.Text1.Left >= 0 && box.Text1.Right <= box.BtnMode.Left && box.Text1.Width >= (box.BtnMode.Left - box.BtnInfo.Right) / 2 - 4, "text field at " + box.Text1.Bounds + " in " + box.Width);
                        Assert.True(box.LblName.Right <= box.Text1.Left && box.LblTag.Right <= box.Text1.Left);
                        string b = site.Page("b.html", "Page B", "b");
                        box.Text1.Text = b;
                        Press(box, Keys.Enter);
                        Ui.PumpUntil(() => item.Title == "Page B", "typed address loaded");
                    }
                    finally { Ui.Close(form); }
                }
            });
        }

        [Fact]
        public void The_site_information_popup_shows_the_page_the_tab_is_on_now()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    var form = Ui.StartMain(site.Page("a.html", "Page A", "a"));
                    try
                    {
                        var item = form.ChromeTab.SelectedItem;
                        Ui.PumpUntil(() => item.Title == "Page A", "page A");
                        MainWindowTests.MouseClick(item.网址框.BtnInfo);
                        var info = (Form_网站信息)typeof(网址框).GetField("网站信息", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item.网址框);
                        Ui.PumpUntil(() => info.Visible && info.DSkinLabel1.Text == "Page A", "popup on page A");
                        info.Hide();
                        string b = site.Page("b.html", "Page B", "b");
                        // The page is changed through the frame, not through the box, so the popup
                        // must follow the tab's current page rather than the last typed address.
                        item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(b);
                        Ui.PumpUntil(() => item.Title == "Page B", "page B");
                        MainWindowTests.MouseClick(item.网址框.BtnInfo);
                        Ui.PumpUntil(() => info.Visible && info.DSkinLabel1.Text == "Page B" && info.DSkinLabel2.Text == b, () => "popup on page B: " + info.DSkinLabel1.Text);
                        info.Hide();
                        // The site name "<em>本地</em>测试站" is shown as "测试站". The emphasised part is
                        // dropped along with its tags.
                        item.网址框.setWebInfo("本地", "<em>本地</em>测试站");
                        Assert.Equal("测试站", item.网址框.LblName.Text);
                    }
                    finally { Ui.Close(form); }
                }
            });
        }

        /// <summary>Queues key presses for the window, as the window system does, so they pass through the application's message loop.</summary>
        private static void Type(Control target, string text, bool enter)
        {
            // 0x100 is the key-down message. For letters, the virtual key code is the uppercase
            // character: 'a' is 0x41, which is Keys.A. The message loop's translation turns each
            // key into a lowercase character, so "abc" arrives as abc. 13 is the Enter key.
            foreach (char c in text) Ui.Post(target, 0x100, (IntPtr)char.ToUpperInvariant(c));
            if (enter) Ui.Post(target, 0x100, (IntPtr)13);
        }

        [Fact]
        public void Typing_and_Enter_reach_the_search_box_after_its_list_opens()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    var search = form.搜索框1;
                    // The search box's private text box. Its first child control is the native
                    // field that receives the posted keys.
                    var text = (DSkin.DirectUI.DuiTextBox)typeof(搜索框).GetField("_Text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(search);
                    Ui.FocusWindow(form);
                    Ui.PumpUntil(() => text.Focus() && text.Focused, "search box focused");
                    Type(text.Controls[0], "abc", false);
                    var list = (ContextMenuStrip)typeof(搜索框).GetField("_下拉菜单", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(search);
                    Ui.PumpUntil(() => text.Text == "abc", "typed");
                    Ui.PumpUntil(() => text.Focus() && list.Visible, "list open");
                    // Moves the caret to the end so that the next key adds to "abc" instead of
                    // replacing a selection that the open list may have made.
                    text.SelectionStart = text.Text.Length;
                    Type(text.Controls[0], "d", false);
                    Ui.PumpUntil(() => text.Text == "abcd", "typed on with the list open");
                    Type(text.Controls[0], "", true);
                    // Any tab may hold the search, since the search box is not tied to the
                    // selected tab.
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Any(t => t.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url == "http://www.baidu.com/s?wd=abcd"), () => "searched: " + text.Text);
                    // Each character that is special in a query must be escaped: "&" becomes %26,
                    // the space %20, "#" %23 and "+" %2B.
                    text.Text = "a&b #1+1";
                    Type(text.Controls[0], "", true);
                    Ui.PumpUntil(() => form.ChromeTab.ChromeTabItems.Any(t => t.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url == "http://www.baidu.com/s?wd=a%26b%20%231%2B1"), () => "searched encoded: " + text.Text);
                    list.Close();
                }
                finally { Ui.Close(form); }
            });
        }
    }
}
