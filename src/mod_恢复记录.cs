using System;

namespace 游隼浏览器
{
    /// <summary>The closed tabs that can be reopened, kept in data_restore.</summary>
    static class mod_恢复记录
    {
        public static void 恢复add(string url, string name)
        {
            mode_sqlite.setSQLite("insert into data_restore(name,url,time) values(@p0,@p1,@p2)", name ?? "", url ?? "", 功能函数_新_.toUnix(DateTime.Now));
        }

        public static void 恢复del(string url)
        {
            mode_sqlite.setSQLite("delete from data_restore where url = @p0", url ?? "");
        }

        /// <summary>Newest first.</summary>
        public static System.Data.SQLite.SQLiteDataReader 恢复get()
        {
            return mode_sqlite.getSQLite("select * from data_restore order by time desc, id desc");
        }
    }

    /// <summary>The matches of the address drop-down, built once and cleared when history or favourites change.</summary>
    static class mod_缓存数据
    {
        public static string[] sourceArr;
    }

    /// <summary>
    /// The favourites as "url[]name" entries. The callers read them under the name of the old
    /// favorite.xml file; they are the rows of data_favorite that mod_收藏夹 writes.
    /// </summary>
    static class XML
    {
        public static Array readXML(string file)
        {
            var entries = new System.Collections.Generic.List<string>();
            using (var reader = mode_sqlite.getSQLite("select url, name from data_favorite order by id"))
                while (reader.Read()) entries.Add(reader["url"] + "[]" + reader["name"]);
            return entries.ToArray();
        }
    }

    public delegate void g();

    public delegate void 无参委托();

    /// <summary>Named by layer_chrome菜单2's using static; it holds no members.</summary>
    static class class_扩展功能 { }
}
