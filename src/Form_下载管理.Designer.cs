using DSkin.DirectUI;
using ImageTool;
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DSkin;
using DSkin.Controls;
using DSkin.Forms;
using DSkin.DirectUI;
using DSkin.Core.Win32;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
namespace 游隼浏览器
{
	[DesignerGenerated()]
	public partial class Form_下载管理 : class_form
	{
		//Form 重写 Dispose，以清理组件列表。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && this.components != null) {
					this.components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。  
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_下载管理));
			this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
			this.DSkinButton2 = new DSkin.Controls.DSkinButton();
			this.DSkinButton1 = new DSkin.Controls.DSkinButton();
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.搜索 = new DSkin.DirectUI.DuiTextBox();
			this.DuiButton1 = new DSkin.DirectUI.DuiButton();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).BeginInit();
			this.SuspendLayout();
			//'DSkinListBox1
			this.DSkinListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DSkinListBox1.BackColor = System.Drawing.Color.Transparent;
			this.DSkinListBox1.Borders.BottomColor = System.Drawing.Color.Silver;
			this.DSkinListBox1.Borders.TopColor = System.Drawing.Color.Silver;
			this.DSkinListBox1.Location = new System.Drawing.Point(1, 45);
			this.DSkinListBox1.Name = "DSkinListBox1";
			this.DSkinListBox1.ScrollBarWidth = 12;
			this.DSkinListBox1.Size = new System.Drawing.Size(489, 233);
			this.DSkinListBox1.TabIndex = 87;
			this.DSkinListBox1.Text = "DSkinListBox1";
			this.DSkinListBox1.Value = 0;
			//'DSkinButton2
			this.DSkinButton2.AdaptImage = true;
			this.DSkinButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DSkinButton2.BaseColor = System.Drawing.Color.Transparent;
			this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton2.ButtonBorderWidth = 1;
			this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.DSkinButton2.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.DSkinButton2.HoverImage = null;
			this.DSkinButton2.Image = (Image)(resources.GetObject("DSkinButton2.Image"));
			this.DSkinButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DSkinButton2.IsPureColor = true;
			this.DSkinButton2.Location = new System.Drawing.Point(374, 290);
			this.DSkinButton2.Name = "DSkinButton2";
			this.DSkinButton2.NormalImage = null;
			this.DSkinButton2.PressColor = System.Drawing.Color.Silver;
			this.DSkinButton2.PressedImage = null;
			this.DSkinButton2.Radius = 0;
			this.DSkinButton2.ShowButtonBorder = false;
			this.DSkinButton2.Size = new System.Drawing.Size(49, 21);
			this.DSkinButton2.TabIndex = 90;
			this.DSkinButton2.Text = "新建";
			this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton2.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.DSkinButton2.TextPadding = 0;
			//'DSkinButton1
			this.DSkinButton1.AdaptImage = true;
			this.DSkinButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DSkinButton1.BaseColor = System.Drawing.Color.Transparent;
			this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton1.ButtonBorderWidth = 1;
			this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.DSkinButton1.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.DSkinButton1.HoverImage = null;
			this.DSkinButton1.Image = (Image)(resources.GetObject("DSkinButton1.Image"));
			this.DSkinButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DSkinButton1.IsPureColor = true;
			this.DSkinButton1.Location = new System.Drawing.Point(433, 290);
			this.DSkinButton1.Name = "DSkinButton1";
			this.DSkinButton1.NormalImage = null;
			this.DSkinButton1.PressColor = System.Drawing.Color.Silver;
			this.DSkinButton1.PressedImage = null;
			this.DSkinButton1.Radius = 0;
			this.DSkinButton1.ShowButtonBorder = false;
			this.DSkinButton1.Size = new System.Drawing.Size(49, 21);
			this.DSkinButton1.TabIndex = 91;
			this.DSkinButton1.Text = "清空";
			this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton1.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.DSkinButton1.TextPadding = 0;
			//'DSkinLabel1
			this.DSkinLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.DSkinLabel1.AutoSize = false;
			this.DSkinLabel1.DUIControls.Add(this.DuiPictureBox1);
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel1.Location = new System.Drawing.Point(199, 12);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(92, 26);
			this.DSkinLabel1.TabIndex = 92;
			this.DSkinLabel1.Text = "下载管理器";
			this.DSkinLabel1.TextInnerPadding = new System.Windows.Forms.Padding(24, 5, 0, 0);
			//'DuiPictureBox1
			this.DuiPictureBox1.AutoSize = false;
			this.DuiPictureBox1.Font = new System.Drawing.Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.DuiPictureBox1.Image = My.Resources.Resources.Downloads_32;
			this.DuiPictureBox1.Images = new Image[] { My.Resources.Resources.Downloads_32 };
			this.DuiPictureBox1.Location = new System.Drawing.Point(-1, 4);
			this.DuiPictureBox1.Name = "DuiPictureBox1";
			this.DuiPictureBox1.Size = new System.Drawing.Size(22, 18);
			this.DuiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.DSkinPictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.DSkinPictureBox1.BackColor = System.Drawing.Color.White;
			this.DSkinPictureBox1.Borders.AllColor = System.Drawing.Color.Transparent;
			this.DSkinPictureBox1.Borders.BottomColor = System.Drawing.Color.Transparent;
			this.DSkinPictureBox1.Borders.LeftColor = System.Drawing.Color.Transparent;
			this.DSkinPictureBox1.Borders.RightColor = System.Drawing.Color.Transparent;
			this.DSkinPictureBox1.Borders.TopColor = System.Drawing.Color.Transparent;
			this.DSkinPictureBox1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Silver;
			this.DSkinPictureBox1.DuiBackgroundRender.Radius = 29;
			this.DSkinPictureBox1.DuiBackgroundRender.RenderBorders = true;
			this.DSkinPictureBox1.DUIControls.Add(this.搜索);
			this.DSkinPictureBox1.DUIControls.Add(this.DuiButton1);
			this.DSkinPictureBox1.Image = null;
			this.DSkinPictureBox1.Images = null;
			this.DSkinPictureBox1.Location = new System.Drawing.Point(7, 285);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(178, 29);
			this.DSkinPictureBox1.TabIndex = 93;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			this.搜索.AutoSize = false;
			this.搜索.BackColor = System.Drawing.Color.Transparent;
			this.搜索.Controls.Add(this.搜索.InnerScrollBar);
			this.搜索.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.搜索.Font = new System.Drawing.Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.搜索.Location = new System.Drawing.Point(16, 3);
			this.搜索.Name = "搜索";
			this.搜索.Size = new System.Drawing.Size(137, 23);
			this.DuiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DuiButton1.Font = new System.Drawing.Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.DuiButton1.HoverColor = System.Drawing.Color.Empty;
			this.DuiButton1.Location = new System.Drawing.Point(159, 9);
			this.DuiButton1.Name = "DuiButton1";
			this.DuiButton1.NormalImage = (Image)(resources.GetObject("DuiButton1.NormalImage"));
			this.DuiButton1.PressColor = System.Drawing.Color.Empty;
			this.DuiButton1.Size = new System.Drawing.Size(12, 12);
			this.DuiButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//'Timer1
			this.Timer1.Interval = 200;
			//'Form_下载管理
			this._showCloseBtn = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(491, 321);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Controls.Add(this.DSkinLabel1);
			this.Controls.Add(this.DSkinButton2);
			this.Controls.Add(this.DSkinButton1);
			this.Controls.Add(this.DSkinListBox1);
			this.Name = "Form_下载管理";
			this.Text = "下载管理器";
			this.Controls.SetChildIndex(this.DSkinListBox1, 0);
			this.Controls.SetChildIndex(this.DSkinButton1, 0);
			this.Controls.SetChildIndex(this.DSkinButton2, 0);
			this.Controls.SetChildIndex(this.DSkinLabel1, 0);
			this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).EndInit();
			this.ResumeLayout(false);

		}

		internal virtual DSkinListBox DSkinListBox1 {
			get { return _DSkinListBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinListBox1 = value; }
		}
		private DSkinListBox _DSkinListBox1;
		internal virtual DSkinButton DSkinButton2 {
			get { return _DSkinButton2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(this.DSkinButton2_Click);
				if (_DSkinButton2 != null) {
					_DSkinButton2.Click -= EventHandler;
				}
				_DSkinButton2 = value;
				if (_DSkinButton2 != null) {
					_DSkinButton2.Click += EventHandler;
				}
			}
		}
		private DSkinButton _DSkinButton2;
		internal virtual DSkinButton DSkinButton1 {
			get { return _DSkinButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(this.DSkinButton1_Click);
				if (_DSkinButton1 != null) {
					_DSkinButton1.Click -= EventHandler;
				}
				_DSkinButton1 = value;
				if (_DSkinButton1 != null) {
					_DSkinButton1.Click += EventHandler;
				}
			}
		}
		private DSkinButton _DSkinButton1;
		internal virtual DSkinLabel DSkinLabel1 {
			get { return _DSkinLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinLabel1 = value; }
		}
		private DSkinLabel _DSkinLabel1;
		internal virtual Timer Timer1 {
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(this.Timer1_Tick);
				if (_Timer1 != null) {
					_Timer1.Tick -= EventHandler;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += EventHandler;
				}
			}
		}
		private Timer _Timer1;
		internal virtual DuiButton DuiButton1 {
			get { return _DuiButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler<DSkin.DirectUI.DuiMouseEventArgs> EventHandler = new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.DuiButton1_MouseClick);
				if (_DuiButton1 != null) {
					_DuiButton1.MouseClick -= EventHandler;
				}
				_DuiButton1 = value;
				if (_DuiButton1 != null) {
					_DuiButton1.MouseClick += EventHandler;
				}
			}
		}
		private DuiButton _DuiButton1;
		private DuiTextBox 搜索 {
			get { return _搜索; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(this.搜索_TextChanged);
				if (_搜索 != null) {
					_搜索.TextChanged -= EventHandler;
				}
				_搜索 = value;
				if (_搜索 != null) {
					_搜索.TextChanged += EventHandler;
				}
			}
		}
		private DuiTextBox _搜索;
		internal virtual DuiPictureBox DuiPictureBox1 {
			get { return _DuiPictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DuiPictureBox1 = value; }
		}
		private DuiPictureBox _DuiPictureBox1;
		private DSkinPictureBox DSkinPictureBox1 {
			get { return _DSkinPictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinPictureBox1 = value; }
		}
		private DSkinPictureBox _DSkinPictureBox1;
	}
}
