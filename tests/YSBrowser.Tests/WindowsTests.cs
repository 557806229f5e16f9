/*
 * Checks the download, history and favourites managers, the favourites bar and the main menu on
 * the windows the program itself builds. Each test body runs on the shared UI thread through
 * Ui.Run and starts from a fresh database, either directly or through StartMain. Controls are
 * driven through public members and, through reflection, private fields and handlers. Each step
 * waits with PumpUntil and is then checked on screen and in the SQLite tables or favourites XML.
 * The "database" collection keeps these tests from running in parallel with others in that
 * collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 游隼浏览器;

namespace YSBrowser.Tests
{
    /// <summary>The download, history and favourites managers and the favourites bar, as the program creates them.</summary>
    [Collection("database")]
    public class WindowsTests
    {
        /// <summary>
        /// A non-public instance property is tried first. The non-public field of the same name is
        /// read when no such property exists or its value is null.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(owner) ?? (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Returns the row texts in the list's own order, which lets the tests check ordering.
        /// </summary>
        private static string[] Rows(DSkin.Controls.DSkinListBox list) => list.Items.OfType<listItem1>().Select(i => i.Text.Text).ToArray();

        [Fact]
        public void The_download_manager_downloads_lists_with_size_filters_and_clears()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    Ui.FreshStart();
                    // The 300000 zero bytes come back as application/zip, with no
                    // Content-Disposition header.
                    site.Pages["data.zip"] = Tuple.Create("application/zip", new byte[300000], (string)null);
                    string folder = Path.Combine(Path.GetTempPath(), "ysbrowser-dl-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(folder);
                    var manager = 游隼浏览器.My.MyProject.Forms.Form_下载管理;
                    manager.Show();
                    manager.startDownload(site.Root + "data.zip", folder + "\\data.zip");
                    // Only finished rows, of type 下载item, are counted here.
                    Func<下载item[]> done = () => manager.DSkinListBox1.Items.OfType<下载item>().ToArray();
                    Ui.PumpUntil(() => done().Length == 1, "the finished download listed");
                    Assert.Equal(300000, new FileInfo(Path.Combine(folder, "data.zip")).Length);
                    Assert.Equal("data.zip", done()[0].Title.Text);
                    // The test expects a size text that starts with 0.3MB for 300000 bytes.
                    Assert.StartsWith("0.3MB", done()[0].Miaoshu.Text);

                    // The search box is a private field. Setting its text is enough to refilter
                    // the list without further calls.
                    Field<DSkin.DirectUI.DuiTextBox>(manager, "搜索").Text = "nothing-like-it";
                    Ui.PumpUntil(() => done().Length == 0, "filtered out");
                    Field<DSkin.DirectUI.DuiTextBox>(manager, "搜索").Text = "data";
                    Ui.PumpUntil(() => done().Length == 1, "filtered in");

                    // As the new-download window does it: the manager, closed, shows again as the download starts.
                    manager.Hide();
                    // The answer is set up before the download that raises the same-name question,
                    // so OK is clicked as soon as the question shows.
                    Ui.Answer(q => q.DialogResult = DialogResult.OK);
                    manager.startDownload(site.Root + "data.zip", folder + "\\data.zip");
                    manager.Show();
                    Ui.PumpUntil(() => done().Length == 2, "the same name, answered OK, downloaded again");
                    string renamed = done().Select(d => d.Title.Text).Single(t => t != "data.zip");
                    // After OK, the second copy is saved under a numeric prefix joined by an
                    // underscore, such as 12_data.zip, and it must be the full 300000 bytes.
                    Assert.Matches("^[0-9]+_data\\.zip$", renamed);
                    Assert.Equal(300000, new FileInfo(Path.Combine(folder, renamed)).Length);
                    manager.startDownload(site.Root + "data.zip", folder + "\\third.zip");
                    Ui.PumpUntil(() => done().Length == 3, "the third download listed");
                    Assert.Equal(new[] { renamed, "data.zip", "third.zip" }, done().Select(d => d.Title.Text).OrderBy(t => t));
                    // The site has no missing.zip, so the server answers 404.
                    manager.startDownload(site.Root + "missing.zip", folder + "\\missing.zip");
                    // The wait ends when no in-progress row of type 下载中item is left.
                    Ui.PumpUntil(() => !manager.DSkinListBox1.Items.OfType<下载中item>().Any(), "the failed download ended");
                    // The test requires that no data_download row was written for the failed file.
                    using (var reader = mode_sqlite.getSQLite("select fullpath from data_download where fullpath like '%missing.zip'")) Assert.False(reader.Read(), "a failed download is recorded as finished");

                    Ui.Answer(q => q.DialogResult = DialogResult.OK);
                    manager.DSkinButton1.PerformClick();
                    // Clearing must empty both the list and the data_download table.
                    Ui.PumpUntil(() => done().Length == 0, "cleared");
                    Assert.Empty(done());
                    using (var reader = mode_sqlite.getSQLite("select * from data_download")) Assert.False(reader.Read());
                    manager.Hide();
                }
            });
        }

        [Fact]
        public void After_a_rows_open_folder_click_throws_the_mouse_is_free_and_its_close_click_deletes_the_row()
        {
            Ui.Run(() =>
            {
                using (var site = new LocalSite())
                {
                    Ui.FreshStart();
                    site.Pages["data.zip"] = Tuple.Create("application/zip", new byte[10], (string)null);
                    var manager = 游隼浏览器.My.MyProject.Forms.Form_下载管理;
                    manager.Show();
                    manager.startDownload(site.Root + "data.zip", Path.Combine(Path.GetTempPath(), "ysbrowser-" + Guid.NewGuid().ToString("N") + ".zip"));
                    Ui.PumpUntil(() => manager.DSkinListBox1.Items.OfType<下载item>().Count() == 1, "the finished download listed");
                    var row = manager.DSkinListBox1.Items.OfType<下载item>().Single();
                    var openFolder = Field<DSkin.DirectUI.DuiButton>(row, "openDir");
                    // The click on the row's open-folder button is expected to throw. Afterwards
                    // the button must not still hold mouse capture, and the close button must
                    // still remove the row.
                    Assert.ThrowsAny<Exception>(() => MainWindowTests.MouseClick(openFolder));
                    Assert.False(openFolder.Capture, "the mouse is still captured by 打开文件夹");
                    MainWindowTests.MouseClick(row.CloseBtn);
                    Ui.PumpUntil(() => !manager.DSkinListBox1.Items.OfType<下载item>().Any(), "the row closed");
                    manager.Hide();
                }
            });
        }

        [Fact]
        public void The_history_manager_lists_newest_first_filters_deletes_a_row_and_clears_after_the_question()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    mod_历史记录.历史add("http://old.example/", "Old page");
                    // This keeps the two visits more than a second apart, so their stored times
                    // differ even at one-second resolution.
                    System.Threading.Thread.Sleep(1100);
                    mod_历史记录.历史add("http://new.example/", "New page");
                    var manager = form.form_历史管理;
                    // The manager is shown with the mask layer as its owner, so Ui.Close disposes
                    // it with the main window.
                    manager.Show(form.遮罩层);
                    manager.refreshALL();
                    Ui.PumpUntil(() => Rows(manager.List).Length == 2, "both listed");
                    // Newest first: "New page" was added last.
                    Assert.Equal(new[] { "New page", "Old page" }, Rows(manager.List));
                    manager.DuiTextBox1.Text = "Old";
                    Ui.PumpUntil(() => Rows(manager.List).SequenceEqual(new[] { "Old page" }), "filtered");
                    manager.DuiTextBox1.Text = "";
                    manager.refreshALL();
                    Ui.PumpUntil(() => Rows(manager.List).Length == 2, "both listed again");
                    var row = manager.List.Items.OfType<listItem1>().Single(i => i.Text.Text == "New page");
                    // The right click is raised straight through the protected OnMouseClick on the
                    // row, before the context menu's delete item is clicked.
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0) });
                    Field<ToolStripMenuItem>(manager, "删除ToolStripMenuItem").PerformClick();
                    Ui.PumpUntil(() => Rows(manager.List).SequenceEqual(new[] { "Old page" }), "the row deleted");
                    // The deleted row must also be gone from data_history.
                    using (var reader = mode_sqlite.getSQLite("select * from data_history where url = 'http://new.example/'")) Assert.False(reader.Read());
                    Ui.Answer(q => q.DialogResult = DialogResult.OK);
                    manager.DSkinButton1.PerformClick();
                    Ui.PumpUntil(() => Rows(manager.List).Length == 0, "cleared");
                    // After the question is answered OK, the clear must leave the history query
                    // with no rows.
                    Assert.False(mod_历史记录.历史get().Read());
                }
                finally { Ui.Close(form); }
            });
        }

        [Fact]
        public void The_favourites_manager_lists_filters_and_deletes()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    mod_收藏夹.收藏add("http://a.example/", "Alpha");
                    mod_收藏夹.收藏add("http://b.example/", "Beta");
                    var manager = form.form_收藏管理;
                    manager.Show(form.遮罩层);
                    // Favourites may list in any order, so the check sorts the names first.
                    manager.refreshALL();
                    Ui.PumpUntil(() => Rows(manager.List).OrderBy(n => n).SequenceEqual(new[] { "Alpha", "Beta" }), "both listed");
                    manager.DuiTextBox1.Text = "Bet";
                    Ui.PumpUntil(() => Rows(manager.List).SequenceEqual(new[] { "Beta" }), "filtered");
                    var row = manager.List.Items.OfType<listItem1>().Single();
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0) });
                    Field<ToolStripMenuItem>(manager, "删除ToolStripMenuItem").PerformClick();
                    Ui.PumpUntil(() => XML.readXML("favorite.xml").Cast<string>().SequenceEqual(new[] { "http://a.example/[]Alpha" }), "Beta deleted");
                    manager.DuiTextBox1.Text = "";
                    manager.refreshALL();
                    Ui.PumpUntil(() => Rows(manager.List).SequenceEqual(new[] { "Alpha" }), "Alpha left");
                }
                finally { Ui.Close(form); }
            });
        }

        [Fact]
        public void The_favourites_bar_shows_an_item_a_favourite_and_moves_those_that_do_not_fit_into_its_menu()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    // Twelve long names are added, then one short one, so some of the long ones
                    // overflow the bar and the short one can still fit after them.
                    for (int i = 0; i < 12; i++) mod_收藏夹.收藏add("http://site" + i + ".example/", "A rather long favourite name " + i);
                    mod_收藏夹.收藏add("http://short.example/", "S");
                    form.refresh收藏();
                    var bar = form.FavorBar1;
                    // Each of the 13 favourites has to end up either on the bar or in its overflow
                    // menu.
                    Ui.PumpUntil(() => bar.DUIControls.OfType<favarItem2>().Count() + bar.ListMenu.Items.Count == 13, () => "all thirteen placed: " + bar.DUIControls.OfType<favarItem2>().Count() + "+" + bar.ListMenu.Items.Count);
                    Assert.True(bar.ListMenu.Items.Count > 0);
                    Assert.Contains(bar.DUIControls.OfType<favarItem2>(), f => f._url == "http://short.example/");
                    // The menu button has to be both visible and among the bar's controls.
                    Assert.True(bar.menuButton.Visible && bar.Controls.Contains(bar.menuButton), "the menu's button went with a later item that fits");
                    // The placed items have to fit within the bar's width less 50 pixels.
                    Assert.True(bar.DUIControls.OfType<favarItem2>().Sum(f => f.Width) <= bar.Width - 50);
                    // Placement keeps insertion order, so the first item on the bar is site0.
                    Assert.Equal("http://site0.example/", bar.DUIControls.OfType<favarItem2>().First()._url);
                }
                finally { Ui.Close(form); }
            });
        }
    
        [Fact]
        public void The_main_menu_opens_from_its_button_and_its_history_row_shows_the_history_manager()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartMain("about:blank");
                try
                {
                    // The main menu button's private click handler is invoked directly.
                    typeof(主程序).GetMethod("按钮8_myClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    var menu = Field<layer_菜单>(form, "菜单");
                    Ui.PumpUntil(() => menu.Visible, "menu shown");
                    var row = menu.DSkinListBox3.Items.OfType<listItem2>().Single(i => i.Text.Text == "历史记录");
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                    // A left click on the 历史记录 row has to both show the history manager and hide
                    // the menu.
                    Ui.PumpUntil(() => form.form_历史管理.Visible && !menu.Visible, "history manager shown, menu closed");
                }
                finally { Ui.Close(form); }
            });
        }
    }
}
