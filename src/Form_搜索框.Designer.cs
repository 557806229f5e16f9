using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器
{
	[DesignerGenerated()]
	public partial class Form_搜索框 : class_layer_form
	{
		//窗体重写释放方法，用于清理组件列表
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
	
		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;
	
		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。  
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.DSkinButton3 = new DSkin.Controls.DSkinButton();
			this.DSkinButton2 = new DSkin.Controls.DSkinButton();
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.DSkinTextBox1 = new DSkin.DirectUI.DuiTextBox();
			this.DSkinButton1 = new DSkin.Controls.DSkinButton();
			this.SuspendLayout();
			//
			//DSkinButton3
			//
			this.DSkinButton3.AdaptImage = true;
			this.DSkinButton3.BaseColor = Color.White;
			this.DSkinButton3.ButtonBorderColor = Color.Silver;
			this.DSkinButton3.ButtonBorderWidth = 1;
			this.DSkinButton3.DialogResult = DialogResult.None;
			this.DSkinButton3.EffectColor = Color.Bisque;
			this.DSkinButton3.Font = new Font("微软雅黑", 11.0f, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinButton3.ForeColor = Color.Red;
			this.DSkinButton3.HoverColor = Color.Gainsboro;
			this.DSkinButton3.HoverImage = null;
			this.DSkinButton3.ImageAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton3.ImageOffset = new Point(0, -6);
			this.DSkinButton3.IsPureColor = true;
			this.DSkinButton3.Location = new Point(309, 4);
			this.DSkinButton3.Name = "DSkinButton3";
			this.DSkinButton3.NormalImage = null;
			this.DSkinButton3.PressColor = Color.FromArgb(200, 200, 200);
			this.DSkinButton3.PressedImage = null;
			this.DSkinButton3.Radius = 5;
			this.DSkinButton3.ShowButtonBorder = true;
			this.DSkinButton3.Size = new Size(41, 28);
			this.DSkinButton3.TabIndex = 90;
			this.DSkinButton3.Text = "×";
			this.DSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton3.TextPadding = 0;
			this.DSkinButton3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			//
			//DSkinButton2
			//
			this.DSkinButton2.AdaptImage = true;
			this.DSkinButton2.BaseColor = Color.White;
			this.DSkinButton2.ButtonBorderColor = Color.Silver;
			this.DSkinButton2.ButtonBorderWidth = 1;
			this.DSkinButton2.DialogResult = DialogResult.None;
			this.DSkinButton2.EffectColor = Color.Bisque;
			this.DSkinButton2.Font = new Font("微软雅黑", 11.0f, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinButton2.ForeColor = Color.DodgerBlue;
			this.DSkinButton2.HoverColor = Color.Gainsboro;
			this.DSkinButton2.HoverImage = null;
			this.DSkinButton2.ImageAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton2.ImageOffset = new Point(0, -6);
			this.DSkinButton2.IsPureColor = true;
			this.DSkinButton2.Location = new Point(267, 4);
			this.DSkinButton2.Name = "DSkinButton2";
			this.DSkinButton2.NormalImage = null;
			this.DSkinButton2.PressColor = Color.FromArgb(200, 200, 200);
			this.DSkinButton2.PressedImage = null;
			this.DSkinButton2.Radius = 5;
			this.DSkinButton2.ShowButtonBorder = true;
			this.DSkinButton2.Size = new Size(41, 28);
			this.DSkinButton2.TabIndex = 90;
			this.DSkinButton2.Text = ">";
			this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton2.TextPadding = 0;
			this.DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			//
			//DSkinPictureBox1
			//
			this.DSkinPictureBox1.DuiBackgroundRender.BorderColor = Color.DarkGray;
			this.DSkinPictureBox1.DuiBackgroundRender.Radius = 5;
			this.DSkinPictureBox1.DuiBackgroundRender.RenderBorders = true;
			this.DSkinPictureBox1.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] { DSkinTextBox1 });
			this.DSkinPictureBox1.Image = null;
			this.DSkinPictureBox1.Images = null;
			this.DSkinPictureBox1.Interval = 40;
			this.DSkinPictureBox1.Location = new Point(4, 5);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new Size(218, 28);
			this.DSkinPictureBox1.TabIndex = 89;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			//
			//DSkinTextBox1
			//
			this.DSkinTextBox1.AutoSize = false;
			this.DSkinTextBox1.Cursor = Cursors.IBeam;
			this.DSkinTextBox1.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinTextBox1.InnerScrollBar.AutoSize = false;
			this.DSkinTextBox1.InnerScrollBar.BitmapCache = true;
			this.DSkinTextBox1.InnerScrollBar.Font = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(134));
			this.DSkinTextBox1.InnerScrollBar.KeyChangeValue = false;
			this.DSkinTextBox1.InnerScrollBar.Location = new Point(184, 0);
			this.DSkinTextBox1.InnerScrollBar.Name = "";
			this.DSkinTextBox1.InnerScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.DSkinTextBox1.InnerScrollBar.Size = new Size(10, 21);
			this.DSkinTextBox1.InnerScrollBar.SmallChange = 5;
			this.DSkinTextBox1.InnerScrollBar.Visible = false;
			this.DSkinTextBox1.Location = new Point(11, 2);
			this.DSkinTextBox1.Name = "DSkinTextBox1";
			this.DSkinTextBox1.Size = new Size(194, 21);
			//
			//DSkinButton1
			//
			this.DSkinButton1.AdaptImage = true;
			this.DSkinButton1.BaseColor = Color.White;
			this.DSkinButton1.ButtonBorderColor = Color.Silver;
			this.DSkinButton1.ButtonBorderWidth = 1;
			this.DSkinButton1.DialogResult = DialogResult.None;
			this.DSkinButton1.EffectColor = Color.Bisque;
			this.DSkinButton1.Font = new Font("微软雅黑", 11.0f, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinButton1.ForeColor = Color.DodgerBlue;
			this.DSkinButton1.HoverColor = Color.Gainsboro;
			this.DSkinButton1.HoverImage = null;
			this.DSkinButton1.ImageAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton1.ImageOffset = new Point(0, -6);
			this.DSkinButton1.IsPureColor = true;
			this.DSkinButton1.Location = new Point(225, 4);
			this.DSkinButton1.Name = "DSkinButton1";
			this.DSkinButton1.NormalImage = null;
			this.DSkinButton1.PressColor = Color.FromArgb(200, 200, 200);
			this.DSkinButton1.PressedImage = null;
			this.DSkinButton1.Radius = 5;
			this.DSkinButton1.ShowButtonBorder = true;
			this.DSkinButton1.Size = new Size(41, 28);
			this.DSkinButton1.TabIndex = 88;
			this.DSkinButton1.Text = "<";
			this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton1.TextPadding = 0;
			this.DSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			//
			//Form_搜索框
			//
			this.AutoScaleDimensions = new SizeF(6.0f, 12.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.BackgroundImage = null;
			this.BorderColor = Color.Silver;
			this.ClientSize = new Size(354, 30);
			this.Controls.Add(this.DSkinButton3);
			this.Controls.Add(this.DSkinButton2);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Controls.Add(this.DSkinButton1);
			this.Name = "Form_搜索框";
			this.Radius = 5;
			this.RoundStyle = DSkin.Common.RoundStyle.Bottom;
			this.Text = "Form_搜索框";
			this.ResumeLayout(false);

		}

        private DSkin.Controls.DSkinButton _DSkinButton1;

        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = DSkinButton1_Click;
                var withEventsField = _DSkinButton1;
                if (withEventsField != null)
                {
                    withEventsField.Click -= obj;
                }

                _DSkinButton1 = value;
                withEventsField = _DSkinButton1;
                if (withEventsField != null)
                {
                    withEventsField.Click += obj;
                }
            }
        }

        private DSkin.DirectUI.DuiTextBox _DSkinTextBox1;

        internal virtual DSkin.DirectUI.DuiTextBox DSkinTextBox1
        {
            get
            {
                return _DSkinTextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<KeyEventArgs> obj = DSkinTextBox1_KeyDown;
                var withEventsField = _DSkinTextBox1;
                if (withEventsField != null)
                {
                    withEventsField.KeyDown -= obj;
                }

                _DSkinTextBox1 = value;
                withEventsField = _DSkinTextBox1;
                if (withEventsField != null)
                {
                    withEventsField.KeyDown += obj;
                }
            }
        }

        private DSkin.Controls.DSkinButton _DSkinButton2;

        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return _DSkinButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = DSkinButton2_Click;
                var withEventsField = _DSkinButton2;
                if (withEventsField != null)
                {
                    withEventsField.Click -= obj;
                }

                _DSkinButton2 = value;
                withEventsField = _DSkinButton2;
                if (withEventsField != null)
                {
                    withEventsField.Click += obj;
                }
            }
        }

        private DSkin.Controls.DSkinButton _DSkinButton3;

        internal virtual DSkin.Controls.DSkinButton DSkinButton3
        {
            get
            {
                return _DSkinButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = DSkinButton3_Click;
                var withEventsField = _DSkinButton3;
                if (withEventsField != null)
                {
                    withEventsField.Click -= obj;
                }

                _DSkinButton3 = value;
                withEventsField = _DSkinButton3;
                if (withEventsField != null)
                {
                    withEventsField.Click += obj;
                }
            }
        }

        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;

        private DSkin.Controls.DSkinPictureBox DSkinPictureBox1
        {
            get
            {
                return _DSkinPictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox1 = value;
            }
        }
    }
}
