using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
namespace 游隼浏览器
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute()]
    public partial class layer_内核切换 : class_layer_form
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.BaseColor = System.Drawing.Color.DodgerBlue;
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton1.ForeColor = System.Drawing.Color.White;
            this.DSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.Image = global::游隼浏览器.My.Resources.Resources.chrome;
            this.DSkinButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton1.ImageOffset = new System.Drawing.Point(15, 0);
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new System.Drawing.Point(10, 10);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.RoundStyle = DSkin.Common.RoundStyle.Top;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new System.Drawing.Size(180, 41);
            this.DSkinButton1.TabIndex = 0;
            this.DSkinButton1.Text = "极速模式（默认）";
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.BaseColor = System.Drawing.Color.White;
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton2.ForeColor = System.Drawing.Color.Black;
            this.DSkinButton2.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.Image = global::游隼浏览器.My.Resources.Resources.ie;
            this.DSkinButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton2.ImageOffset = new System.Drawing.Point(15, 0);
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new System.Drawing.Point(10, 53);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 5;
            this.DSkinButton2.RoundStyle = DSkin.Common.RoundStyle.Bottom;
            this.DSkinButton2.ShowButtonBorder = false;
            this.DSkinButton2.Size = new System.Drawing.Size(180, 41);
            this.DSkinButton2.TabIndex = 1;
            this.DSkinButton2.Text = "IE兼容模式";
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // layer_内核切换
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = 游隼浏览器.My.Resources.Resources.填充中间箭头;
            this.ClientSize = new System.Drawing.Size(200, 110);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinButton2);
            this.Name = "layer_内核切换";
            this.ResumeLayout(false);

        }
    }
}
