/*
 * Wires the browser window's menus, context menus and browser events to actions on the selected
 * tab or on the form. Most menu handlers come in pairs: a [DebuggerHidden] event-signature shim
 * forwards to a parameterless method that does the work. After running its action, a menu handler
 * hides its custom menu and stops that menu's Timer1. Browser events and worker-thread jobs hand
 * their state to small nested closure objects, and Control.Invoke or 功能函数_新_.MyThread runs the
 * closure's method. Some other handlers place the favourites and history panels just below
 * FavorBar1, sized from the form's current bounds.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.DirectUI;
using Xilium.CefGlue;
using Xilium.CefGlue.Demo.Browser;

namespace 游隼浏览器
{
    public partial class 主程序 : DSkin.Forms.DSkinForm
    {
        /// <summary>
        /// The setter moves the Click subscription from the old item to the new one, so a replaced
        /// item stops calling ToolStripMenuItem9_Click. A fresh delegate can still unsubscribe the
        /// old one because delegates compare equal by target and method. Synchronized locks on this
        /// instance for the duration of the set.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem9
        {
            get
            {
                return this._ToolStripMenuItem9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.ToolStripMenuItem9_Click);
                ToolStripMenuItem item = this._ToolStripMenuItem9;
                if (item != null)
                {
                    item.Click -= handler;
                }
                this._ToolStripMenuItem9 = value;
                item = this._ToolStripMenuItem9;
                if (item != null)
                {
                    item.Click += handler;
                }
            }
        }

        /// <summary>
        /// Uses the same swap-and-resubscribe pattern as ToolStripMenuItem9, bound to
        /// ToolStripMenuItem1_Click.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem1
        {
            get
            {
                return this._ToolStripMenuItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.ToolStripMenuItem1_Click);
                ToolStripMenuItem item = this._ToolStripMenuItem1;
                if (item != null)
                {
                    item.Click -= handler;
                }
                this._ToolStripMenuItem1 = value;
                item = this._ToolStripMenuItem1;
                if (item != null)
                {
                    item.Click += handler;
                }
            }
        }

        /// <summary>
        /// Plain backing-field properties like this one attach no handlers, so assigning them wires
        /// no events.
        /// </summary>
        internal virtual DSkin.DirectUI.DuiPictureBox DuiPictureBox1
        {
            get
            {
                return this._DuiPictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DuiPictureBox1 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinPanel logoPanel
        {
            get
            {
                return this._logoPanel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._logoPanel = value;
            }
        }

        /// <summary>
        /// Assigning the button moves the DSkinButton1_Click_3 subscription to the new instance, as
        /// the menu item properties above do.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return this._DSkinButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.DSkinButton1_Click_3);
                DSkin.Controls.DSkinButton button = this._DSkinButton1;
                if (button != null)
                {
                    button.Click -= handler;
                }
                this._DSkinButton1 = value;
                button = this._DSkinButton1;
                if (button != null)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinContextMenuStrip 恢复记录菜单
        {
            get
            {
                return this._恢复记录菜单;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._恢复记录菜单 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton logoButton
        {
            get
            {
                return this._logoButton;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._logoButton = value;
            }
        }

        [DebuggerHidden]
        private void DSkinButton1_Click_3(object sender, EventArgs e)
        {
            this.DSkinButton1_Click();
        }

        /// <summary>
        /// Reopens the most recent entry in data_restore. ShowIng works as a busy flag, so a second
        /// click is ignored until the first one has finished.
        /// </summary>
        private void DSkinButton1_Click()
        {
            主程序.恢复记录闭包 closure = new 主程序.恢复记录闭包();
            closure.主窗体 = this;
            if (this.ShowIng != 1)
            {
                this.ShowIng = 1;
                // Sorting by time descending with "limit 0,1" returns at most one row, which is
                // the newest record, so the loop sets 网址 at most once.
                SQLiteDataReader sQLiteDataReader = mode_sqlite.getSQLite("select * from data_restore order by time desc limit 0,1");
                closure.网址 = "";
                while (sQLiteDataReader.Read())
                {
                    closure.网址 = sQLiteDataReader["url"].ToString();
                }
                sQLiteDataReader.Close();
                // Restoring happens only when a URL was read. The record is deleted through
                // mod_恢复记录.恢复del before the closure reopens it, so the same entry is not offered
                // again.
                if (Operators.CompareString(closure.网址, "", false) != 0)
                {
                    mod_恢复记录.恢复del(closure.网址);
                    // Invoke runs the closure's 恢复 on the thread that owns the form's handle and
                    // blocks until it returns, so ShowIng is cleared only after the restore.
                    base.Invoke(new 无参委托(closure.恢复));
                }
                this.ShowIng = 0;
            }
        }

        /// <summary>
        /// Packs the event args into a StatusUpdate closure and marshals ShowTargetUrl onto the
        /// form's thread, so the UI update happens on the form's own thread.
        /// </summary>
        private void CefBrowserEx_With_events_TargetUrlChanged(object sender, TargetUrlChangedEventArgs e)
        {
            主程序.StatusUpdate closure = new 主程序.StatusUpdate(null);
            closure.Owner = this;
            closure.Args = e;
            base.Invoke(new 无参委托(closure.ShowTargetUrl));
        }

        /// <summary>
        /// A popup request is not opened as a window here. The args are handed to
        /// PopupOpen.OpenInNewTab, which is run on the form's thread through Invoke.
        /// </summary>
        private void CefBrowserEx_With_events_OpenPopup(object sender, NewWindowEventArgs e)
        {
            主程序.PopupOpen closure = new 主程序.PopupOpen(null);
            closure.Owner = this;
            closure.Args = e;
            base.Invoke(new 无参委托(closure.OpenInNewTab));
        }

        [DebuggerHidden]
        private void ToolStripMenuItem_谷歌前进_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.ToolStripMenuItem_谷歌前进_MouseClick();
        }

        /// <summary>
        /// Each 谷歌菜单 action below acts on the currently selected tab's CEF browser. It then hides
        /// the menu and disables its Timer1 so the timer does not act on the menu after it is
        /// hidden.
        /// </summary>
        private void ToolStripMenuItem_谷歌前进_MouseClick()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void 谷歌菜单按钮_后退_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.ToolStripMenuItem_谷歌后退_MouseClick();
        }

        private void ToolStripMenuItem_谷歌后退_MouseClick()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void ToolStripMenuItem_谷歌刷新_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.ToolStripMenuItem_谷歌刷新_MouseClick();
        }

        private void ToolStripMenuItem_谷歌刷新_MouseClick()
        {
            // ReloadIgnoreCache refetches the page instead of serving cached copies.
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void ToolStripMenuItem_谷歌收藏_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.ToolStripMenuItem_谷歌收藏_MouseClick();
        }

        private void ToolStripMenuItem_谷歌收藏_MouseClick()
        {
            // Reuses the address bar's favourite-button handler with this form as sender and null
            // args, so adding a favourite behaves the same as clicking that button.
            ChromeTab.SelectedItem.网址框.BtnFavor_MouseClick(this, null);
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void 查看源代码ToolStripMenuItem_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.查看源代码ToolStripMenuItem_MouseClick();
        }

        private void 查看源代码ToolStripMenuItem_MouseClick()
        {
            // This handler and the two below each make one call on the selected tab's browser,
            // namely SelectAll, Print and ViewSource. Each then closes 谷歌菜单 in the same way.
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void ToolStripMenuItem_网页设置_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.ToolStripMenuItem_网页设置_MouseClick();
        }

        private void ToolStripMenuItem_网页设置_MouseClick()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Print();
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void 打印ToolStripMenuItem_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.打印ToolStripMenuItem_MouseClick();
        }

        private void 打印ToolStripMenuItem_MouseClick()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ViewSource();
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void listItem2_退出_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.listItem2_退出_MouseClick();
        }

        private void listItem2_退出_MouseClick()
        {
            // Delegates to the existing ToolStripMenuItem2_Click handler with empty EventArgs, so
            // this list item does exactly what that menu item does.
            this.ToolStripMenuItem2_Click(this, new EventArgs());
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void listItem2_设置_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.listItem2_设置_MouseClick();
        }

        private void listItem2_设置_MouseClick()
        {
            // Forwards to ToolStripMenuItem3_Click in the same way as the exit item.
            this.ToolStripMenuItem3_Click(this, new EventArgs());
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void listItem2_左边栏_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.listItem2_左边栏_MouseClick();
        }

        private void listItem2_左边栏_MouseClick()
        {
            // Forwards to ToolStripMenuItem5_Click_1 in the same way.
            this.ToolStripMenuItem5_Click_1(this, new EventArgs());
            this.谷歌菜单.Hide();
            this.谷歌菜单.Timer1.Enabled = false;
        }

        [DebuggerHidden]
        private void 全选ToolStripMenuItem_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.全选ToolStripMenuItem_MouseClick();
        }

        /// <summary>
        /// The edit commands in this group act on the main frame of the selected tab. Unlike the
        /// 谷歌菜单 items, they do not hide any menu afterwards.
        /// </summary>
        private void 全选ToolStripMenuItem_MouseClick()
        {
            this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
        }

        [DebuggerHidden]
        private void 复制ToolStripMenuItem1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.复制ToolStripMenuItem1_MouseClick();
        }

        private void 复制ToolStripMenuItem1_MouseClick()
        {
            this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Copy();
        }

        [DebuggerHidden]
        private void 剪切ToolStripMenuItem1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.剪切ToolStripMenuItem1_MouseClick();
        }

        private void 剪切ToolStripMenuItem1_MouseClick()
        {
            this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Cut();
        }

        [DebuggerHidden]
        private void 粘贴ToolStripMenuItem1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.粘贴ToolStripMenuItem1_MouseClick();
        }

        private void 粘贴ToolStripMenuItem1_MouseClick()
        {
            this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Paste();
        }

        /// <summary>
        /// The 谷歌菜单2 handlers cast the sender to listItem2 and use its str value, so they throw
        /// InvalidCastException if any other control is wired to them. Each one then hides 谷歌菜单2
        /// and stops its timer.
        /// </summary>
        private void listItem3_本地_MouseClick(object s, DuiMouseEventArgs e)
        {
            this.Newtab(((listItem2)s).str, null);
            this.谷歌菜单2.Hide();
            this.谷歌菜单2.Timer1.Enabled = false;
        }

        private void listItem3_本地_复制_MouseClick(object s, DuiMouseEventArgs e)
        {
            Clipboard.SetText(((listItem2)s).str);
            this.谷歌菜单2.Hide();
            this.谷歌菜单2.Timer1.Enabled = false;
        }

        /// <summary>
        /// Opens a new tab at whatever is stored in the clicked menu item's Tag, converted with
        /// Conversions.ToString.
        /// </summary>
        private void Bdss_Click(object sender, EventArgs e)
        {
            this.Newtab(Conversions.ToString(((ToolStripMenuItem)sender).Tag), null);
        }

        private void listItem3_本地_打开文件_MouseClick(object s, DuiMouseEventArgs e)
        {
            this.Newtab(((listItem2)s).str, null);
            this.谷歌菜单2.Hide();
            this.谷歌菜单2.Timer1.Enabled = false;
        }

        /// <summary>
        /// The dialog is created and shown on the UI thread, but the save runs through MyThread on
        /// a worker. The worker starts only when the user confirms and a file name was chosen. The
        /// menu is hidden whether or not the save starts.
        /// </summary>
        private void listItem3_本地_另存为_MouseClick(object s, DuiMouseEventArgs e)
        {
            主程序.ImageRowSave closure = new 主程序.ImageRowSave(null);
            closure.Row = s;
            closure.Dialog = new SaveFileDialog();
            if (closure.Dialog.ShowDialog() == DialogResult.OK && Operators.CompareString(closure.Dialog.FileName, "", false) != 0)
            {
                功能函数_新_.MyThread(new EventHandler(closure.OnSave));
            }
            this.谷歌菜单2.Hide();
            this.谷歌菜单2.Timer1.Enabled = false;
        }

        private void listItem3_本地_复制文件_MouseClick(object s, DuiMouseEventArgs e)
        {
            Clipboard.SetText(((listItem2)s).str);
            this.谷歌菜单2.Hide();
            this.谷歌菜单2.Timer1.Enabled = false;
        }

        /// <summary>
        /// Hands the row to ImageRowCopy.OnCopy on a worker thread through MyThread, so the action
        /// runs off the UI thread.
        /// </summary>
        private void listItem3_本地_在文件夹中显示_MouseClick(object s, DuiMouseEventArgs e)
        {
            主程序.ImageRowCopy closure = new 主程序.ImageRowCopy(null);
            closure.Owner = this;
            closure.Row = s;
            功能函数_新_.MyThread(new EventHandler(closure.OnCopy));
            this.谷歌菜单2.Hide();
            this.谷歌菜单2.Timer1.Enabled = false;
        }

        private void Bdss2_Click(object sender, EventArgs e)
        {
            this.Newtab(Conversions.ToString(((ToolStripMenuItem)sender).Tag), null);
        }

        /// <summary>
        /// Does the same as the row version, but keeps the clicked ToolStripMenuItem in the closure
        /// instead of a list row.
        /// </summary>
        private void Bdss8_Click(object sender, EventArgs e)
        {
            主程序.ImageMenuItemCopy closure = new 主程序.ImageMenuItemCopy(null);
            closure.Owner = this;
            closure.MenuItem = sender;
            功能函数_新_.MyThread(new EventHandler(closure.OnCopy));
        }

        private void listItem3_Baidu_查找_MouseClick(object s, DuiMouseEventArgs e)
        {
            // EscapeDataString percent-encodes the text before it goes into the Baidu query. For
            // example, "a b" becomes wd=a%20b, so spaces and symbols cannot break the URL.
            this.Newtab("http://www.baidu.com/s?wd=" + Uri.EscapeDataString(((listItem2)s).str), null);
            this.谷歌菜单2.Hide();
            this.谷歌菜单2.Timer1.Enabled = false;
        }

        private void listItem3_Baidu_复制_MouseClick(object s, DuiMouseEventArgs e)
        {
            Clipboard.SetText(((listItem2)s).str);
            this.谷歌菜单2.Hide();
            this.谷歌菜单2.Timer1.Enabled = false;
        }

        private void Baidu_Click(object sender, EventArgs e)
        {
            // Builds the same Baidu search URL as the list-item handler, but takes the text from
            // the menu item's Tag.
            this.Newtab("http://www.baidu.com/s?wd=" + Uri.EscapeDataString(Conversions.ToString(((ToolStripMenuItem)sender).Tag)), null);
        }

        /// <summary>
        /// Treats a page JavaScript prompt as a command channel shaped "command[=]payload", and
        /// ignores any prompt without "[=]". Only the first two split parts are used. "usingBKG"
        /// sets the background from the payload URL on a worker thread. "downloadImage" reads the
        /// payload as a comma-separated list of image URLs. Any other command does nothing.
        /// </summary>
        private void CefBrowserEx_With_events_WebJSPromat(object sender, JsDialogEventArgs e)
        {
            if (Strings.InStr(e.message_text, "[=]", CompareMethod.Binary) > 0)
            {
                主程序.BackgroundSet closure = new 主程序.BackgroundSet(null);
                closure.Owner = this;
                // With the input "downloadImage[=]a.png,b.png", this gives 命令 = "downloadImage"
                // and ImageUrl = "a.png,b.png". The comma split below then yields two URLs.
                string 命令 = Strings.Split(e.message_text, "[=]", -1, CompareMethod.Binary)[0];
                closure.ImageUrl = Strings.Split(e.message_text, "[=]", -1, CompareMethod.Binary)[1];
                if (Operators.CompareString(命令, "usingBKG", false) != 0)
                {
                    if (Operators.CompareString(命令, "downloadImage", false) == 0)
                    {
                        主程序.PageImagesSave imageClosure = new 主程序.PageImagesSave(null);
                        imageClosure.ImageUrls = Strings.Split(closure.ImageUrl, ",", -1, CompareMethod.Binary);
                        imageClosure.Dialog = new FolderBrowserDialog();
                        // The folder dialog is owned by 入口函数.主程序. Images are saved only when the
                        // user picks a folder, and the saving runs on a worker thread.
                        if (imageClosure.Dialog.ShowDialog(入口函数.主程序) == DialogResult.OK)
                        {
                            功能函数_新_.MyThread(new EventHandler(imageClosure.OnSaveAll));
                        }
                    }
                }
                else
                {
                    功能函数_新_.MyThread(new EventHandler(closure.OnSetBackground));
                }
            }
        }

        /// <summary>
        /// Opens the chosen history URL in a new tab. It does not navigate the current tab.
        /// </summary>
        private void History_MouseClick(string url)
        {
            this.Newtab(url, null);
        }

        [DebuggerHidden]
        private void 放置收藏管理(object sender, MouseEventArgs e)
        {
            this.放置收藏管理();
        }

        /// <summary>
        /// Places the favourites panel directly under FavorBar1 and stretches it to the form's
        /// bottom edge. For example, with the form at Top 100 and Height 600, and FavorBar1 at Top
        /// 60 and Height 30, the panel gets Top 190 and Height 510, with Left one pixel in from the
        /// form. Checked arithmetic throws OverflowException instead of wrapping.
        /// </summary>
        private void 放置收藏管理()
        {
            this.form_收藏管理.Left = checked(base.Left + 1);
            this.form_收藏管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
            this.form_收藏管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
        }

        [DebuggerHidden]
        private void 收藏夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.收藏夹ToolStripMenuItem_Click();
        }

        /// <summary>
        /// Repeats the placement from 放置收藏管理, so opening favourites from this menu item puts the
        /// panel in the same spot.
        /// </summary>
        private void 收藏夹ToolStripMenuItem_Click()
        {
            this.form_收藏管理.Left = checked(base.Left + 1);
            this.form_收藏管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
            this.form_收藏管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
        }

        [DebuggerHidden]
        private void 收藏夹ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.收藏夹ToolStripMenuItem1_Click();
        }

        /// <summary>
        /// Uses the same placement again for the second favourites menu item.
        /// </summary>
        private void 收藏夹ToolStripMenuItem1_Click()
        {
            this.form_收藏管理.Left = checked(base.Left + 1);
            this.form_收藏管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
            this.form_收藏管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
        }

        [DebuggerHidden]
        private void 放置历史管理(object sender, MouseEventArgs e)
        {
            this.放置历史管理();
        }

        /// <summary>
        /// Places the history panel with the same formula as the favourites panel, so both appear
        /// in the same region below FavorBar1.
        /// </summary>
        private void 放置历史管理()
        {
            this.form_历史管理.Left = checked(base.Left + 1);
            this.form_历史管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
            this.form_历史管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
        }

        [DebuggerHidden]
        private void 历史记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.历史记录ToolStripMenuItem_Click();
        }

        /// <summary>
        /// Repeats the history placement for this menu entry.
        /// </summary>
        private void 历史记录ToolStripMenuItem_Click()
        {
            this.form_历史管理.Left = checked(base.Left + 1);
            this.form_历史管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
            this.form_历史管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
        }

        [DebuggerHidden]
        private void 历史记录ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.历史记录ToolStripMenuItem1_Click();
        }

        /// <summary>
        /// Repeats the history placement for the second history menu entry, with the same checked
        /// arithmetic.
        /// </summary>
        private void 历史记录ToolStripMenuItem1_Click()
        {
            this.form_历史管理.Left = checked(base.Left + 1);
            this.form_历史管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
            this.form_历史管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
        }
    }
}
