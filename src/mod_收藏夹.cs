/*
 * Saves, deletes and lists bookmarks in the SQLite table data_favorite, in the same way as
 * history. Each write clears mod_缓存数据.sourceArr.
 */
using System;
using System.Linq;
namespace 游隼浏览器
{
    static class mod_收藏夹
    {
        public static object 收藏add(string url, string name)
        {
            // A null name or url is stored as an empty string.
            mode_sqlite.setSQLite(string.Format("replace into data_favorite(name,url,time) values('{0}','{1}','{2}')", (name ?? "").Replace("'", "''"), (url ?? "").Replace("'", "''"), 功能函数_新_.toUnix(DateTime.Now)));
            mod_缓存数据.sourceArr = null;
            return null;
        }
        public static object 收藏del(string url)
        {
            mode_sqlite.setSQLite("delete from data_favorite where url = '" + (url ?? "").Replace("'", "''") + "'");
            mod_缓存数据.sourceArr = null;
            return null;
        }
        public static object 收藏modify(string url, string name)
        {
            return null;
        }
        public static System.Data.SQLite.SQLiteDataReader 收藏get()
        {
            // With no order by clause, the row order is not defined.
            return mode_sqlite.getSQLite("select * from data_favorite");
        }
    }
}
