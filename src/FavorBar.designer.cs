using System;
using System.Drawing;
using System.Resources;
using DSkin;
using DSkin.DirectUI;
using DSkin.Common;
using DSkin.Controls;
using 游隼浏览器;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器
{

	[DesignerGenerated()]
	public partial class FavorBar : DSkinUserControl
	{
		public event barClickEventHandler barClick;
		public delegate void barClickEventHandler(string url);

		// UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private DSkinContextMenuStrip _ListMenu;
		private DSkinToolTip _DSkinToolTip1;
		private DSkinContextMenuStrip _操作;
		private System.Windows.Forms.ToolStripMenuItem _删除ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _打开ToolStripMenuItem;
		private DSkinButton _menuButton;
		private DSkinContextMenuStrip _菜单;
		private System.Windows.Forms.ToolStripMenuItem _加入书签ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem _管理收藏夹ToolStripMenuItem;
		private System.Windows.Forms.Timer _Timer1;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FavorBar));
			this.ListMenu = new DSkinContextMenuStrip();
			this.DSkinToolTip1 = new DSkinToolTip(this.components);
			this.操作 = new DSkinContextMenuStrip();
			this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuButton = new DSkinButton();
			this.菜单 = new DSkinContextMenuStrip();
			this.加入书签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.管理收藏夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.操作.SuspendLayout();
			this.菜单.SuspendLayout();
			this.SuspendLayout();
			//
			//ListMenu
			//
			this.ListMenu.Arrow = System.Drawing.Color.Black;
			this.ListMenu.Back = System.Drawing.Color.White;
			this.ListMenu.BackRadius = 4;
			this.ListMenu.Base = System.Drawing.Color.FromArgb(105, 200, 254);
			this.ListMenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
			this.ListMenu.Fore = System.Drawing.Color.Black;
			this.ListMenu.HoverFore = System.Drawing.Color.White;
			this.ListMenu.ItemAnamorphosis = true;
			this.ListMenu.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
			this.ListMenu.ItemBorderShow = true;
			this.ListMenu.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
			this.ListMenu.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
			this.ListMenu.ItemRadius = 4;
			this.ListMenu.ItemRadiusStyle = RoundStyle.All;
			this.ListMenu.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
			this.ListMenu.Name = "ListMenu";
			this.ListMenu.RadiusStyle = RoundStyle.All;
			this.ListMenu.Size = new System.Drawing.Size(61, 4);
			this.ListMenu.SkinAllColor = true;
			this.ListMenu.TitleAnamorphosis = true;
			this.ListMenu.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
			this.ListMenu.TitleRadius = 4;
			this.ListMenu.TitleRadiusStyle = RoundStyle.All;
			//
			//DSkinToolTip1
			//
			this.DSkinToolTip1.AutoPopDelay = 5000;
			this.DSkinToolTip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.DSkinToolTip1.BackColor2 = System.Drawing.Color.FromArgb(95, 143, 220);
			this.DSkinToolTip1.InitialDelay = 500;
			this.DSkinToolTip1.OwnerDraw = true;
			this.DSkinToolTip1.ReshowDelay = 800;
			this.DSkinToolTip1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.DSkinToolTip1.TipFore = System.Drawing.Color.White;
			this.DSkinToolTip1.TitleFore = System.Drawing.Color.White;
			//
			//操作
			//
			this.操作.Arrow = System.Drawing.Color.Black;
			this.操作.Back = System.Drawing.Color.White;
			this.操作.BackRadius = 4;
			this.操作.Base = System.Drawing.Color.FromArgb(105, 200, 254);
			this.操作.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
			this.操作.Fore = System.Drawing.Color.Black;
			this.操作.HoverFore = System.Drawing.Color.White;
			this.操作.ImageScalingSize = new System.Drawing.Size(22, 22);
			this.操作.ItemAnamorphosis = true;
			this.操作.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
			this.操作.ItemBorderShow = true;
			this.操作.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
			this.操作.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
			this.操作.ItemRadius = 4;
			this.操作.ItemRadiusStyle = RoundStyle.All;
			this.操作.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.删除ToolStripMenuItem,
				this.打开ToolStripMenuItem
			});
			this.操作.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
			this.操作.Name = "操作";
			this.操作.RadiusStyle = RoundStyle.All;
			this.操作.Size = new System.Drawing.Size(101, 48);
			this.操作.SkinAllColor = true;
			this.操作.TitleAnamorphosis = true;
			this.操作.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
			this.操作.TitleRadius = 4;
			this.操作.TitleRadiusStyle = RoundStyle.All;
			//
			//删除ToolStripMenuItem
			//
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.删除ToolStripMenuItem.Text = "删除";
			//
			//打开ToolStripMenuItem
			//
			this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
			this.打开ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.打开ToolStripMenuItem.Text = "打开";
			//
			//menuButton
			//
			this.menuButton.AdaptImage = false;
			this.menuButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.menuButton.BaseColor = System.Drawing.Color.Transparent;
			this.menuButton.ButtonBorderColor = System.Drawing.Color.Gray;
			this.menuButton.ButtonBorderWidth = 1;
			this.menuButton.DialogResult = System.Windows.Forms.DialogResult.None;
			this.menuButton.HoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.menuButton.HoverImage = null;
			this.menuButton.Image = (Image)(resources.GetObject("menuButton.Image"));
            this.menuButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.menuButton.IsPureColor = true;
			this.menuButton.Location = new System.Drawing.Point(583, 0);
			this.menuButton.Margin = new System.Windows.Forms.Padding(4);
			this.menuButton.Name = "menuButton";
			this.menuButton.NormalImage = null;
			this.menuButton.PressColor = System.Drawing.Color.Silver;
			this.menuButton.PressedImage = null;
			this.menuButton.Radius = 0;
			this.menuButton.ShowButtonBorder = false;
			this.menuButton.Size = new System.Drawing.Size(20, 32);
			this.menuButton.TabIndex = 2;
            this.menuButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.menuButton.TextPadding = 0;
			this.menuButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.menuButton.Visible = false;
			//
			//菜单
			//
			this.菜单.Arrow = System.Drawing.Color.Black;
			this.菜单.Back = System.Drawing.Color.White;
			this.菜单.BackRadius = 4;
			this.菜单.Base = System.Drawing.Color.FromArgb(105, 200, 254);
			this.菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
			this.菜单.Fore = System.Drawing.Color.Black;
			this.菜单.HoverFore = System.Drawing.Color.White;
			this.菜单.ItemAnamorphosis = true;
			this.菜单.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
			this.菜单.ItemBorderShow = true;
			this.菜单.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
			this.菜单.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
			this.菜单.ItemRadius = 4;
			this.菜单.ItemRadiusStyle = RoundStyle.All;
			this.菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.加入书签ToolStripMenuItem,
				this.ToolStripSeparator1,
				this.管理收藏夹ToolStripMenuItem
			});
			this.菜单.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
			this.菜单.Name = "网址框菜单";
			this.菜单.RadiusStyle = RoundStyle.All;
			this.菜单.Size = new System.Drawing.Size(166, 54);
			this.菜单.SkinAllColor = true;
			this.菜单.TitleAnamorphosis = true;
			this.菜单.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
			this.菜单.TitleRadius = 4;
			this.菜单.TitleRadiusStyle = RoundStyle.All;
			//
			//加入书签ToolStripMenuItem
			//
			this.加入书签ToolStripMenuItem.Name = "加入书签ToolStripMenuItem";
			this.加入书签ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.加入书签ToolStripMenuItem.Text = "当页加入书签(D)";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(162, 6);
			//
			//管理收藏夹ToolStripMenuItem
			//
			this.管理收藏夹ToolStripMenuItem.Name = "管理收藏夹ToolStripMenuItem";
			this.管理收藏夹ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.管理收藏夹ToolStripMenuItem.Text = "管理收藏夹(M)";
			//
			//Timer1
			//
			this.Timer1.Interval = 200;
			//
			//FavorBar
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(10, 240, 240, 240);
			this.Controls.Add(this.menuButton);
			this.Name = "FavorBar";
			this.Size = new System.Drawing.Size(603, 145);
			this.操作.ResumeLayout(false);
			this.菜单.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		internal virtual DSkinContextMenuStrip ListMenu {
			get { return _ListMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListMenu = value; }
		}

		internal virtual DSkinToolTip DSkinToolTip1 {
			get { return _DSkinToolTip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinToolTip1 = value; }
		}

		internal virtual DSkinContextMenuStrip 操作 {
			get { return _操作; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _操作 = value; }
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem {
			get { return _删除ToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _删除ToolStripMenuItem = value; }
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem {
			get { return _打开ToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _打开ToolStripMenuItem = value; }
		}

		internal virtual DSkinButton menuButton {
			get { return _menuButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.DSkinButton1_Click;
				if (!ReferenceEquals(_menuButton, null)) {
					_menuButton.Click -= handler;
				}
				_menuButton = value;
				if (!ReferenceEquals(_menuButton, null)) {
					_menuButton.Click += handler;
				}
			}
		}

		internal virtual DSkinContextMenuStrip 菜单 {
			get { return _菜单; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _菜单 = value; }
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem 加入书签ToolStripMenuItem {
			get { return _加入书签ToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.加入书签ToolStripMenuItem_Click;
				if (!ReferenceEquals(_加入书签ToolStripMenuItem, null)) {
					_加入书签ToolStripMenuItem.Click -= handler;
				}
				_加入书签ToolStripMenuItem = value;
				if (!ReferenceEquals(_加入书签ToolStripMenuItem, null)) {
					_加入书签ToolStripMenuItem.Click += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 {
			get { return _ToolStripSeparator1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator1 = value; }
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem 管理收藏夹ToolStripMenuItem {
			get { return _管理收藏夹ToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.管理收藏夹ToolStripMenuItem_Click;
				if (!ReferenceEquals(_管理收藏夹ToolStripMenuItem, null)) {
					_管理收藏夹ToolStripMenuItem.Click -= handler;
				}
				_管理收藏夹ToolStripMenuItem = value;
				if (!ReferenceEquals(_管理收藏夹ToolStripMenuItem, null)) {
					_管理收藏夹ToolStripMenuItem.Click += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.Timer Timer1 {
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.Timer1_Tick;
				if (!ReferenceEquals(_Timer1, null)) {
					_Timer1.Tick -= handler;
				}
				_Timer1 = value;
				if (!ReferenceEquals(_Timer1, null)) {
					_Timer1.Tick += handler;
				}
			}
		}
	}
}
