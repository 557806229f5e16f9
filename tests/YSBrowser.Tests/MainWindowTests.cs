using System;
using System.Linq;
using Xunit;
using 游隼浏览器;

namespace YSBrowser.Tests
{
    [Collection("database")]
    public class MainWindowTests
    {
        private static string Url(主程序 form) => form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;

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
        }
    }
}
