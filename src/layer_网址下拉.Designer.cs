using 游隼浏览器.My;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.DirectUI;
using DSkin.Controls;


namespace 游隼浏览器
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class layer_网址下拉 : class_layer_form
	{
		// 覆盖释放以清理组件列表。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		private System.ComponentModel.IContainer components;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DSkinListBox1 = new global::DSkin.Controls.DSkinListBox();
			this.DSkinListBox2 = new global::DSkin.Controls.DSkinListBox();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.DSkinListBox3 = new global::DSkin.Controls.DSkinListBox();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).BeginInit();
			this.SuspendLayout();
			//
			//DSkinListBox1
			//
			this.DSkinListBox1.BackColor = global::System.Drawing.Color.Transparent;
			this.DSkinListBox1.Location = new global::System.Drawing.Point(0, 0);
			this.DSkinListBox1.Name = "DSkinListBox1";
			this.DSkinListBox1.ScrollBarWidth = 12;
			this.DSkinListBox1.Size = new global::System.Drawing.Size(0, 0);
			this.DSkinListBox1.TabIndex = 0;
			this.DSkinListBox1.Value = 0d;
			//
			//DSkinListBox2
			//
			this.DSkinListBox2.Anchor = (global::System.Windows.Forms.AnchorStyles)(AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
			this.DSkinListBox2.BackColor = global::System.Drawing.Color.Transparent;
			this.DSkinListBox2.Location = new global::System.Drawing.Point(12, 3);
			this.DSkinListBox2.Name = "DSkinListBox2";
			this.DSkinListBox2.ScrollBarWidth = 12;
			this.DSkinListBox2.Size = new global::System.Drawing.Size(639, 299);
			this.DSkinListBox2.TabIndex = 0;
			this.DSkinListBox2.Text = "DSkinListBox2";
			this.DSkinListBox2.Value = 0d;
			//
			//Timer1
			//
			this.Timer1.Interval = 200;
			//
			//DSkinListBox3
			//
			this.DSkinListBox3.Anchor = (global::System.Windows.Forms.AnchorStyles)(AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
			this.DSkinListBox3.BackColor = global::System.Drawing.Color.Transparent;
			this.DSkinListBox3.Location = new global::System.Drawing.Point(8, 1);
			this.DSkinListBox3.Name = "DSkinListBox3";
			this.DSkinListBox3.ScrollBarWidth = 12;
			this.DSkinListBox3.Size = new global::System.Drawing.Size(647, 301);
			this.DSkinListBox3.TabIndex = 1;
			this.DSkinListBox3.Text = "DSkinListBox3";
			this.DSkinListBox3.Value = 0d;
			//
			//layer_网址下拉
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(663, 321);
			this.Controls.Add(this.DSkinListBox3);
			this.Controls.Add(this.DSkinListBox2);
			this.Name = "layer_网址下拉";
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
			this.ResumeLayout(false);
		}
		private DSkinListBox _DSkinListBox1;
		internal virtual DSkinListBox DSkinListBox1 {
			get { return _DSkinListBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinListBox1 = value; }
		}
		private DSkinListBox _DSkinListBox2;
		internal virtual DSkinListBox DSkinListBox2 {
			get { return _DSkinListBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinListBox2 = value; }
		}
		private Timer _Timer1;
		internal virtual Timer Timer1 {
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Timer1 = value; }
		}
		private DSkinListBox _DSkinListBox3;
		public virtual DSkinListBox DSkinListBox3 {
			get { return _DSkinListBox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinListBox3 = value; }
		}
	}
}
