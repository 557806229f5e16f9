using System;
using System.Drawing;
using System.Windows.Forms;
using 游隼浏览器.My.Resources;

namespace 游隼浏览器
{
    public partial class 主程序
    {
        private static 按钮 新按钮(string name, Image pic, Point location, AnchorStyles anchor)
        {
            var button = new 按钮();
            button._cursor = Cursors.Default;
            button._hoverColor = Color.FromArgb(224, 224, 224);
            button._Hoverpic = pic;
            button._offset = new Point(0, 0);
            button._pic = pic;
            button._PressColor = Color.Silver;
            button._ratio = 0;
            button.Anchor = anchor;
            button.BackColor = Color.Transparent;
            button.BitmapCache = false;
            button.Location = location;
            button.Name = name;
            button.Size = new Size(35, 33);
            return button;
        }

        private static ToolStripMenuItem 新菜单项(string name, string text)
        {
            return new ToolStripMenuItem { Name = name, Size = new Size(180, 22), Text = text };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            AnchorStyles topRight = AnchorStyles.Top | AnchorStyles.Right;
            this.logoPanel = new DSkin.Controls.DSkinPanel();
            this.logoButton = new DSkin.Controls.DSkinButton();
            this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.ChromeTab = new 游隼浏览器.DSkinChrome.ChromeTab.ChromeTab();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.按钮6 = 新按钮("按钮6", Resources.加3, new Point(850, 0), topRight);
            this.按钮3 = 新按钮("按钮3", Resources.填充中间箭头, new Point(895, 0), topRight);
            this.按钮2 = 新按钮("按钮2", Resources.max, new Point(930, 0), topRight);
            this.按钮1 = 新按钮("按钮1", Resources.ChromeClose, new Point(965, 0), topRight);
            this.HeaderPanel = new DSkin.Controls.DSkinPanel();
            this.Panel控制栏 = new DSkin.Controls.DSkinPanel();
            this.网址框Panel = new DSkin.Controls.DSkinPanel();
            this.搜索框1 = new 搜索框();
            this.按钮4 = 新按钮("按钮4", Resources.Downloads_32, new Point(790, 3), topRight);
            this.按钮5 = 新按钮("按钮5", Resources.新建, new Point(825, 3), topRight);
            this.按钮9 = 新按钮("按钮9", Resources.pic, new Point(860, 3), topRight);
            this.按钮10 = 新按钮("按钮10", Resources.加2, new Point(895, 3), topRight);
            this.按钮8 = 新按钮("按钮8", Resources.填充右侧箭头, new Point(930, 3), topRight);
            this.FavorBar1 = new FavorBar();
            this.panel1 = new DSkin.Controls.DSkinPanel();
            this.Status = new DSkin.Controls.DSkinLabel();
            this.标签栏菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            this.关闭右侧菜单ToolStripMenuItem = 新菜单项("关闭右侧菜单ToolStripMenuItem", "显示收藏栏");
            this.关闭右侧菜单ToolStripMenuItem.Checked = true;
            this.ToolStripMenuItem6 = 新菜单项("ToolStripMenuItem6", "标签栏位置");
            this.ToolStripMenuItem7 = 新菜单项("ToolStripMenuItem7", "顶部");
            this.ToolStripMenuItem8 = 新菜单项("ToolStripMenuItem8", "中间");
            this.ToolStripMenuItem9 = 新菜单项("ToolStripMenuItem9", "底部");
            this.主菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            this.复制ToolStripMenuItem = 新菜单项("复制ToolStripMenuItem", "前进");
            this.后退ToolStripMenuItem = 新菜单项("后退ToolStripMenuItem", "后退");
            this.刷新ToolStripMenuItem = 新菜单项("刷新ToolStripMenuItem", "刷新");
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.全选ToolStripMenuItem = 新菜单项("全选ToolStripMenuItem", "全选");
            this.查看源码ToolStripMenuItem = 新菜单项("查看源码ToolStripMenuItem", "查看源码");
            this.ToolStripMenuItem4 = 新菜单项("ToolStripMenuItem4", "收藏本页");
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.ToolStripMenuItem1 = 新菜单项("ToolStripMenuItem1", "打印");
            this.ToolStripMenuItem2 = 新菜单项("ToolStripMenuItem2", "网页截屏复制");
            this.ToolStripMenuItem3 = 新菜单项("ToolStripMenuItem3", "网页截屏保存");
            this.ToolStripSeparator3 = new ToolStripSeparator();
            this.ToolStripMenuItem5 = 新菜单项("ToolStripMenuItem5", "审查元素");
            this.主菜单2 = new DSkin.Controls.DSkinContextMenuStrip();
            this.ToolStripSeparator4 = new ToolStripSeparator();
            this.文本框菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            this.复制ToolStripMenuItem1 = 新菜单项("复制ToolStripMenuItem1", "复制");
            this.全选ToolStripMenuItem1 = 新菜单项("全选ToolStripMenuItem1", "全选");
            this.剪切ToolStripMenuItem = 新菜单项("剪切ToolStripMenuItem", "剪切");
            this.粘贴ToolStripMenuItem = 新菜单项("粘贴ToolStripMenuItem", "粘贴");
            this.恢复记录菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            this.HeaderPanel.SuspendLayout();
            this.logoPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // logoPanel
            //
            this.logoPanel.BackColor = Color.Transparent;
            this.logoPanel.Location = new Point(0, 0);
            this.logoPanel.Name = "logoPanel";
            this.logoPanel.Size = new Size(48, 103);
            this.logoPanel.Controls.Add(this.logoButton);
            this.logoPanel.Controls.Add(this.DuiPictureBox1);
            //
            // logoButton
            //
            this.logoButton.BaseColor = Color.Transparent;
            this.logoButton.HoverColor = Color.FromArgb(224, 224, 224);
            this.logoButton.IsPureColor = true;
            this.logoButton.Image = Resources.chrome;
            this.logoButton.Location = new Point(8, 2);
            this.logoButton.Name = "logoButton";
            this.logoButton.Size = new Size(30, 30);
            this.logoButton.Click += new EventHandler(this.logoButton_Click);
            //
            // DuiPictureBox1
            //
            this.DuiPictureBox1.Image = Resources.chrome;
            this.DuiPictureBox1.Location = new Point(15, 9);
            this.DuiPictureBox1.Name = "DuiPictureBox1";
            this.DuiPictureBox1.Size = new Size(16, 16);
            this.DuiPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            //
            // ChromeTab
            //
            this.ChromeTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ChromeTab.BackColor = Color.Transparent;
            this.ChromeTab.Location = new Point(47, 0);
            this.ChromeTab.Name = "ChromeTab";
            this.ChromeTab.Size = new Size(778, 34);
            this.ChromeTab.ItemMenu = this.标签栏菜单;
            this.ChromeTab.BrowserMenu = this.主菜单;
            //
            // DSkinButton1
            //
            this.DSkinButton1.Anchor = topRight;
            this.DSkinButton1.BaseColor = Color.Transparent;
            this.DSkinButton1.HoverColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Image = Resources.history;
            this.DSkinButton1.Location = new Point(825, 4);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.Size = new Size(25, 25);
            //
            // HeaderPanel
            //
            this.HeaderPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.HeaderPanel.BackColor = Color.FromArgb(245, 245, 245);
            this.HeaderPanel.Location = new Point(0, 33);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new Size(1000, 40);
            this.HeaderPanel.Controls.AddRange(new Control[] { this.Panel控制栏, this.网址框Panel, this.搜索框1, this.按钮4, this.按钮5, this.按钮9, this.按钮10, this.按钮8 });
            //
            // Panel控制栏
            //
            this.Panel控制栏.BackColor = Color.Transparent;
            this.Panel控制栏.Location = new Point(2, 2);
            this.Panel控制栏.Name = "Panel控制栏";
            this.Panel控制栏.Size = new Size(233, 37);
            //
            // 网址框Panel
            //
            this.网址框Panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.网址框Panel.BackColor = Color.White;
            this.网址框Panel.Location = new Point(238, 5);
            this.网址框Panel.Name = "网址框Panel";
            this.网址框Panel.Size = new Size(322, 30);
            //
            // 搜索框1
            //
            this.搜索框1.Anchor = topRight;
            this.搜索框1.Location = new Point(566, 5);
            this.搜索框1.Name = "搜索框1";
            this.搜索框1.Size = new Size(220, 30);
            //
            // FavorBar1
            //
            this.FavorBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.FavorBar1.Location = new Point(0, 73);
            this.FavorBar1.Name = "FavorBar1";
            this.FavorBar1.Size = new Size(1000, 30);
            //
            // panel1
            //
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.White;
            this.panel1.Location = new Point(1, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(998, 577);
            //
            // Status
            //
            this.Status.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Status.AutoSize = true;
            this.Status.BackColor = Color.FromArgb(240, 240, 240);
            this.Status.Location = new Point(2, 662);
            this.Status.Name = "Status";
            this.Status.Text = "";
            //
            // 标签栏菜单, the tab strip's menu
            //
            this.ToolStripMenuItem6.DropDownItems.AddRange(new ToolStripItem[] { this.ToolStripMenuItem7, this.ToolStripMenuItem8, this.ToolStripMenuItem9 });
            this.标签栏菜单.Items.AddRange(new ToolStripItem[] { this.关闭右侧菜单ToolStripMenuItem, this.ToolStripMenuItem6 });
            this.标签栏菜单.Name = "标签栏菜单";
            //
            // 主菜单, the page's menu
            //
            this.主菜单.Items.AddRange(new ToolStripItem[] { this.复制ToolStripMenuItem, this.后退ToolStripMenuItem, this.刷新ToolStripMenuItem, this.ToolStripSeparator1, this.全选ToolStripMenuItem, this.查看源码ToolStripMenuItem, this.ToolStripMenuItem4, this.ToolStripSeparator2, this.ToolStripMenuItem1, this.ToolStripMenuItem2, this.ToolStripMenuItem3, this.ToolStripSeparator3, this.ToolStripMenuItem5 });
            this.主菜单.Name = "主菜单";
            //
            // 主菜单2, the link's menu
            //
            this.主菜单2.Items.AddRange(new ToolStripItem[] { this.ToolStripSeparator4 });
            this.主菜单2.Name = "主菜单2";
            //
            // 文本框菜单, the edit menu
            //
            this.文本框菜单.Items.AddRange(new ToolStripItem[] { this.复制ToolStripMenuItem1, this.全选ToolStripMenuItem1, this.剪切ToolStripMenuItem, this.粘贴ToolStripMenuItem });
            this.文本框菜单.Name = "文本框菜单";
            //
            // 恢复记录菜单, filled by 控制栏
            //
            this.恢复记录菜单.Name = "恢复记录菜单";
            //
            // 主程序
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(245, 245, 245);
            this.ClientSize = new Size(1000, 680);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.FavorBar1);
            this.Controls.Add(this.HeaderPanel);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.按钮6);
            this.Controls.Add(this.按钮3);
            this.Controls.Add(this.按钮2);
            this.Controls.Add(this.按钮1);
            this.Controls.Add(this.ChromeTab);
            this.Controls.Add(this.logoPanel);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.MinimumSize = new Size(600, 400);
            this.Name = "主程序";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "游隼浏览器";
            this.HeaderPanel.ResumeLayout(false);
            this.logoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            // Under Mono, Load runs while the window is being made, before Invoke from another
            // thread can tell that the window belongs to this one; the tabs that Load opens then
            // build their controls on their own threads, where nothing paints them. Made here,
            // the window is this thread's before Load.
            this.CreateHandle();
        }
    }
}
