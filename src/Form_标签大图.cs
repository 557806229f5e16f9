/*
 * Shows a translucent, topmost overlay holding one thumbnail for each tab of the 主程序 passed to the
 * constructor. Each time the overlay's visibility changes, the list is rebuilt from
 * 主程序.ChromeTab.ChromeTabItems, using each tab's main-frame URL and its browser's image. Clicking
 * a thumbnail selects that tab and calls SetPosition3. Clicking the form or the list background
 * does not change the tab. In every case the overlay hides and mh.Enabled is set to false.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Timers;

namespace 游隼浏览器
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form_标签大图 : class_layer_form
	{

		public Form_标签大图(主程序 主程序)
		{
			InitializeComponent();

			// Must be set before the form is first shown, because the VisibleChanged handler reads
			// it.
			this.主程序 = 主程序;
			Opacity = 0.8f;
			// These settings override the designer values, dropping the background image in favour
			// of silver at 80% opacity.
			BackgroundImage = null;
			BackColor = Color.Silver;
			customeEnableAnimation = 0;
			TopMost = true;
			DSkinListBox1.BackColor = Color.Transparent;
			DSkinListBox1.ShowScrollBar=(false);

			this.MouseClick += Form_标签大图_MouseClick;
			this.DSkinListBox1.MouseClick += DSkinListBox1_MouseClick;
			this.VisibleChanged += Form_标签大图_VisibleChanged;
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
			this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).BeginInit();
			this.SuspendLayout();

			this.DSkinListBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.DSkinListBox1.BackColor = System.Drawing.Color.Gainsboro;
			this.DSkinListBox1.EnabledFloat = true;
			this.DSkinListBox1.Location = new System.Drawing.Point(65, 74);
			this.DSkinListBox1.Name = "DSkinListBox1";
			this.DSkinListBox1.ScrollBarWidth = 12;
			this.DSkinListBox1.Size = new System.Drawing.Size(468, 268);
			this.DSkinListBox1.TabIndex = 87;
			this.DSkinListBox1.Text = "DSkinListBox1";
			this.DSkinListBox1.Ulmul = true;
			this.DSkinListBox1.Value = 0d;
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel1.ForeColor = System.Drawing.Color.White;
			this.DSkinLabel1.Location = new System.Drawing.Point(238, 35);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(214, 31);
			this.DSkinLabel1.TabIndex = 88;
			this.DSkinLabel1.Text = "Alt + T 标签大图预览";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 433);
			this.Controls.Add(this.DSkinLabel1);
			this.Controls.Add(this.DSkinListBox1);
			this.Name = "Form_标签大图";
			this.Text = "Form_标签大图";
			((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private DSkin.Controls.DSkinListBox _DSkinListBox1;

		internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
		{
			get
			{
				return _DSkinListBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinListBox1 = value;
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

		private 主程序 主程序;
		/// <summary>
		/// VisibleChanged fires on hide as well as show, so the list is rebuilt both times.
		/// Centering example: form width 594 and label width 214 give Left (594-214)/2 = 190.
		/// </summary>
		private void Form_标签大图_VisibleChanged(object sender, EventArgs e)
		{
			DSkinLabel1.Left = (int)Math.Round((Width - DSkinLabel1.Width) / 2.0);
			DSkinListBox1.Items.Clear();
			for (int i = 0; i <= 主程序.ChromeTab.ChromeTabItems.Count - 1; i += 1)
			{
				var tmp标签大图item = new 标签大图item();
				tmp标签大图item.Margin = new Padding(35,35,35,35);
				// Thumbnail size follows the main window width: at 1000 pixels wide, the width is
				// 200 and the height is 200/1.7 ≈ 117.6, which rounds to 118.
				tmp标签大图item.Width = (int)Math.Round(主程序.Width / 5.0);
				tmp标签大图item.Height = (int)Math.Round(主程序.Width / 5.0 / 1.7);
				tmp标签大图item._chromeitem = 主程序.ChromeTab.ChromeTabItems[i];
                tmp标签大图item._url = 主程序.ChromeTab.ChromeTabItems[i].cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
				tmp标签大图item.BackgroundImage = 主程序.ChromeTab.ChromeTabItems[i].cefBrowser.image;
            tmp标签大图item._image = tmp标签大图item.BackgroundImage;

				// The item variable is declared inside the loop, so each handler captures its own
				// item and selects that item's tab.
				tmp标签大图item.goClick += delegate {
					主程序.ChromeTab.SelectedItem = tmp标签大图item._chromeitem;
					主程序.ChromeTab.SetPosition3();
					Hide();
					mh.Enabled = false;
				};
				DSkinListBox1.Items.Add(tmp标签大图item);

			}
			// Runs once after all items are added, so the list arranges them with their margins.
			DSkinListBox1.LayoutContent();
		}
		private void Form_标签大图_MouseClick(object sender, MouseEventArgs e)
		{
			Form_标签大图_MouseClick();
		}
		private void Form_标签大图_MouseClick()
		{
			Hide();
			mh.Enabled = false;

		}

		private void DSkinListBox1_MouseClick(object sender, MouseEventArgs e)
		{
			DSkinListBox1_MouseClick();
		}
		private void DSkinListBox1_MouseClick()
		{
			Hide();
			mh.Enabled = false;

		}

	}
}
