using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using Microsoft.VisualBasic;

namespace 游隼浏览器
{
    public partial class 主程序
    {
        public delegate void g();

        /// <summary>The state of one tab: the form, the tab's browser, its start address, and cached delegates.</summary>
        internal sealed partial class TabState
        {
            public 主程序 Owner;
            public 游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser Browser;
            public string StartUrl;
            public 主程序.g ResetIconCall;
            public 主程序.g NoticeCall;
            public 主程序.g PictureCall;
        }

        internal sealed partial class TabBrowserEvents
        {
            /// <summary>The tab's after-load work: the saved tab list, the loading icon, the notice and the page picture.</summary>
            internal void AfterLoadEnd(object sender, EventArgs e)
            {
                var tab = new TabState { Owner = Owner, Browser = Browser };
                tab.SaveTabList();
                tab.OnTakePicture(sender, e);
            }
        }

        /// <summary>Reopens a closed tab's address in a new tab.</summary>
        internal sealed class 恢复记录闭包
        {
            public 主程序 主窗体;
            public string 网址;

            internal void 恢复()
            {
                主窗体.Newtab(网址, null);
            }
        }

        /// <summary>Runs HistoryButtonsUpdate.UpdateButtons for the tab: Back, Forward and the page menu's first two rows follow the history.</summary>
        internal void WebBrowser_LoadingStateChange(游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser browser, object sender, global::Xilium.CefGlue.Demo.Browser.LoadingStateChangedEventArgs e)
        {
            var state = new HistoryButtonsUpdate(null) { Args = e, Tab = new TabState { Owner = this, Browser = browser } };
            state.UpdateOnUiThread();
        }

        // The rows of the page menus (TabState.OnBeforeContextMenu), in their order.
        private void 页面菜单_前进(object s, DuiMouseEventArgs e) => ToolStripMenuItem_谷歌前进_MouseClick(s, e);
        private void 页面菜单_后退(object s, DuiMouseEventArgs e) => 谷歌菜单按钮_后退_MouseClick(s, e);
        private void 页面菜单_刷新(object s, DuiMouseEventArgs e) => ToolStripMenuItem_谷歌刷新_MouseClick(s, e);
        private void 页面菜单_保存到书签(object s, DuiMouseEventArgs e) => ToolStripMenuItem_谷歌收藏_MouseClick(s, e);
        private void 页面菜单_全选(object s, DuiMouseEventArgs e) => 查看源代码ToolStripMenuItem_MouseClick(s, e);
        private void 页面菜单_打印(object s, DuiMouseEventArgs e) => ToolStripMenuItem_网页设置_MouseClick(s, e);
        private void 页面菜单_查看源码(object s, DuiMouseEventArgs e) => 打印ToolStripMenuItem_MouseClick(s, e);
        private void 页面菜单_网页截屏复制(object s, DuiMouseEventArgs e) => listItem2_退出_MouseClick(s, e);
        private void 页面菜单_网页截屏保存(object s, DuiMouseEventArgs e) => listItem2_设置_MouseClick(s, e);
        private void 页面菜单_审查元素(object s, DuiMouseEventArgs e) => listItem2_左边栏_MouseClick(s, e);
        private void 文本菜单_全选(object s, DuiMouseEventArgs e) => 全选ToolStripMenuItem_MouseClick(s, e);
        private void 文本菜单_复制(object s, DuiMouseEventArgs e) => 复制ToolStripMenuItem1_MouseClick(s, e);
        private void 文本菜单_剪切(object s, DuiMouseEventArgs e) => 剪切ToolStripMenuItem1_MouseClick(s, e);
        private void 文本菜单_粘贴(object s, DuiMouseEventArgs e) => 粘贴ToolStripMenuItem1_MouseClick(s, e);
        private void 链接菜单_新标签打开(object s, DuiMouseEventArgs e) => listItem3_本地_MouseClick(s, e);
        private void 链接菜单_复制链接地址(object s, DuiMouseEventArgs e) => listItem3_本地_复制_MouseClick(s, e);
        private void 图片菜单_新标签打开(object s, DuiMouseEventArgs e) => listItem3_本地_打开文件_MouseClick(s, e);
        private void 图片菜单_图片另存为(object s, DuiMouseEventArgs e) => listItem3_本地_另存为_MouseClick(s, e);
        private void 图片菜单_复制图片地址(object s, DuiMouseEventArgs e) => listItem3_本地_复制文件_MouseClick(s, e);
        private void 图片菜单_复制图片(object s, DuiMouseEventArgs e) => listItem3_本地_在文件夹中显示_MouseClick(s, e);
        private void 选中菜单_百度搜索(object s, DuiMouseEventArgs e) => listItem3_Baidu_查找_MouseClick(s, e);
        private void 选中菜单_复制文字(object s, DuiMouseEventArgs e) => listItem3_Baidu_复制_MouseClick(s, e);

