/*
 * Checks how pages appear inside the program's tabs. It tests whether the page box fills its tab
 * after a new tab and after zoom keys, whether clicking a link line follows the link, whether an
 * address typed without a scheme loads over http, and whether find selects the searched word.
 * PageBox reaches the page as the first child of the browser control and casts it to TextBox.
 * Every test reads the page's text, height and selection through it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 游隼浏览器;

namespace YSBrowser.Tests
{
    /// <summary>Pages as the engine stand-in shows them inside the program's tabs.</summary>
    [Collection("database")]
    public class PageTests
    {
        private static TextBox PageBox(主程序 form) => (TextBox)form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.Controls[0];

        [Fact]
        public void A_second_tab_and_a_zoomed_page_fill_their_tab()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    var form = Ui.StartMain(site.Page("a.html", "Page A", "a"));
                    try
                    {
                        form.Newtab(site.Page("b.html", "Page B", "b"), null);
                        Ui.PumpUntil(() => form.ChromeTab.SelectedItem.Title == "Page B", "second tab loaded");
                        var web = form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser;
                        // The height must equal the browser's client height exactly, and the
                        // browser must be over 100 pixels tall so an empty layout cannot pass.
                        Ui.PumpUntil(() => PageBox(form).Height == web.ClientSize.Height && web.Height > 100, () => "page fills the tab: " + PageBox(form).Height + " of " + web.ClientSize.Height);
                        foreach (var key in new[] { Keys.Add, Keys.Add, Keys.Subtract, Keys.D0 })
                        {
                            // Control with plus twice, with minus, then with 0. Each check runs
                            // after a single DoEvents, so the page must refill its tab without
                            // further waiting.
                            Ui.Key(form, Keys.Control | key);
                            Application.DoEvents();
                            Assert.True(PageBox(form).Height == web.ClientSize.Height, "zoomed page fills the tab after " + key + ": " + PageBox(form).Height + " of " + web.ClientSize.Height);
                        }
                    }
                    finally { Ui.Close(form); }
                }
            });
        }

        [Fact]
        public void A_click_on_a_link_line_loads_that_link_and_a_scheme_less_address_gets_http()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    string b = site.Page("b.html", "Page B", "b"), c = site.Page("c.html", "Page C", "c");
                    var form = Ui.StartMain(site.Page("a.html", "Page A", "<a href=\"b.html\">to B</a><a href=\"c.html\">to C</a>"));
                    try
                    {
                        var page = PageBox(form);
                        Ui.PumpUntil(() => page.Height > 100, "page laid out");
                        // The link line shows an arrow and a space before the link text, so index
                        // + 2 lands on the t of to B; the 2 pixel offset below moves inside that
                        // character.
                        var at = page.GetPositionFromCharIndex(page.Text.IndexOf("→ to B") + 2);
                        typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X + 2, at.Y + 2, 0) });
                        Ui.PumpUntil(() => form.ChromeTab.SelectedItem.Title == "Page B", () => "link B followed: " + form.ChromeTab.SelectedItem.Title);
                        form.Newtab(c.Substring("http://".Length), null);
                        Ui.PumpUntil(() => form.ChromeTab.SelectedItem.Title == "Page C" && form.ChromeTab.SelectedItem.网址框.Text1.Text == c, "scheme-less address loaded over http");
                    }
                    finally { Ui.Close(form); }
                }
            });
        }

        [Fact]
        public void Find_selects_the_word_and_shows_it_while_the_find_box_has_the_keyboard()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    var form = Ui.StartMain(site.Page("a.html", "Page A", "a haystack with a needle in it"));
                    try
                    {
                        Ui.Key(form, Keys.Control | Keys.F);
                        form.Form_搜索框.DSkinTextBox1.Text = "needle";
                        Ui.Key(form, Keys.Control | Keys.F);
                        Assert.Equal("needle", PageBox(form).SelectedText);
                        // HideSelection false keeps the selection drawn while the find box, not
                        // the page, has the keyboard.
                        Assert.False(PageBox(form).HideSelection);
                    }
                    finally { Ui.Close(form); }
                }
            });
        }
    }
}
