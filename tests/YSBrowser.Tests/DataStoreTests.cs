/*
 * Drives the history, favourites and closed-tab modules against a new database file for each test
 * and checks what each module reads back. The constructor points the shared static
 * mode_sqlite.DataFile at a new temporary path before any module call. The database collection
 * keeps these tests from running alongside the other classes that use the same static.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using 游隼浏览器;

namespace YSBrowser.Tests
{
    /// <summary>History, favourites and closed tabs, through the program's modules on a database in a temporary folder.</summary>
    [Collection("database")]
    public class DataStoreTests
    {
        public DataStoreTests()
        {
            // xUnit builds a new instance for each test, so every test starts on its own empty
            // database file.
            mode_sqlite.DataFile = Path.Combine(Path.GetTempPath(), "ysbrowser-" + Guid.NewGuid().ToString("N") + ".db");
        }

        private static string[] Urls(System.Data.SQLite.SQLiteDataReader reader)
        {
            // Disposing the reader here lets callers pass the reader from a get call straight in;
            // the urls come out in the reader's row order.
            using (reader) { var urls = new System.Collections.Generic.List<string>(); while (reader.Read()) urls.Add(reader["url"].ToString()); return urls.ToArray(); }
        }

        [Fact]
        public void History_is_newest_first_a_revisit_replaces_and_new_tab_pages_are_skipped()
        {
            mod_历史记录.历史add("http://a.example/", "A");
            // Waiting just over a second keeps the two adds from sharing a recorded time, which
            // the newest-first order relies on.
            Thread.Sleep(1100);
            mod_历史记录.历史add("http://b.example/", "B");
            mod_历史记录.历史add("http://n.example/", "打开新标签页");
            Assert.Equal(new[] { "http://b.example/", "http://a.example/" }, Urls(mod_历史记录.历史get()));

            Thread.Sleep(1100);
            mod_历史记录.历史add("http://a.example/", "A again");
            Assert.Equal(new[] { "http://a.example/", "http://b.example/" }, Urls(mod_历史记录.历史get()));
        }

        [Fact]
        public void A_favourite_shows_through_readXML_until_it_is_deleted()
        {
            mod_收藏夹.收藏add("http://f.example/it's", "F's page");
            Assert.Equal(new object[] { "http://f.example/it's[]F's page" }, XML.readXML("favorite.xml").Cast<object>().ToArray());
            mod_收藏夹.收藏del("http://f.example/it's");
            Assert.Empty(XML.readXML("favorite.xml"));
        }

        [Fact]
        public void A_closed_tab_comes_back_newest_first_until_deleted()
        {
            mod_恢复记录.恢复add("http://old.example/", "Old");
            Thread.Sleep(1100);
            mod_恢复记录.恢复add("http://new.example/", "New");
            Assert.Equal(new[] { "http://new.example/", "http://old.example/" }, Urls(mod_恢复记录.恢复get()));
            mod_恢复记录.恢复del("http://new.example/");
            Assert.Equal(new[] { "http://old.example/" }, Urls(mod_恢复记录.恢复get()));
        }
    }
}
