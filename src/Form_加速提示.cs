/*
 * Shows a small layered popup with an animated image beside a message saying this load was sped
 * up. The constructor runs InitializeComponent first, because DSkinLabel1 must exist before its
 * designer text is replaced with the random figure. Dispose frees the components container and
 * then always disposes the base form.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using DSkin;
using DSkin.Controls;
using Microsoft.VisualBasic;

namespace 游隼浏览器
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form_加速提示 : class_layer_form
	{

		public Form_加速提示()
		{

			InitializeComponent();

			// Seeds the VB random generator so Rnd gives a different figure in each new popup.
			VBMath.Randomize();
			// The figure is random and overwrites the designer text. Rnd() is in [0,1), so the
			// suffix is 00–99; for example, 0.374 gives "0.37秒" and 0.05 gives "0.05秒".
			DSkinLabel1.Text = "已启用智能云端加速， 此次加载为您节省0." + Conversion.Int(VBMath.Rnd()*100f).ToString("00") + "秒";
		}

		private System.ComponentModel.IContainer components;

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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_加速提示));
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.SuspendLayout();
			//DSkinPictureBox1
			this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
			this.DSkinPictureBox1.Images = new System.Drawing.Image[] { ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images"))) };
			this.DSkinPictureBox1.Interval = 40;
			this.DSkinPictureBox1.Location = new System.Drawing.Point(27, 21);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(76, 61);
			this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.DSkinPictureBox1.TabIndex = 0;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			//DSkinLabel1
			this.DSkinLabel1.AutoSize = false;
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel1.Location = new System.Drawing.Point(113, 26);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(118, 55);
			this.DSkinLabel1.TabIndex = 1;
			this.DSkinLabel1.Text = "已启用智能云端加速，此次加载为您节省0.2秒";
			//Form_加速提示
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = 游隼浏览器.My.Resources.Resources.填充中间箭头;
			this.ClientSize = new System.Drawing.Size(250, 108);
			this.Controls.Add(this.DSkinLabel1);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Name = "Form_加速提示";
			this.ResumeLayout(false);

		}

		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;

		internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1
		{
			get
			{
				return _DSkinPictureBox1;
			}
			// Synchronized locks the form instance while the control reference is swapped.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinPictureBox1 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel1;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel1
		{
			get
			{
				return this._DSkinLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel1 = value;
			}
		}
	}
}
