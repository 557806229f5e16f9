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
        private static void Press(网址框 box, Keys key)
        {
            typeof(网址框).GetMethod("Text1_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { box.Text1, new KeyEventArgs(key) });
        }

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
                        Ui.PumpUntil(() => mod_历史记录.历史get().Read(), "visit recorded");
                        string typed = site.Root + "visited";
                        Press(box, Keys.D);
                        box.Text1.Text = typed;
                        Ui.PumpUntil(() => mod_缓存数据.sourceArr != null, "matches loaded");
                        box.Text1.Text = typed + "-";
                        Press(box, Keys.Back);
                        box.Text1.Text = typed;
                        Ui.PumpUntil(() => DropDown(box).Visible && DropDown(box).DSkinListBox3.Items.Cast<listItem2>().Any(i => i.str == visited), "listed in the drop-down");
                        Assert.Equal(typed, box.Text1.Text);
                        Press(box, Keys.V);
                        box.Text1.Text = typed + "-";
                        Ui.PumpUntil(() => box.Text1.Text == visited, () => "completed: " + box.Text1.Text);
                        Assert.Equal("page.html", box.Text1.SelectedText);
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
                        item.网址框.Text1.Text = "two words";
                        Press(item.网址框, Keys.Enter);
                        Ui.PumpUntil(() => item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url == "http://www.baidu.com/s?wd=two words", () => "search address: " + item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url);
                        Assert.Single(form.ChromeTab.ChromeTabItems);
                    }
                    finally { Ui.Close(form); }
                }
            });
        }
    }
}
