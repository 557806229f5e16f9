using System.Diagnostics;
using System.Runtime.CompilerServices;
using DSkin.Controls;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace 游隼浏览器
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form_询问框 : class_form
    {

        // Form 重写 Dispose，以清理组件列表。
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

        // Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_询问框));
            this.关闭按钮2 = new DSkin.Controls.DSkinButton();
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.确定按钮 = new DSkin.Controls.DSkinButton();
            this.DSkinButton3 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // 关闭按钮2
            // 
            this.关闭按钮2.AdaptImage = true;
            this.关闭按钮2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.关闭按钮2.BaseColor = Color.FromArgb(133, 186, 233);
            this.关闭按钮2.ButtonBorderColor = Color.Gray;
            this.关闭按钮2.ButtonBorderWidth = 1;
            this.关闭按钮2.DialogResult = DialogResult.None;
            this.关闭按钮2.HoverColor = Color.Empty;
            this.关闭按钮2.HoverImage = null;
            this.关闭按钮2.IsPureColor = false;
            this.关闭按钮2.Location = new Point(-153, 0);
            this.关闭按钮2.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.关闭按钮2.Name = "关闭按钮2";
            this.关闭按钮2.NormalImage = (Image)resources.GetObject("关闭按钮2.NormalImage");
            this.关闭按钮2.PressColor = Color.Empty;
            this.关闭按钮2.PressedImage = null;
            this.关闭按钮2.Radius = 10;
            this.关闭按钮2.RoundStyle = DSkin.Common.RoundStyle.Bottom;
            this.关闭按钮2.ShowButtonBorder = true;
            this.关闭按钮2.Size = new Size(20, 20);
            this.关闭按钮2.TabIndex = 86;
            this.关闭按钮2.TextAlign = ContentAlignment.MiddleCenter;
            this.关闭按钮2.TextPadding = 0;
            this.关闭按钮2.Visible = false;
            // 
            // DSkinLabel1
            // 
            this.DSkinLabel1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel1.Location = new Point(68, 92);
            this.DSkinLabel1.MaximumSize = new Size(145, 60);
            this.DSkinLabel1.MinimumSize = new Size(92, 39);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new Size(92, 39);
            this.DSkinLabel1.TabIndex = 0;
            this.DSkinLabel1.Tag = "132, 60";
            this.DSkinLabel1.Text = "提示框标题！";
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.Image = (Image)resources.GetObject("DSkinPictureBox1.Image");
            this.DSkinPictureBox1.Images = new Image[] { (Image)resources.GetObject("DSkinPictureBox1.Images") };
            this.DSkinPictureBox1.Location = new Point(86, 21);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new Size(48, 48);
            this.DSkinPictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.DSkinPictureBox1.TabIndex = 1;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.Anchor = AnchorStyles.Bottom;
            this.DSkinButton2.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton2.ButtonBorderColor = Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = DialogResult.OK;
            this.DSkinButton2.DrawButtonSudoku = true;
            this.DSkinButton2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = Color.Empty;
            this.DSkinButton2.HoverImage = (Image)resources.GetObject("DSkinButton2.HoverImage");
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new Point(11, 12);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = (Image)resources.GetObject("DSkinButton2.NormalImage");
            this.DSkinButton2.PressColor = Color.Empty;
            this.DSkinButton2.PressedImage = (Image)resources.GetObject("DSkinButton2.PressedImage");
            this.DSkinButton2.Radius = 15;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new Size(214, 37);
            this.DSkinButton2.SudokuDrawBackImage = true;
            this.DSkinButton2.SudokuPartitionWidth = new global::System.Windows.Forms.Padding(15);
            this.DSkinButton2.TabIndex = 146;
            this.DSkinButton2.Text = "确定";
            this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.Visible = false;
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = false;
            this.DSkinButton1.Anchor = AnchorStyles.Bottom;
            this.DSkinButton1.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton1.ButtonBorderColor = Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = DialogResult.Cancel;
            this.DSkinButton1.DrawButtonSudoku = true;
            this.DSkinButton1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton1.HoverColor = Color.Empty;
            this.DSkinButton1.HoverImage = (Image)resources.GetObject("DSkinButton1.HoverImage");
            this.DSkinButton1.IsPureColor = false;
            this.DSkinButton1.Location = new Point(11, 57);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = (Image)resources.GetObject("DSkinButton1.NormalImage");
            this.DSkinButton1.PressColor = Color.Empty;
            this.DSkinButton1.PressedImage = (Image)resources.GetObject("DSkinButton1.PressedImage");
            this.DSkinButton1.Radius = 15;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new Size(214, 37);
            this.DSkinButton1.SudokuDrawBackImage = true;
            this.DSkinButton1.SudokuPartitionWidth = new global::System.Windows.Forms.Padding(15);
            this.DSkinButton1.TabIndex = 146;
            this.DSkinButton1.Text = "取消";
            this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.Visible = false;
            // 
            // 确定按钮
            // 
            this.确定按钮.AdaptImage = true;
            this.确定按钮.BaseColor = Color.Empty;
            this.确定按钮.Borders.AllColor = Color.FromArgb(224, 224, 224);
            this.确定按钮.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            this.确定按钮.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            this.确定按钮.Borders.RightColor = Color.FromArgb(224, 224, 224);
            this.确定按钮.Borders.TopColor = Color.FromArgb(224, 224, 224);
            this.确定按钮.ButtonBorderColor = Color.Transparent;
            this.确定按钮.ButtonBorderWidth = 1;
            this.确定按钮.DialogResult = DialogResult.OK;
            this.确定按钮.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.确定按钮.ForeColor = Color.Black;
            this.确定按钮.HoverColor = Color.DodgerBlue;
            this.确定按钮.HoverImage = null;
            this.确定按钮.ImageAlign = ContentAlignment.MiddleLeft;
            this.确定按钮.ImageOffset = new Point(15, 0);
            this.确定按钮.IsPureColor = true;
            this.确定按钮.Location = new Point(15, 141);
            this.确定按钮.Name = "确定按钮";
            this.确定按钮.NormalImage = null;
            this.确定按钮.PressColor = Color.Empty;
            this.确定按钮.PressedImage = null;
            this.确定按钮.Radius = 0;
            this.确定按钮.ShowButtonBorder = true;
            this.确定按钮.Size = new Size(205, 39);
            this.确定按钮.TabIndex = 147;
            this.确定按钮.Text = "确定";
            this.确定按钮.TextAlign = ContentAlignment.MiddleCenter;
            this.确定按钮.TextPadding = 0;
            // 
            // DSkinButton3
            // 
            this.DSkinButton3.AdaptImage = true;
            this.DSkinButton3.BaseColor = Color.Empty;
            this.DSkinButton3.Borders.AllColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton3.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton3.Borders.LeftColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton3.Borders.RightColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton3.Borders.TopColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton3.ButtonBorderColor = Color.Transparent;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = DialogResult.Cancel;
            this.DSkinButton3.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton3.ForeColor = Color.Black;
            this.DSkinButton3.HoverColor = Color.DodgerBlue;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton3.ImageOffset = new Point(15, 0);
            this.DSkinButton3.IsPureColor = true;
            this.DSkinButton3.Location = new Point(15, 188);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = null;
            this.DSkinButton3.PressColor = Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 0;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new Size(205, 39);
            this.DSkinButton3.TabIndex = 147;
            this.DSkinButton3.Text = "取消";
            this.DSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            // 
            // _showCloseBtn
            // 
            this._showCloseBtn = true;
            // 
            // Form_询问框
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(232, 238);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.确定按钮);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinButton2);
            this.Name = "Form_询问框";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "276, 137";
            this.Text = "提示框";
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.Controls.SetChildIndex(this.DSkinButton3, 0);
            this.Controls.SetChildIndex(this.确定按钮, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DSkinLabel _DSkinLabel1;

        private DSkinLabel DSkinLabel1
        {
            get
            {
                return _DSkinLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel1 = value;
            }
        }

        private DSkinPictureBox _DSkinPictureBox1;

        private DSkinPictureBox DSkinPictureBox1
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

        private DSkinButton _DSkinButton2;

        private DSkinButton DSkinButton2
        {
            get
            {
                return _DSkinButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(DSkinButton2_Click);
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click -= eventHandler;
                }

                _DSkinButton2 = value;
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click += eventHandler;
                }
            }
        }

        private DSkinButton _DSkinButton1;

        private DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(DSkinButton2_Click);
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click -= eventHandler;
                }

                _DSkinButton1 = value;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click += eventHandler;
                }
            }
        }

        private DSkinButton _关闭按钮2;

        private DSkinButton 关闭按钮2
        {
            get
            {
                return _关闭按钮2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _关闭按钮2 = value;
            }
        }

        private DSkinButton _确定按钮;

        private DSkinButton 确定按钮
        {
            get
            {
                return _确定按钮;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(确定按钮_Click);
                if (_确定按钮 != null)
                {
                    _确定按钮.Click -= eventHandler;
                }

                _确定按钮 = value;
                if (_确定按钮 != null)
                {
                    _确定按钮.Click += eventHandler;
                }
            }
        }

        private DSkinButton _DSkinButton3;

        private DSkinButton DSkinButton3
        {
            get
            {
                return _DSkinButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(DSkinButton3_Click);
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click -= eventHandler;
                }

                _DSkinButton3 = value;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click += eventHandler;
                }
            }
        }
    }
}
