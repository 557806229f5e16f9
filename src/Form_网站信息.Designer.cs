using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using DSkin;
using DSkin.Controls;

namespace 游隼浏览器
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form_网站信息 : class_layer_form
	{

		/// <summary>
		/// info and title start as empty strings rather than null, so code reading them before the
		/// caller assigns them gets text.
		/// </summary>
		public Form_网站信息()
		{
			Load += Form_网站信息_Load;
			info = "";
			title = "";
			InitializeComponent();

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

		/// <summary>
		/// Headings DSkinLabel7, 6 and 5 sit at x=26, each on the same row as value labels
		/// DSkinLabel2, 3 and 4 at x=94. Moving a row means moving both labels.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_网站信息));
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel3 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel4 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel5 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel6 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel7 = new DSkin.Controls.DSkinLabel();
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.SuspendLayout();
			//DSkinLabel1
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel1.Location = new System.Drawing.Point(24, 200);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(116, 27);
			this.DSkinLabel1.TabIndex = 0;
			this.DSkinLabel1.Text = "DSkinLabel1";
			//DSkinLabel2
			this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel2.ForeColor = System.Drawing.Color.Gray;
			this.DSkinLabel2.Location = new System.Drawing.Point(94, 239);
			this.DSkinLabel2.Name = "DSkinLabel2";
			this.DSkinLabel2.Size = new System.Drawing.Size(77, 18);
			this.DSkinLabel2.TabIndex = 1;
			this.DSkinLabel2.Text = "DSkinLabel2";
			//DSkinLabel3
			this.DSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel3.ForeColor = System.Drawing.Color.DodgerBlue;
			this.DSkinLabel3.Location = new System.Drawing.Point(94, 271);
			this.DSkinLabel3.Name = "DSkinLabel3";
			this.DSkinLabel3.Size = new System.Drawing.Size(77, 18);
			this.DSkinLabel3.TabIndex = 2;
			this.DSkinLabel3.Text = "DSkinLabel3";
			//DSkinLabel4
			this.DSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel4.ForeColor = System.Drawing.Color.Gray;
			this.DSkinLabel4.Location = new System.Drawing.Point(94, 304);
			this.DSkinLabel4.Name = "DSkinLabel4";
			this.DSkinLabel4.Size = new System.Drawing.Size(77, 18);
			this.DSkinLabel4.TabIndex = 3;
			this.DSkinLabel4.Text = "DSkinLabel4";
			//DSkinLabel5
			this.DSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel5.ForeColor = System.Drawing.Color.Gray;
			this.DSkinLabel5.Location = new System.Drawing.Point(26, 303);
			this.DSkinLabel5.Name = "DSkinLabel5";
			this.DSkinLabel5.Size = new System.Drawing.Size(66, 18);
			this.DSkinLabel5.TabIndex = 6;
			this.DSkinLabel5.Text = "认证机构：";
			//DSkinLabel6
			this.DSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel6.ForeColor = System.Drawing.Color.Gray;
			this.DSkinLabel6.Location = new System.Drawing.Point(26, 270);
			this.DSkinLabel6.Name = "DSkinLabel6";
			this.DSkinLabel6.Size = new System.Drawing.Size(54, 18);
			this.DSkinLabel6.TabIndex = 5;
			this.DSkinLabel6.Text = "备案号：";
			//DSkinLabel7
			this.DSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel7.ForeColor = System.Drawing.Color.Gray;
			this.DSkinLabel7.Location = new System.Drawing.Point(26, 238);
			this.DSkinLabel7.Name = "DSkinLabel7";
			this.DSkinLabel7.Size = new System.Drawing.Size(66, 18);
			this.DSkinLabel7.TabIndex = 4;
			this.DSkinLabel7.Text = "备案名称：";
			//DSkinPictureBox1
			this.DSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
			this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
			this.DSkinPictureBox1.Images = new System.Drawing.Image[] { ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images"))) };
			this.DSkinPictureBox1.Interval = 40;
			this.DSkinPictureBox1.Location = new System.Drawing.Point(9, 8);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(278, 180);
			this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.DSkinPictureBox1.TabIndex = 7;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			//Form_网站信息
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = 游隼浏览器.My.Resources.Resources.填充中间箭头;
			this.ClientSize = new System.Drawing.Size(295, 352);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Controls.Add(this.DSkinLabel5);
			this.Controls.Add(this.DSkinLabel6);
			this.Controls.Add(this.DSkinLabel7);
			this.Controls.Add(this.DSkinLabel4);
			this.Controls.Add(this.DSkinLabel3);
			this.Controls.Add(this.DSkinLabel2);
			this.Controls.Add(this.DSkinLabel1);
			this.Name = "Form_网站信息";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private DSkin.Controls.DSkinLabel _DSkinLabel1;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel1
		{
			get
			{
				return this._DSkinLabel1;
			}
			// Synchronized locks on the form instance for each set, like the other control setters
			// here.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel1 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel2;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel2
		{
			get
			{
				return this._DSkinLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel2 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel3;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel3
		{
			get
			{
				return this._DSkinLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel3 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel4;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel4
		{
			get
			{
				return this._DSkinLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel4 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel5;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel5
		{
			get
			{
				return this._DSkinLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel5 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel6;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel6
		{
			get
			{
				return this._DSkinLabel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel6 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel7;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel7
		{
			get
			{
				return this._DSkinLabel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel7 = value;
			}
		}

		internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1
		{
			get
			{
				return _DSkinPictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinPictureBox1 = value;
			}
		}

		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
		/// <summary>
		/// These are public fields that callers fill in; nothing in this class changes them after
		/// construction.
		/// </summary>
		public string info;
		public string title;
	}
}
