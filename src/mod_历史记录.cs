/*
 * Saves, deletes and lists browsing history in the SQLite table data_history. The SQL text doubles
 * single quotes in the values and stamps rows with the current Unix time. Each write sets
 * mod_缓存数据.sourceArr to null so the cached copy is rebuilt.
 */
using System;
using System.Linq;
namespace 游隼浏览器
{
    static class mod_历史记录
    {
        public static object 历史add(string url,string name)
        {
            //是否打开标签页
            if (Microsoft.VisualBasic.Strings.InStr(name, "打开新的标签页") > 0 | Microsoft.VisualBasic.Strings.InStr(name, "打开新标签页") > 0)
            {
                
            }
            else
            {
                // Replace into overwrites any row that conflicts on a unique constraint instead of
                // failing.
                mode_sqlite.setSQLite(string.Format("replace into data_history(name,url,time) values('{0}','{1}','{2}')", (name ?? "").Replace("'", "''"), (url ?? "").Replace("'", "''"), 功能函数_新_.toUnix(DateTime.Now)));
                mod_缓存数据.sourceArr = null;
            }
            return null;
        }
        public static object 历史del(string url)
        {
            mode_sqlite.setSQLite("delete from data_history where url = '" + (url ?? "").Replace("'", "''") + "'");
            mod_缓存数据.sourceArr = null;
            return null;
        }
        public static object 历史modify(string url, string name)
        {
            return null;
        }
        public static System.Data.SQLite.SQLiteDataReader 历史get()
        {
            // Newest entries come first.
            return mode_sqlite.getSQLite("select * from data_history order by time desc");
        }
    }
}
