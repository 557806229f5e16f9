using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器
{
	[DesignerGenerated()]public partial class Form_插件中心 : class_layer_form
	{
		//窗体重写释放方法，用于清理组件列表
		[DebuggerNonUserCode()]	protected override void Dispose(bool disposing)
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
		[DebuggerStepThrough()]	private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_插件中心));
			this.DSkinButton4 = new DSkin.Controls.DSkinButton();
			this.DSkinButton3 = new DSkin.Controls.DSkinButton();
			this.DSkinButton1 = new DSkin.Controls.DSkinButton();
			this.SuspendLayout();
			//
			//DSkinButton4
			//
			this.DSkinButton4.AdaptImage = true;
			this.DSkinButton4.BaseColor = Color.Empty;
			this.DSkinButton4.ButtonBorderColor = Color.Gray;
			this.DSkinButton4.ButtonBorderWidth = 1;
			this.DSkinButton4.DialogResult = DialogResult.None;
			this.DSkinButton4.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinButton4.HoverColor = Color.Gainsboro;
			this.DSkinButton4.HoverImage = null;
			this.DSkinButton4.Image = (Image)resources.GetObject("DSkinButton4.Image");
			this.DSkinButton4.ImageAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton4.ImageOffset = new Point(0, -6);
			this.DSkinButton4.IsPureColor = true;
			this.DSkinButton4.Location = new Point(165, 16);
			this.DSkinButton4.Name = "DSkinButton4";
			this.DSkinButton4.NormalImage = null;
			this.DSkinButton4.PressColor = Color.FromArgb(200, 200, 200);
			this.DSkinButton4.PressedImage = null;
			this.DSkinButton4.Radius = 0;
			this.DSkinButton4.ShowButtonBorder = false;
			this.DSkinButton4.Size = new Size(65, 65);
			this.DSkinButton4.TabIndex = 3;
			this.DSkinButton4.Text = "网页截屏";
			this.DSkinButton4.TextAlign = ContentAlignment.BottomCenter;
			this.DSkinButton4.TextPadding = 0;
			this.DSkinButton4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			//
			//DSkinButton3
			//
			this.DSkinButton3.AdaptImage = true;
			this.DSkinButton3.BaseColor = Color.Empty;
			this.DSkinButton3.ButtonBorderColor = Color.Gray;
			this.DSkinButton3.ButtonBorderWidth = 1;
			this.DSkinButton3.DialogResult = DialogResult.None;
			this.DSkinButton3.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinButton3.HoverColor = Color.Gainsboro;
			this.DSkinButton3.HoverImage = null;
			this.DSkinButton3.Image = (Image)resources.GetObject("DSkinButton3.Image");
			this.DSkinButton3.ImageAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton3.ImageOffset = new Point(0, -6);
			this.DSkinButton3.IsPureColor = true;
			this.DSkinButton3.Location = new Point(90, 16);
			this.DSkinButton3.Name = "DSkinButton3";
			this.DSkinButton3.NormalImage = null;
			this.DSkinButton3.PressColor = Color.FromArgb(200, 200, 200);
			this.DSkinButton3.PressedImage = null;
			this.DSkinButton3.Radius = 0;
			this.DSkinButton3.ShowButtonBorder = false;
			this.DSkinButton3.Size = new Size(65, 65);
			this.DSkinButton3.TabIndex = 2;
			this.DSkinButton3.Text = "批量下图";
			this.DSkinButton3.TextAlign = ContentAlignment.BottomCenter;
			this.DSkinButton3.TextPadding = 0;
			this.DSkinButton3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			//
			//DSkinButton1
			//
			this.DSkinButton1.AdaptImage = true;
			this.DSkinButton1.BaseColor = Color.Empty;
			this.DSkinButton1.ButtonBorderColor = Color.Gray;
			this.DSkinButton1.ButtonBorderWidth = 1;
			this.DSkinButton1.DialogResult = DialogResult.None;
			this.DSkinButton1.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinButton1.HoverColor = Color.Gainsboro;
			this.DSkinButton1.HoverImage = null;
			this.DSkinButton1.Image = (Image)resources.GetObject("DSkinButton1.Image");
			this.DSkinButton1.ImageAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton1.ImageOffset = new Point(0, -6);
			this.DSkinButton1.IsPureColor = true;
			this.DSkinButton1.Location = new Point(17, 16);
			this.DSkinButton1.Name = "DSkinButton1";
			this.DSkinButton1.NormalImage = null;
			this.DSkinButton1.PressColor = Color.FromArgb(200, 200, 200);
			this.DSkinButton1.PressedImage = null;
			this.DSkinButton1.Radius = 0;
			this.DSkinButton1.ShowButtonBorder = false;
			this.DSkinButton1.Size = new Size(65, 65);
			this.DSkinButton1.TabIndex = 0;
			this.DSkinButton1.Text = "截图工具";
			this.DSkinButton1.TextAlign = ContentAlignment.BottomCenter;
			this.DSkinButton1.TextPadding = 0;
			this.DSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			//
			//Form_插件中心
			//
			this.AutoScaleDimensions = new SizeF(6.0f, 12.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = global::游隼浏览器.My.Resources.Resources.填充中间箭头;
			this.ClientSize = new Size(244, 104);
			this.Controls.Add(this.DSkinButton4);
			this.Controls.Add(this.DSkinButton3);
			this.Controls.Add(this.DSkinButton1);
			this.Name = "Form_插件中心";
			this.ResumeLayout(false);

		}

        private DSkin.Controls.DSkinButton _DSkinButton1;

        private DSkin.Controls.DSkinButton DSkinButton1
        {
			get
			{
				return this._DSkinButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
				EventHandler obj = this.DSkinButton1_Click;
                DSkin.Controls.DSkinButton dSkinButton1 = this._DSkinButton1;
                if ((dSkinButton1 != null))
                {
                    dSkinButton1.Click -= obj;
                }

                this._DSkinButton1 = value;
                dSkinButton1 = this._DSkinButton1;
                if ((dSkinButton1 != null))
                {
                    dSkinButton1.Click += obj;
                }
            }
        }

        private DSkin.Controls.DSkinButton _DSkinButton3;

        private DSkin.Controls.DSkinButton DSkinButton3
        {
			get
			{
				return this._DSkinButton3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
				EventHandler obj = this.DSkinButton3_Click;
                DSkin.Controls.DSkinButton dSkinButton3 = this._DSkinButton3;
                if ((dSkinButton3 != null))
                {
                    dSkinButton3.Click -= obj;
                }

                this._DSkinButton3 = value;
                dSkinButton3 = this._DSkinButton3;
                if ((dSkinButton3 != null))
                {
                    dSkinButton3.Click += obj;
                }
            }
        }

        private DSkin.Controls.DSkinButton _DSkinButton4;

        private DSkin.Controls.DSkinButton DSkinButton4
        {
			get
			{
				return this._DSkinButton4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
				EventHandler obj = this.DSkinButton4_Click;
                DSkin.Controls.DSkinButton dSkinButton4 = this._DSkinButton4;
                if ((dSkinButton4 != null))
                {
                    dSkinButton4.Click -= obj;
                }

                this._DSkinButton4 = value;
                dSkinButton4 = this._DSkinButton4;
                if ((dSkinButton4 != null))
                {
                    dSkinButton4.Click += obj;
                }
            }
        }
    }
}
