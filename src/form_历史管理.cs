/*
 * Shows the browsing history stored in the data_history SQLite table as a list, newest first, for
 * the 主程序 window that owns it. A left click on a row opens its URL in a new tab and hides the
 * panel; a right click opens a one-item delete menu for that row. Each reload is handed to
 * 功能函数_新_.MyThread, holds a lock on List, and makes every list change through Invoke. Typing in
 * the search box restarts a 500 ms timer, so a filtered reload runs only once input pauses.
 * Closing the form only hides it, so the same instance and its rows are reused.
 */
#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace 游隼浏览器
{
    public class form_历史管理 : class_form
    {
        private System.ComponentModel.IContainer components;
        internal DSkin.Controls.DSkinListBox List;
        internal DSkin.Controls.DSkinButton DSkinButton1;
        internal DSkin.Controls.DSkinButton DSkinButton3;
        internal DSkin.DirectUI.DuiTextBox DuiTextBox1;
        private DSkin.Controls.DSkinContextMenuStrip item菜单;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.Timer Timer1;
        private DSkin.Controls.DSkinPictureBox search;

        /// <summary>
        /// base.Dispose sits in finally so the form's own cleanup still runs if disposing the
        /// container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_历史管理));
            List = new DSkin.Controls.DSkinListBox();
            DSkinButton1 = new DSkin.Controls.DSkinButton();
            DSkinButton3 = new DSkin.Controls.DSkinButton();
            item菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            Timer1 = new System.Windows.Forms.Timer(components);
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
            List.ScrollBarWidth = 12;
            List.Size = new Size(244, 691);
            List.TabIndex = 88;
            List.Text = "DSkinListBox1";
            List.Value = 0d;
            //
            // DSkinButton1
            //
            DSkinButton1.AdaptImage = true;
            DSkinButton1.BaseColor = Color.Transparent;
            DSkinButton1.ButtonBorderColor = Color.Gray;
            DSkinButton1.ButtonBorderWidth = 1;
            DSkinButton1.DialogResult = DialogResult.None;
            DSkinButton1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            DSkinButton1.HoverColor = Color.FromArgb(224, 224, 224);
            DSkinButton1.HoverImage = null;
            DSkinButton1.Image = (Image)resources.GetObject("DSkinButton1.Image");
            DSkinButton1.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton1.IsPureColor = true;
            DSkinButton1.Location = new Point(7, 8);
            DSkinButton1.Name = "DSkinButton1";
            DSkinButton1.NormalImage = null;
            DSkinButton1.PressColor = Color.Silver;
            DSkinButton1.PressedImage = null;
            DSkinButton1.Radius = 0;
            DSkinButton1.ShowButtonBorder = false;
            DSkinButton1.Size = new Size(72, 21);
            DSkinButton1.TabIndex = 89;
            DSkinButton1.Text = "全部清空";
            DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            DSkinButton1.TextInnerPadding = new Padding(12, 0, 0, 0);
            DSkinButton1.TextPadding = 0;
            DSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            DSkinButton1.Click += new EventHandler(DSkinButton1_Click);
            //
            // DSkinButton3
            //
            DSkinButton3.AdaptImage = true;
            DSkinButton3.BaseColor = Color.FromArgb(133, 186, 233);
            DSkinButton3.ButtonBorderColor = Color.Gray;
            DSkinButton3.ButtonBorderWidth = 1;
            DSkinButton3.DialogResult = DialogResult.None;
            DSkinButton3.HoverColor = Color.Empty;
            DSkinButton3.HoverImage = null;
            DSkinButton3.IsPureColor = false;
            DSkinButton3.Location = new Point(190, 8);
            DSkinButton3.Name = "DSkinButton3";
            DSkinButton3.NormalImage = (Image)resources.GetObject("DSkinButton3.NormalImage");
            DSkinButton3.PressColor = Color.Empty;
            DSkinButton3.PressedImage = null;
            DSkinButton3.Radius = 10;
            DSkinButton3.ShowButtonBorder = true;
            DSkinButton3.Size = new Size(16, 16);
            DSkinButton3.TabIndex = 90;
            DSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
            DSkinButton3.TextPadding = 0;
            DSkinButton3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            DSkinButton3.Visible = false;
            //
            // item菜单
            //
            item菜单.Arrow = Color.Black;
            item菜单.Back = Color.White;
            item菜单.BackRadius = 4;
            item菜单.Base = Color.FromArgb(105, 200, 254);
            item菜单.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
            item菜单.Fore = Color.Black;
            item菜单.HoverFore = Color.White;
            item菜单.ItemAnamorphosis = true;
            item菜单.ItemBorder = Color.FromArgb(60, 148, 212);
            item菜单.ItemBorderShow = true;
            item菜单.ItemHover = Color.FromArgb(60, 148, 212);
            item菜单.ItemPressed = Color.FromArgb(60, 148, 212);
            item菜单.ItemRadius = 4;
            item菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            item菜单.Items.AddRange(new ToolStripItem[] { 删除ToolStripMenuItem });
            item菜单.ItemSplitter = Color.FromArgb(60, 148, 212);
            item菜单.Name = "item菜单";
            item菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
            item菜单.Size = new Size(101, 26);
            item菜单.SkinAllColor = true;
            item菜单.TitleAnamorphosis = true;
            item菜单.TitleColor = Color.FromArgb(209, 228, 236);
            item菜单.TitleRadius = 4;
            item菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            //
            // 删除ToolStripMenuItem
            //
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new Size(100, 22);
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
            search.Image = null;
            search.Images = null;
            search.Interval = 40;
            search.Location = new Point(8, 36);
            search.Name = "search";
            search.Size = new Size(230, 21);
            search.TabIndex = 91;
            search.Text = "DSkinPictureBox1";
            //
            // DuiTextBox1
            //
            DuiTextBox1.AutoSize = false;
            DuiTextBox1.BackColor = Color.Transparent;
            DuiTextBox1.Cursor = Cursors.IBeam;
            DuiTextBox1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
            DuiTextBox1.InnerScrollBar.AutoSize = false;
            DuiTextBox1.InnerScrollBar.BitmapCache = true;
            DuiTextBox1.InnerScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            DuiTextBox1.InnerScrollBar.KeyChangeValue = false;
            DuiTextBox1.InnerScrollBar.Location = new Point(208, 0);
            DuiTextBox1.InnerScrollBar.Name = "";
            DuiTextBox1.InnerScrollBar.ScrollBarPartitionWidth = new Padding(5);
            DuiTextBox1.InnerScrollBar.Size = new Size(10, 18);
            DuiTextBox1.InnerScrollBar.SmallChange = 5;
            DuiTextBox1.InnerScrollBar.Visible = false;
            DuiTextBox1.Location = new Point(2, 2);
            DuiTextBox1.Name = "DuiTextBox1";
            DuiTextBox1.Size = new Size(218, 18);
            DuiTextBox1.TextChanged += new EventHandler(DuiTextBox1_TextChanged);
            //
            // form_历史管理
            //
            _showCloseBtn = true;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(246, 761);
            this.Controls.Add(search);
            this.Controls.Add(DSkinButton3);
            this.Controls.Add(DSkinButton1);
            this.Controls.Add(List);
            this.Name = "form_历史管理";
            this.Text = "form_收藏管理";
            this.Controls.SetChildIndex(List, 0);
            this.Controls.SetChildIndex(DSkinButton1, 0);
            this.Controls.SetChildIndex(DSkinButton3, 0);
            this.Controls.SetChildIndex(search, 0);
            ((System.ComponentModel.ISupportInitialize)List).EndInit();
            item菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The owner window, used by row clicks to open tabs and as parent of the clear-all
        /// confirmation dialog.
        /// </summary>
        public 主程序 form;
        //构造函数
        public form_历史管理(主程序 主程序)
        {
            this.Closing += new System.ComponentModel.CancelEventHandler(form_Closing);
            this.Load += new EventHandler(form_历史管理_Load);
            selectItem = null;
            form = null;
            InitializeComponent();
            form = 主程序;
            ShowShadow = false;
            AnimationType = DSkin.Forms.AnimationTypes.RotateZoomEffect;

            // Must follow InitializeComponent, since List is created there.
            功能函数_新_.initMyListbox(List);
            MoveMode = DSkin.Forms.MoveModes.None;

            //关闭按钮
            DSkinButton3.Top = 0;
            // Puts DSkinButton3 at the top right, just left of the close button, using the form
            // width after layout.
            DSkinButton3.Left = base.Width - 关闭按钮.Width - DSkinButton3.Width;
            DSkinButton3.MouseClick += (a0, a1) =>
            {
                // Toggles dragging: MoveMode starts as None (set above), a click switches to
                // Whole, the next back to None.
                if (MoveMode == DSkin.Forms.MoveModes.None)
                {
                    MoveMode = DSkin.Forms.MoveModes.Whole;
                }
                else
                {
                    MoveMode = DSkin.Forms.MoveModes.None;
                }
            };

            功能函数_新_.init菜单(item菜单, true, false, 210);
            this._changeCloseStyle(2);
        }
        //用户选择的项目
        listItem1 selectItem;

        //刷新全部
        public object refreshALL()
        {
            // Two reloads at once would each clear the list and then each add every row, so each
            // waits for the other.
            EventHandler reload = (s1, e1) =>
            {
                this.Invoke(new g(() => { List.Items.Clear(); }));
                // Every history row, ordered by time descending so the newest visit is listed
                // first.
                var reader = mode_sqlite.getSQLite("select * from data_history order by time desc");
                while (reader.Read())
                {
                    var url = reader["url"].ToString();
                    var name = reader["name"].ToString();
                    // The cached icon for the URL is cast to Bitmap and scaled to the row's icon
                    // box.
                    Image icon = mod_WebPic.getCacheImage(url, 1);
                    var 历史项 = new listItem1();
                    历史项.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap((Bitmap)icon, 历史项.Icon.Width, 历史项.Icon.Height);
                    历史项.Text.Text = name;
                    历史项.Width = List.Width;
                    历史项.Height = 32;
                    历史项.Tag = url;
                    // Left click opens the row's URL and hides the panel; any other button stores
                    // the row in selectItem for the delete menu.
                    历史项.MouseClick += (sender, e) =>
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            form.Newtab(历史项.Tag.ToString(), null);
                            this.Visible = false;
                        }
                        else
                        {
                            selectItem = 历史项;
                            this.item菜单.Show(Cursor.Position);
                        }
                    };
                    // Rows are added one Invoke at a time, and layout is recomputed once after the
                    // loop.
                    this.Invoke(new g(() => { List.Items.Add(历史项); }));
                }
                this.Invoke(new g(() => { List.LayoutContent(); }));
            };
            功能函数_新_.MyThread((s1, e1) => { lock (List) reload(s1, e1); });
            return null;
        }
        //刷新全部2
        public object refreshALL(string key)
        {
            // Same query as the unfiltered reload, with filtering done in code instead of SQL.
            EventHandler search = (s1, e1) =>
            {
                this.Invoke(new g(() => { List.Items.Clear(); }));
                var reader = mode_sqlite.getSQLite("select * from data_history order by time desc");
                while (reader.Read())
                {
                    var url = reader["url"].ToString();
                    var name = reader["name"].ToString();
                    Image icon = mod_WebPic.getCacheImage(url, 1);
                    // InStr is 1-based and returns 0 when key is absent, and returns 1 for an
                    // empty key, so clearing the search box lists every row. The match is
                    // case-sensitive.
                    if (Strings.InStr(name, key) > 0)
                    {
                        var 历史项 = new listItem1();
                        历史项.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap((Bitmap)icon, 历史项.Icon.Width, 历史项.Icon.Height);
                        历史项.Text.Text = name;
                        历史项.Width = List.Width;
                        历史项.Height = 35;
                        历史项.Tag = url;
                        历史项.MouseClick += (sender, e) =>
                        {
                            if (e.Button == MouseButtons.Left)
                            {
                                form.Newtab(历史项.Tag.ToString(), null);
                                this.Visible = false;
                            }
                            else
                            {
                                selectItem = 历史项;
                                this.item菜单.Show(Cursor.Position);
                            }
                        };
                        this.Invoke(new g(() => { List.Items.Add(历史项); }));
                    }
                }
                this.Invoke(new g(() => { List.LayoutContent(); }));
            };
            // Locking the same List object serializes this with the unfiltered reload.
            功能函数_新_.MyThread((s1, e1) => { lock (List) search(s1, e1); });
            return null;
        }

        //删除工具按钮点击
        public delegate void refreshFavorBarEventHandler();
        public event refreshFavorBarEventHandler refreshFavorBar;
        private void 删除ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            if (selectItem == null) return;
            // Entries are deleted by their URL, taken from the row's Tag.
            mod_历史记录.历史del(selectItem.Tag.ToString());
            selectItem = null;
            // Reloads with the current search text so the list stays filtered after the delete.
            this.refreshALL(DuiTextBox1.Text);
        }

        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // The timer is one-shot: it is disabled once the search starts and is re-armed only by
            // the next text change.
            this.refreshALL(DuiTextBox1.Text);
            Timer1.Enabled = false;
        }

        private void form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the close keeps the form alive so it can be shown again with its state
            // intact.
            e.Cancel = true;
            this.Hide();
        }

        private void form_历史管理_Load(object sender, EventArgs e)
        {
            DSkinButton1.Image = ImageTool.ImageTool.颜色叠加(DSkinButton1.Image, Color.DodgerBlue, 255);
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            // The shared confirmation dialog gets its message first, then is shown modally over
            // the owner.
            My.MyProject.Forms.Form_询问框.content = "确认清空所有历史记录吗？";
            if (My.MyProject.Forms.Form_询问框.ShowDialog(form) == DialogResult.OK)
            {
                // Removes every history row, then reloads without the search filter.
                mode_sqlite.setSQLite("delete from data_history");
                this.refreshALL();
            }
        }

        private void DuiTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Disabling then enabling restarts the 500 ms countdown; keys typed 200 ms apart give
            // a single search 500 ms after the last one.
            Timer1.Enabled = false;
            Timer1.Enabled = true;
        }
    }
}