        private void 恢复页面(object sender, EventArgs e) => DSkinButton1_Click();

        private void CheckHistoryOnUiThread(object sender, EventArgs e) => Invoke(new g(() => CheckHistory(sender, e)));

        private void FavorBar1_barClick(string url) => Newtab(url, null);

        private void ChromeTab_addClick() => OpenHomePage();

        private void ChromeTab_ItemRemove(string url, string name) => new ClosedTabRecord { Url = url, Title = name }.RecordClosed();

        private void ChromeTab_itemmousedown(MouseEventArgs e) => ChromeTab_MouseDown(e);

        private void ChromeTab_MouseMove(object sender, MouseEventArgs e) => DSkinChrome_MouseMove(sender, e);

        private void ChromeTab_MouseUp(object sender, MouseEventArgs e) => DSkinChrome_MouseUp(sender, e);

        private void ChromeTab_mouseDoubleClick() => ChromeTab_DoubleClick();

        // A tab selected by closing another or from the tab overview shows its address box, toolbar and title, as a click on it does.
        private void ChromeTab_ItemTabIndexChanged(DSkinChrome.ChromeTab.ChromeTabItem item) => ChromeTab_MouseDown(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));

        private void 识别器_Gesture(object sender, MouseGestures.MouseGestureEventArgs e) => ChromeTab_gestures(sender, e);

        // The favourites and history panels and the overlay 遮罩层 follow the window.
        private void 主程序_MouseMove(object sender, MouseEventArgs e) => 放置收藏管理();
        private void 主程序_MouseMove1(object sender, MouseEventArgs e) => 放置历史管理();
        private void 主程序_LocationChanged(object sender, EventArgs e) => 放置收藏管理();
        private void 主程序_LocationChanged1(object sender, EventArgs e) => 放置历史管理();
        private void 主程序_SizeChanged1(object sender, EventArgs e) => 放置历史管理();
        private void 主程序_SizeChanged2(object sender, EventArgs e) => Form1_Resize(sender, e);

        /// <summary>A background makes the tab strip transparent and tints the window buttons white on a dark picture, black on a light one.</summary>
        private void 主程序_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (this.ChromeTab == null) return;
            this.ChromeTab.isBKG = this.BackgroundImage != null;
            Color tint = Color.Black;
            if (this.BackgroundImage != null && DSkin.Common.SkinTools.ColorSlantsDarkOrBright(DSkin.Common.BitmapHelper.GetImageAverageColor(this.BackgroundImage)))
                tint = Color.White;
            this.ChromeTab.titleForeColor = tint;
            this.ChromeTab.setForeColor();
            this.按钮1._pic = ImageTool.ImageTool.颜色叠加(this.按钮1._pic, tint, 255);
            this.按钮2._pic = ImageTool.ImageTool.颜色叠加(this.按钮2._pic, tint, 255);
            this.按钮3._pic = ImageTool.ImageTool.颜色叠加(this.按钮3._pic, tint, 255);
        }

        /// <summary>Opens the profile window under the logo, as 按钮6 opens the tab overview.</summary>
        private void logoButton_Click(object sender, EventArgs e)
        {
            if (this.layer_头像窗体 == null)
            {
                this.layer_头像窗体 = new layer_头像窗体(this);
            }
            this.layer_头像窗体.Location = this.logoButton.PointToScreen(new Point(0, this.logoButton.Height));
            this.layer_头像窗体.Show(this);
            this.layer_头像窗体.mh.Enabled = true;
        }
    }
}
