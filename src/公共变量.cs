using System;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器
{
    static class 公共变量
    {
        /// <summary>1 while a download runs.</summary>
        public static int isDownloading;

        /// <summary>Registers this program as the handler of http and https addresses.</summary>
        public static void addDefaultBrowser()
        {
            string command = "\"" + Application.ExecutablePath + "\" \"%1\"";
            foreach (string scheme in new[] { "http", "https" })
                using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + scheme + @"\shell\open\command"))
                    key.SetValue("", command);
        }
    }

    static class My_Message_Box
    {
        public static void Show(string text)
        {
            MessageBox.Show(text, "游隼浏览器");
        }
    }
}
