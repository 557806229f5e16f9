/*
 * Lists the browser's favourites in a searchable panel and lets the user open or delete them.
 * Typing in the search box restarts a 500 ms timer, whose tick calls refreshALL with the box's
 * text. refreshALL reads the rows from mod_收藏夹 on a background thread and adds a clickable item
 * for each match. A right-click stores the item in selectItem so the delete menu knows which
 * favourite to remove.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace 游隼浏览器
{
    /// <summary>The favourites manager, in the way of form_历史管理: a search box over the favourites of mod_收藏夹; a click opens one in a new tab, its item menu deletes it.</summary>
    public class form_收藏管理 : class_form
    {
        private System.ComponentModel.IContainer components;
        internal DSkin.Controls.DSkinListBox List;
        internal DSkin.DirectUI.DuiTextBox DuiTextBox1;
        private DSkin.Controls.DSkinContextMenuStrip item菜单;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private Timer Timer1;
        private DSkin.Controls.DSkinPictureBox search;

        public 主程序 form;
        private listItem1 selectItem;

        public form_收藏管理(主程序 主程序)
        {
            // Closing is cancelled and the form is only hidden, so the one instance keeps its list
            // and handlers and can be shown again.
            this.Closing += (s, e) => { e.Cancel = true; this.Hide(); };
            InitializeComponent();
            form = 主程序;
            ShowShadow = false;
            AnimationType = DSkin.Forms.AnimationTypes.RotateZoomEffect;
            功能函数_新_.initMyListbox(List);
            MoveMode = DSkin.Forms.MoveModes.None;
            功能函数_新_.init菜单(item菜单, true, false, 210);
            this._changeCloseStyle(2);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            List = new DSkin.Controls.DSkinListBox();
            item菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            删除ToolStripMenuItem = new ToolStripMenuItem();
            Timer1 = new Timer(components);
            search = new DSkin.Controls.DSkinPictureBox();
            DuiTextBox1 = new DSkin.DirectUI.DuiTextBox();
            ((System.ComponentModel.ISupportInitialize)List).BeginInit();
            item菜单.SuspendLayout();
            this.SuspendLayout();
            //
            // List
            //
            List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            List.BackColor = Color.Transparent;
            List.Location = new Point(1, 63);
            List.Name = "List";
            List.Size = new Size(244, 691);
            //
            // item菜单
            //
            item菜单.Items.AddRange(new ToolStripItem[] { 删除ToolStripMenuItem });
            item菜单.Name = "item菜单";
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new EventHandler(删除ToolStripMenuItem_Click);
            //
            // Timer1
            //
            Timer1.Interval = 500;
            Timer1.Tick += new EventHandler(Timer1_Tick);
            //
            // search
            //
            search.BackColor = Color.FromArgb(224, 224, 224);
            search.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] { DuiTextBox1 });
            search.Location = new Point(8, 36);
            search.Name = "search";
            search.Size = new Size(230, 21);
            DuiTextBox1.BackColor = Color.Transparent;
            DuiTextBox1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
            DuiTextBox1.Location = new Point(2, 2);
            DuiTextBox1.Name = "DuiTextBox1";
            DuiTextBox1.Size = new Size(218, 18);
            DuiTextBox1.TextChanged += new EventHandler(DuiTextBox1_TextChanged);
            //
            // form_收藏管理
            //
            _showCloseBtn = true;
            this.ClientSize = new Size(246, 761);
            this.Controls.Add(search);
            this.Controls.Add(List);
            this.Name = "form_收藏管理";
            this.Text = "form_收藏管理";
            ((System.ComponentModel.ISupportInitialize)List).EndInit();
            item菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public object refreshALL()
        {
            return refreshALL("");
        }

        /// <summary>Lists the favourites whose name contains the key (all of them for an empty key); the list fills on a background thread.</summary>
        public object refreshALL(string key)
        {
            // The rows are read off the UI thread, and every change to List goes through Invoke,
            // because controls may only be touched on the thread that made them. The list is
            // cleared first so rows from the previous search don't mix with the new ones.
            功能函数_新_.MyThread((s1, e1) =>
            {
                this.Invoke(new g(() => { List.Items.Clear(); }));
                var dt = mod_收藏夹.收藏get();
                while (dt.Read())
                {
                    var url = dt["url"].ToString();
                    var name = dt["name"].ToString();
                    // InStr is 1-based and returns 0 when the key is absent. For example, key "新闻"
                    // in the name "今日新闻" gives 3, so the row is kept. An empty key skips the test,
                    // so every row is listed.
                    if (Strings.InStr(name, key) <= 0 && key != "") continue;
                    Image Image = mod_WebPic.getCacheImage(url, 1);
                    this.Invoke(new g(() =>
                    {
                        var 收藏项 = new listItem1();
                        收藏项.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap((Bitmap)Image, 收藏项.Icon.Width, 收藏项.Icon.Height);
                        收藏项.Text.Text = name;
                        收藏项.Width = List.Width;
                        收藏项.Height = 32;
                        收藏项.Tag = url;
                        // A left click opens the stored url in a new tab of the main form and
                        // hides this one. Any other button remembers the item for the delete menu.
                        收藏项.MouseClick += (s1_1, e1_1) =>
                        {
                            if (e1_1.Button == MouseButtons.Left)
                            {
                                form.Newtab(收藏项.Tag.ToString(), null);
                                this.Visible = false;
                            }
                            else
                            {
                                selectItem = 收藏项;
                                this.item菜单.Show(Cursor.Position);
                            }
                        };
                        List.Items.Add(收藏项);
                    }));
                }
                dt.Close();
                // Layout runs once, after all items have been added, rather than once per row.
                this.Invoke(new g(() => { List.LayoutContent(); }));
            });
            // Always returns null, and the list may still be filling when the call returns.
            return null;
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectItem == null) return;
            // Deletes by the url held in Tag. This list is not rebuilt here; the main form's
            // refresh收藏 is called instead.
            mod_收藏夹.收藏del(selectItem.Tag.ToString());
            selectItem = null;
            form.refresh收藏();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            this.refreshALL(DuiTextBox1.Text);
            Timer1.Enabled = false;
        }

        private void DuiTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Switching the timer off and on restarts its 500 ms wait. Typing "ab" quickly
            // therefore fires one Tick, which searches "ab" once and stops the timer.
            Timer1.Enabled = false;
            Timer1.Enabled = true;
        }
    }
}
