/*
 * Find-in-page bar for the main window's selected tab: the > button and Enter search the text box
 * forward, < searches backward, and × only hides the bar.
 */
using System;
using System.Windows.Forms;

namespace 游隼浏览器
{
    public partial class Form_搜索框
    {
        public Form_搜索框(主程序 主程序)
        {
			this.Load += this.Form_搜索框_Load;
			InitializeComponent();

            this.ShowSystemButtons = false;
            this.主程序 = 主程序;
        }

        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            // Arguments are identifier 0, search forward, ignore case, and findNext true so that
            // repeated clicks step on to the next match.
            this.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, DSkinTextBox1.Text, true, false, true);
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            this.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, DSkinTextBox1.Text, false, false, true);
        }

        private 主程序 主程序;

        private void DSkinTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DSkinButton2_Click(sender, new System.EventArgs());
            }
        }


        private void Form_搜索框_Load(object sender, EventArgs e)
        {
            // Focusing the box on load lets the user type a search term at once.
            DSkinTextBox1.Focus();
        }
    }
}
