using DSkin.Controls;
using DSkin.DirectUI;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace 游隼浏览器 {
    [DesignerGenerated()]
    public partial class 搜索框 : DSkinUserControl {
        private IContainer components;

        [AccessedThroughProperty("Text")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DuiTextBox _Text;

        [AccessedThroughProperty("BtnSearch")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DuiButton _BtnSearch;

        [AccessedThroughProperty("SearchEngin")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DuiButton _SearchEngin;

        [AccessedThroughProperty("搜索框菜单")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinContextMenuStrip _搜索框菜单;

        [AccessedThroughProperty("ToolStripSeparator1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripSeparator _ToolStripSeparator1;

        [AccessedThroughProperty("剪切ToolStripMenuItem")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _剪切ToolStripMenuItem;

        [AccessedThroughProperty("复制ToolStripMenuItem")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _复制ToolStripMenuItem;

        [AccessedThroughProperty("粘贴ToolStripMenuItem")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _粘贴ToolStripMenuItem;

        [AccessedThroughProperty("删除ToolStripMenuItem")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _删除ToolStripMenuItem;

        [AccessedThroughProperty("下拉菜单")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinContextMenuStrip _下拉菜单;

        [AccessedThroughProperty("ToolStripMenuItem1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _ToolStripMenuItem1;

        [AccessedThroughProperty("ToolStripSeparator2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripSeparator _ToolStripSeparator2;

        [AccessedThroughProperty("ToolStripMenuItem2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _ToolStripMenuItem2;

        [AccessedThroughProperty("ToolStripMenuItem3")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _ToolStripMenuItem3;

        [AccessedThroughProperty("ToolStripMenuItem4")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _ToolStripMenuItem4;

        [AccessedThroughProperty("ToolStripMenuItem5")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolStripMenuItem _ToolStripMenuItem5;

        [AccessedThroughProperty("Timer1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Timer _Timer1;

        [AccessedThroughProperty("TextBG")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinPictureBox _TextBG;


        public string nowEngine;


        public 主程序 form;
        layer_搜索选择 c;
        int animationWidth = 35;



        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(搜索框));
            this.TextBG = new DSkinPictureBox();
            this.Text = new DuiTextBox();
            this.BtnSearch = new DuiButton();
            this.SearchEngin = new DuiButton();
            this.搜索框菜单 = new DSkinContextMenuStrip();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.剪切ToolStripMenuItem = new ToolStripMenuItem();
            this.复制ToolStripMenuItem = new ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.下拉菜单 = new DSkinContextMenuStrip();
            this.ToolStripMenuItem1 = new ToolStripMenuItem();
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.ToolStripMenuItem2 = new ToolStripMenuItem();
            this.ToolStripMenuItem3 = new ToolStripMenuItem();
            this.ToolStripMenuItem4 = new ToolStripMenuItem();
            this.ToolStripMenuItem5 = new ToolStripMenuItem();
            this.Timer1 = new Timer(this.components);
            this.搜索框菜单.SuspendLayout();
            this.下拉菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBG
            // 
            this.TextBG.Dock = DockStyle.Fill;
            this.TextBG.DUIControls.AddRange(new DuiBaseControl[] {
            this.Text,
            this.BtnSearch,
            this.SearchEngin});
            this.TextBG.Image = null;
            this.TextBG.Images = null;
            this.TextBG.Interval = 40;
            this.TextBG.Location = new System.Drawing.Point(0, 0);
            this.TextBG.Name = "TextBG";
            this.TextBG.Size = new System.Drawing.Size(281, 26);
            this.TextBG.TabIndex = 0;
            this.TextBG.Text = "DSkinPictureBox1";
            // 
            // Text
            // 
            this.Text.AutoSize = false;
            this.Text.BackColor = Color.Transparent;
            this.Text.Cursor = Cursors.IBeam;
            this.Text.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.Text.ForeColor = Color.Gray;
            this.Text.InnerScrollBar.AutoSize = false;
            this.Text.InnerScrollBar.BitmapCache = true;
            this.Text.InnerScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Text.InnerScrollBar.KeyChangeValue = false;
            this.Text.InnerScrollBar.Location = new System.Drawing.Point(199, 0);
            this.Text.InnerScrollBar.Name = "";
            this.Text.InnerScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.Text.InnerScrollBar.Size = new System.Drawing.Size(10, 21);
            this.Text.InnerScrollBar.SmallChange = 5;
            this.Text.InnerScrollBar.Visible = false;
            this.Text.Location = new System.Drawing.Point(31, 3);
            this.Text.Name = "Text";
            this.Text.SelectionBackColor = Color.DodgerBlue;
            this.Text.Size = new System.Drawing.Size(209, 21);
            this.Text.Text = "搜索";
            // 
            // BtnSearch
            // 
            this.BtnSearch.AdaptImage = true;
            this.BtnSearch.Cursor = Cursors.Hand;
            this.BtnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSearch.HoverColor = Color.Empty;
            this.BtnSearch.Location = new System.Drawing.Point(249, 7);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.NormalImage = ((Image)(resources.GetObject("BtnSearch.NormalImage")));
            this.BtnSearch.PressColor = Color.Empty;
            this.BtnSearch.Size = new System.Drawing.Size(13, 12);
            this.BtnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SearchEngin
            // 
            this.SearchEngin.AdaptImage = false;
            this.SearchEngin.Cursor = Cursors.Hand;
            this.SearchEngin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SearchEngin.HoverColor = Color.Empty;
            this.SearchEngin.Location = new System.Drawing.Point(7, 5);
            this.SearchEngin.Name = "SearchEngin";
            this.SearchEngin.NormalImage = My.Resources.Resources.baidu;
            this.SearchEngin.PressColor = Color.Empty;
            this.SearchEngin.Size = new System.Drawing.Size(16, 16);
            this.SearchEngin.Tag = "baidu";
            this.SearchEngin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 搜索框菜单
            // 
            this.搜索框菜单.Arrow = Color.Black;
            this.搜索框菜单.Back = Color.White;
            this.搜索框菜单.BackRadius = 4;
            this.搜索框菜单.Base = Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.搜索框菜单.DropDownImageSeparator = Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.搜索框菜单.Fore = Color.Black;
            this.搜索框菜单.HoverFore = Color.White;
            this.搜索框菜单.ItemAnamorphosis = true;
            this.搜索框菜单.ItemBorder = Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.搜索框菜单.ItemBorderShow = true;
            this.搜索框菜单.ItemHover = Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.搜索框菜单.ItemPressed = Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.搜索框菜单.ItemRadius = 4;
            this.搜索框菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.搜索框菜单.Items.AddRange(new ToolStripItem[] {
            this.ToolStripSeparator1,
            this.剪切ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.搜索框菜单.ItemSplitter = Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.搜索框菜单.Name = "网址框菜单";
            this.搜索框菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.搜索框菜单.Size = new System.Drawing.Size(118, 98);
            this.搜索框菜单.SkinAllColor = true;
            this.搜索框菜单.TitleAnamorphosis = true;
            this.搜索框菜单.TitleColor = Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.搜索框菜单.TitleRadius = 4;
            this.搜索框菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(114, 6);
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.剪切ToolStripMenuItem.Text = "剪切(U)";
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.复制ToolStripMenuItem.Text = "复制(C)";
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴(P)";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.删除ToolStripMenuItem.Text = "删除(D)";
            // 
            // 下拉菜单
            // 
            this.下拉菜单.Arrow = Color.Black;
            this.下拉菜单.Back = Color.White;
            this.下拉菜单.BackRadius = 4;
            this.下拉菜单.Base = Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.下拉菜单.DropDownImageSeparator = Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.下拉菜单.Fore = Color.Black;
            this.下拉菜单.HoverFore = Color.White;
            this.下拉菜单.ItemAnamorphosis = true;
            this.下拉菜单.ItemBorder = Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.下拉菜单.ItemBorderShow = true;
            this.下拉菜单.ItemHover = Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.下拉菜单.ItemPressed = Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.下拉菜单.ItemRadius = 4;
            this.下拉菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.下拉菜单.Items.AddRange(new ToolStripItem[] {
            this.ToolStripMenuItem1,
            this.ToolStripSeparator2,
            this.ToolStripMenuItem2,
            this.ToolStripMenuItem3,
            this.ToolStripMenuItem4,
            this.ToolStripMenuItem5});
            this.下拉菜单.ItemSplitter = Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.下拉菜单.Name = "网址框菜单";
            this.下拉菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.下拉菜单.Size = new System.Drawing.Size(137, 120);
            this.下拉菜单.SkinAllColor = true;
            this.下拉菜单.TitleAnamorphosis = true;
            this.下拉菜单.TitleColor = Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.下拉菜单.TitleRadius = 4;
            this.下拉菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem1.Text = "粘贴并跳转";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem2.Text = "剪切";
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem3.Text = "复制";
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem4.Text = "粘贴";
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem5.Text = "删除";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            // 
            // 搜索框
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None; // as 控制栏: laid out for 宋体
            this.Controls.Add(this.TextBG);
            this.Name = "搜索框";
            this.Size = new System.Drawing.Size(281, 26);
            this.搜索框菜单.ResumeLayout(false);
            this.下拉菜单.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private new DuiTextBox Text {
            get {
                return this._Text;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler<KeyEventArgs> value2 = new EventHandler<KeyEventArgs>(this.Text_KeyDown);
                EventHandler value3 = new EventHandler(this.Text_FocusedChanged);
                EventHandler value4 = new EventHandler(this.Text_TextChanged);
                EventHandler<DuiMouseEventArgs> value5 = new EventHandler<DuiMouseEventArgs>(this.Text_MouseClick);
                DuiTextBox textBox = this._Text;
                if (textBox != null) {
                    textBox.KeyDown -= value2;
                    textBox.FocusedChanged -= value3;
                    textBox.TextChanged -= value4;
                    textBox.MouseClick -= value5;
                }
                this._Text = value;
                textBox = this._Text;
                if (textBox != null) {
                    textBox.KeyDown += value2;
                    textBox.FocusedChanged += value3;
                    textBox.TextChanged += value4;
                    textBox.MouseClick += value5;
                }
            }
        }

        private DuiButton BtnSearch {
            get {
                return this._BtnSearch;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler<DuiMouseEventArgs> value2 = new EventHandler<DuiMouseEventArgs>(this.BtnSearch_MouseClick);
                DuiButton button = this._BtnSearch;
                if (button != null) {
                    button.MouseClick -= value2;
                }
                this._BtnSearch = value;
                button = this._BtnSearch;
                if (button != null) {
                    button.MouseClick += value2;
                }
            }
        }

        private DuiButton SearchEngin {
            get {
                return this._SearchEngin;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler<DuiMouseEventArgs> value2 = new EventHandler<DuiMouseEventArgs>(this.SearchEngin_MouseClick);
                DuiButton button = this._SearchEngin;
                if (button != null) {
                    button.MouseClick -= value2;
                }
                this._SearchEngin = value;
                button = this._SearchEngin;
                if (button != null) {
                    button.MouseClick += value2;
                }
            }
        }

        internal virtual DSkinContextMenuStrip 搜索框菜单 {
            get {
                return this._搜索框菜单;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._搜索框菜单 = value;
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator1 {
            get {
                return this._ToolStripSeparator1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._ToolStripSeparator1 = value;
            }
        }

        internal virtual ToolStripMenuItem 剪切ToolStripMenuItem {
            get {
                return this._剪切ToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value2 = new EventHandler(this.剪切ToolStripMenuItem_Click);
                ToolStripMenuItem item = this._剪切ToolStripMenuItem;
                if (item != null) {
                    item.Click -= value2;
                }
                this._剪切ToolStripMenuItem = value;
                item = this._剪切ToolStripMenuItem;
                if (item != null) {
                    item.Click += value2;
                }
            }
        }

        internal virtual ToolStripMenuItem 复制ToolStripMenuItem {
            get {
                return this._复制ToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value2 = new EventHandler(this.复制ToolStripMenuItem_Click);
                ToolStripMenuItem item = this._复制ToolStripMenuItem;
                if (item != null) {
                    item.Click -= value2;
                }
                this._复制ToolStripMenuItem = value;
                item = this._复制ToolStripMenuItem;
                if (item != null) {
                    item.Click += value2;
                }
            }
        }

        internal virtual ToolStripMenuItem 粘贴ToolStripMenuItem {
            get {
                return this._粘贴ToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value2 = new EventHandler(this.粘贴ToolStripMenuItem_Click);
                ToolStripMenuItem item = this._粘贴ToolStripMenuItem;
                if (item != null) {
                    item.Click -= value2;
                }
                this._粘贴ToolStripMenuItem = value;
                item = this._粘贴ToolStripMenuItem;
                if (item != null) {
                    item.Click += value2;
                }
            }
        }

        internal virtual ToolStripMenuItem 删除ToolStripMenuItem {
            get {
                return this._删除ToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value2 = new EventHandler(this.删除ToolStripMenuItem_Click);
                ToolStripMenuItem item = this._删除ToolStripMenuItem;
                if (item != null) {
                    item.Click -= value2;
                }
                this._删除ToolStripMenuItem = value;
                item = this._删除ToolStripMenuItem;
                if (item != null) {
                    item.Click += value2;
                }
            }
        }

        internal virtual DSkinContextMenuStrip 下拉菜单 {
            get {
                return this._下拉菜单;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._下拉菜单 = value;
            }
        }

        internal virtual ToolStripMenuItem ToolStripMenuItem1 {
            get {
                return this._ToolStripMenuItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._ToolStripMenuItem1 = value;
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator2 {
            get {
                return this._ToolStripSeparator2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._ToolStripSeparator2 = value;
            }
        }

        internal virtual ToolStripMenuItem ToolStripMenuItem2 {
            get {
                return this._ToolStripMenuItem2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._ToolStripMenuItem2 = value;
            }
        }

        internal virtual ToolStripMenuItem ToolStripMenuItem3 {
            get {
                return this._ToolStripMenuItem3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._ToolStripMenuItem3 = value;
            }
        }

        internal virtual ToolStripMenuItem ToolStripMenuItem4 {
            get {
                return this._ToolStripMenuItem4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._ToolStripMenuItem4 = value;
            }
        }

        internal virtual ToolStripMenuItem ToolStripMenuItem5 {
            get {
                return this._ToolStripMenuItem5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._ToolStripMenuItem5 = value;
            }
        }

        internal virtual Timer Timer1 {
            get {
                return this._Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value2 = new EventHandler(this.Timer1_Tick);
                Timer timer = this._Timer1;
                if (timer != null) {
                    timer.Tick -= value2;
                }
                this._Timer1 = value;
                timer = this._Timer1;
                if (timer != null) {
                    timer.Tick += value2;
                }
            }
        }

        private DSkinPictureBox TextBG {
            get {
                return this._TextBG;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._TextBG = value;
            }
        }
    }
}
