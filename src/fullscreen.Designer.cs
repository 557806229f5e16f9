using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class fullscreen : Form
	{
		private System.ComponentModel.IContainer components;

		public fullscreen()
		{
			this.Load += new System.EventHandler(this.f_Load);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// f
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(284, 261);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "f";
			this.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "f";
			base.TopMost = true;
			base.ResumeLayout(false);
		}

		private void f_Load(object sender, EventArgs e)
		{
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool flag;
			if (keyData == System.Windows.Forms.Keys.Escape || keyData == System.Windows.Forms.Keys.F11)
			{
				base.Hide();
				this.Controls[0].Parent = 游隼浏览器.My.MyProject.Forms.遮罩层.ChromeTab().SelectedTab;
				游隼浏览器.My.MyProject.Forms.遮罩层.ChromeTab().SelectedTab.Location = new Point(0, 350);
				游隼浏览器.My.MyProject.Forms.遮罩层.ChromeTab().SelectedTab.Size = new Size(853, 421);
				游隼浏览器.My.MyProject.Forms.遮罩层.Show();
				入口函数.主程序.isFullScreen = 0;
				Cursor.Show();
			}
			flag = base.ProcessCmdKey(ref msg, keyData);
			return flag;
		}
	}
}
