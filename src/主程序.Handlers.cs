using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using 游隼浏览器;
using 游隼浏览器.GetFormDemo.Comm;
using 游隼浏览器.My;

namespace 游隼浏览器
{
	public partial class 主程序 : DSkinForm
	{
		/// <summary>
		/// Reloads the home page in the selected tab. The empty check uses the trimmed setting, but
		/// the bkg query value carries the setting as stored. An empty or whitespace-only setting
		/// loads the bare home page.
		/// </summary>
		private void 按钮7_myClick_1()
		{
			string trim = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
			if (Operators.CompareString(Strings.Trim(trim), "", false) == 0)
			{
				this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(this.homePage);
			}
			else
			{
				this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(this.homePage + "?bkg=" + trim);
			}
		}

		private void 按钮4_myClick_1()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
		}

		private void 按钮5_myClick_1()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
		}

		private void 按钮8_myClick()
		{
			// The menu form is created on the first click and reused on every later one.
			if (this.菜单 == null)
			{
				this.菜单 = new layer_菜单(this);
			}
			// Right-aligns the menu with this window, just below the header. For example, a width
			// of 1000 and a menu width of 200 give an x offset of 1000 - 200 + 8 = 808. checked
			// makes an int overflow throw instead of wrapping.
			this.菜单.Location = base.Location + new Size(new Point(checked(base.Width - 菜单.Width + 8), checked(HeaderPanel.Top + HeaderPanel.Height)));
			this.菜单.Show(this);
			// The menu is shown whether or not it has an mh, but mh is only enabled when it
			// exists.
			if (this.菜单.mh != null)
			{
				this.菜单.mh.Enabled = true;
			}
			// The button stays drawn in its hover colour after the menu opens.
			this.按钮8.button.BaseColor = this.按钮8.button.HoverColor;
		}

		public void 主程序_SizeChanged(object sender, EventArgs e)
		{
			// Tops 0 and 5 are the "top" and "middle" layouts from setChromeTabPosition. In the
			// "bottom" layout the tab strip spans the full form width and is not resized here.
			if (((this.ChromeTab.Top == 0) | (this.ChromeTab.Top == 5)))
			{
				this.ChromeTab.Width = checked((this.按钮6.Left - this.logoPanel.Width));
			}
		}

		private void 主程序_DragDrop(object sender, DragEventArgs e)
		{
		}

		private void 主程序_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void ToolStripMenuItem5_Click(object sender, EventArgs e)
		{
			this.Newtab((this.Status.Text), null);
		}

		private void ToolStripMenuItem6_Click(object sender, EventArgs e)
		{
			Clipboard.SetText((this.Status.Text));
		}

		private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
		}

		private void 查看源码ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ViewSource();
		}

		private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
		}

		private void 后退ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
		}

		private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
		}

		/// <summary>
		/// Safe to call from any thread. Off the UI thread the assignment goes through Invoke,
		/// which blocks the caller until Set has run on the form's thread.
		/// </summary>
		public void setText(Image image)
		{
			if (base.InvokeRequired)
			{
				主程序.setRichTexBox delegateType = new 主程序.setRichTexBox(this.Set);
				base.Invoke(delegateType, new object[]
				{
					image
				});
			}
			else
			{
				this.BackgroundImage = image;
			}
		}

		private void Set(Image Image)
		{
			this.BackgroundImage = Image;
		}

		private void 按钮9_myClick()
		{
			this.Newtab("http://www.browser-skins.example/browser_pc/skin/index.php", null);
		}

		public object refresh收藏()
		{
			this.FavorBar1.refreshALL();
			this.form_收藏管理.refreshALL();
			// The history check is handed to MyThread with CheckHistoryOnUiThread. The method
			// always returns null.
			功能函数_新_.MyThread(new EventHandler(CheckHistoryOnUiThread));
			return null;
		}

		private void 按钮9_MouseDown(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Copies the page area to the clipboard. The rectangle comes from panel1's client area but
		/// the capture is taken from the 遮罩层 handle, so the overlay must keep panel1's size. The
		/// layout methods below keep the two in step.
		/// </summary>
		public void ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			RECT rect = default(RECT);
			窗体截图类 capture = new 窗体截图类();
			capture.SetRECT(ref rect, panel1.ClientRectangle.Left, panel1.ClientRectangle.Bottom, panel1.ClientRectangle.Right, panel1.ClientRectangle.Top);
			Image image = capture.CaptureWindow(this.遮罩层.Handle, rect);
			Clipboard.SetImage(image);
			GC.Collect();
		}

		public void ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "图片文件(*.png)|";
			// Nothing is captured when the dialog is cancelled or returns an empty name.
			if (saveFileDialog.ShowDialog() == DialogResult.OK && Operators.CompareString(saveFileDialog.FileName, "", false) != 0)
			{
				RECT rect = default(RECT);
				窗体截图类 capture = new 窗体截图类();
				capture.SetRECT(ref rect, panel1.ClientRectangle.Left, panel1.ClientRectangle.Bottom, panel1.ClientRectangle.Right, panel1.ClientRectangle.Top);
				Image image = capture.CaptureWindow(this.遮罩层.Handle, rect);
				// The extension is added only when the name does not already end with it.
				image.Save(saveFileDialog.FileName.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : saveFileDialog.FileName + ".png");
				image.Dispose();
				GC.Collect();
			}
		}

		/// <summary>
		/// Opens developer tools for the selected tab in a bordered, resizable window parented to
		/// this form. It is placed at 200,200 with a size of 800×600.
		/// </summary>
		public void ToolStripMenuItem5_Click_1(object sender, EventArgs e)
		{
			global::Xilium.CefGlue.CefWindowInfo cefWindowInfo = global::Xilium.CefGlue.CefWindowInfo.Create();
			cefWindowInfo.Style = (global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_BORDER | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_CLIPCHILDREN | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_CLIPSIBLINGS | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_DLGFRAME | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_GROUP | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_MAXIMIZEBOX | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_SIZEFRAME | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_SYSMENU | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_VISIBLE);
			cefWindowInfo.ParentHandle = base.Handle;
			cefWindowInfo.Name = "审查元素";
			cefWindowInfo.X = 200;
			cefWindowInfo.Y = 200;
			cefWindowInfo.Width = 800;
			cefWindowInfo.Height = 600;
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().ShowDevTools(cefWindowInfo, new 主程序.myCefClient(), new global::Xilium.CefGlue.CefBrowserSettings(), new global::Xilium.CefGlue.CefPoint(0, 0));
		}

		/// <summary>
		/// Toggles the space above the page. When unchecked, panel1 moves down by FavorBar1.Height
		/// and shrinks by the same amount, so its bottom edge stays put. With a bar height of 30,
		/// top 100 becomes 130 and height 500 becomes 470. Toggling again reverses the change.
		/// </summary>
		private void 关闭右侧菜单ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!this.关闭右侧菜单ToolStripMenuItem.Checked)
			{
				panel1.Top = checked((panel1.Top + FavorBar1.Height));
				panel1.Height = checked((panel1.Height - FavorBar1.Height));
				this.关闭右侧菜单ToolStripMenuItem.Checked = true;
			}
			else
			{
				panel1.Top = checked((panel1.Top - FavorBar1.Height));
				panel1.Height = checked((panel1.Height + FavorBar1.Height));
				this.关闭右侧菜单ToolStripMenuItem.Checked = false;
			}
			// The overlay tracks panel1 in screen terms, as panel1's position plus this form's
			// position. Any exception while moving it is recorded and cleared at once, so the
			// toggle itself never fails on it.
			try
			{
				this.遮罩层.Left = checked(panel1.Left + base.Left);
				this.遮罩层.Top = checked(panel1.Top + base.Top);
				this.遮罩层.Size = panel1.Size;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Print();
		}

		private void ToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.网址框.BtnFavor_MouseClick(this, null);
		}

		private void ToolStripMenuItem6_Click_1(object sender, EventArgs e)
		{
		}

		private void 关闭右侧标签ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.CloseAllRight(this.ChromeTab.SelectedItem);
		}

		private void 关闭左侧标签ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.CloseAllLeft(this.ChromeTab.SelectedItem);
		}

		private void 复制ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Copy();
		}

		private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
		}

		private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Cut();
		}

		private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Paste();
		}

		/// <summary>
		/// Stacks the tab strip, header, favourites bar and page panel for the given position, and
		/// saves the choice in the settings. The offset argument is overwritten for "top" (0) and
		/// "middle" (5) and is used as passed only for "bottom". An unknown position only resets
		/// logoPanel's height and the overlay. Always returns null.
		/// </summary>
		public object setChromeTabPosition(string position = "top", int offset = 0)
		{
			object result = null;
			string text = position;
			if (Operators.CompareString(text, "top", false) == 0)
			{
				offset = 0;
				this.ChromeTab.Top = checked(0 + offset);
				// The header overlaps the tab strip by one pixel.
				this.HeaderPanel.Top = checked((this.ChromeTab.Top + this.ChromeTab.Height - 1));
				this.FavorBar1.Top = checked((this.HeaderPanel.Top + this.HeaderPanel.Height));
				this.panel1.Top = checked((this.FavorBar1.Top + this.FavorBar1.Height));
				// panel1 takes the remaining height. A form height of 800, a bar of 30, a header
				// of 40, a tab strip of 35 and an offset of 5 give 690.
				this.panel1.Height = checked((base.Height - this.FavorBar1.Height - this.HeaderPanel.Height - this.ChromeTab.Height - offset));
				this.logoPanel.Top = checked(0 + offset);
				this.ChromeTab.BackColor = (Color.Transparent);
				(this.ChromeTab.BackColor) = (Color.Transparent);
				this.ChromeTab.Left = checked((this.logoPanel.Left + this.logoPanel.Width - 1));
				this.ChromeTab.Width = checked((this.按钮6.Left - this.logoPanel.Width));
				Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "top");
				this.ToolStripMenuItem7.Checked = true;
				this.ToolStripMenuItem8.Checked = false;
				this.ToolStripMenuItem9.Checked = false;
			}
			else if (Operators.CompareString(text, "middle", false) == 0)
			{
				offset = 5;
				this.ChromeTab.Top = checked(0 + offset);
				this.HeaderPanel.Top = checked((this.ChromeTab.Top + this.ChromeTab.Height - 1));
				this.FavorBar1.Top = checked((this.HeaderPanel.Top + this.HeaderPanel.Height));
				this.panel1.Top = checked((this.FavorBar1.Top + this.FavorBar1.Height));
				this.panel1.Height = checked((base.Height - this.FavorBar1.Height - this.HeaderPanel.Height - this.ChromeTab.Height - offset));
				this.logoPanel.Top = checked(0 + offset);
				this.ChromeTab.BackColor = (Color.Transparent);
				(this.ChromeTab.BackColor) = (Color.Transparent);
				this.ChromeTab.Left = checked((this.logoPanel.Left + this.logoPanel.Width - 1));
				this.ChromeTab.Width = checked((this.按钮6.Left - this.logoPanel.Width));
				Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "middle");
				this.ToolStripMenuItem7.Checked = false;
				this.ToolStripMenuItem8.Checked = true;
				this.ToolStripMenuItem9.Checked = false;
			}
			else if (Operators.CompareString(text, "bottom", false) == 0)
			{
				// In the bottom layout the header and favourites bar stack first, the tab strip
				// sits under them overlapping by one pixel, and panel1 follows the strip.
				this.HeaderPanel.Top = this.ChromeTab.Height;
				this.FavorBar1.Top = checked((this.HeaderPanel.Top + this.HeaderPanel.Height));
				this.ChromeTab.Top = checked((this.FavorBar1.Top + this.FavorBar1.Height - 1));
				this.panel1.Top = checked((this.ChromeTab.Top + this.ChromeTab.Height));
				this.panel1.Height = checked((base.Height - this.FavorBar1.Height - this.HeaderPanel.Height - this.ChromeTab.Height - offset));
				this.logoPanel.Top = 0;
				this.ChromeTab.BackColor = (Color.White);
				// With a background image (isBKG) the strip stays transparent so the image shows
				// through.
				if (!this.ChromeTab.isBKG)
				{
					(this.ChromeTab.BackColor) = (Color.White);
				}
				else
				{
					(this.ChromeTab.BackColor) = (Color.Transparent);
				}
				this.ChromeTab.Left = 0;
				this.ChromeTab.Width = base.Width;
				this.ChromeTab.Borders.BottomColor = (Color.FromArgb(224, 224, 224));
				Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "bottom");
				this.ToolStripMenuItem7.Checked = false;
				this.ToolStripMenuItem8.Checked = false;
				this.ToolStripMenuItem9.Checked = true;
			}
			// In every layout logoPanel reaches down to the top of the favourites bar.
			this.logoPanel.Height = this.FavorBar1.Top;
			try
			{
				this.遮罩层.Left = checked(this.panel1.Left + base.Left);
				this.遮罩层.Top = checked(this.panel1.Top + base.Top);
				this.遮罩层.Size = this.panel1.Size;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private void ToolStripMenuItem8_Click(object sender, EventArgs e)
		{
			this.setChromeTabPosition("middle", 0);
		}

		private void ToolStripMenuItem7_Click(object sender, EventArgs e)
		{
			this.setChromeTabPosition("top", 0);
		}

		private void ToolStripMenuItem9_Click(object sender, EventArgs e)
		{
			// Offset 5 makes panel1 five pixels shorter than the remaining space.
			this.setChromeTabPosition("bottom", 5);
		}

		private void 按钮10_myClick()
		{
			// Right-aligns the plugin window with 按钮10 and opens it directly below the button, in
			// screen coordinates.
			MyProject.Forms.Form_插件中心.Left = checked(base.Left + HeaderPanel.Left + 按钮10.Left + 按钮10.Width - MyProject.Forms.Form_插件中心.Width);
			MyProject.Forms.Form_插件中心.Top = checked(base.Top + HeaderPanel.Top + 按钮10.Top + 按钮10.Height);
			MyProject.Forms.Form_插件中心.Show(this);
			MyProject.Forms.Form_插件中心.mh.Enabled = true;
		}

		private void 主程序_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.标签栏菜单.Show(Cursor.Position);
			}
		}

		/// <summary>
		/// While a download is running (isDownloading == 1), closing needs confirmation. Anything
		/// but OK cancels the close and shows the download manager instead. After that the restore
		/// list is cleared. Bounds are saved only in the Normal state. Maximized or minimized
		/// windows store only max=1, so the last saved normal bounds are kept.
		/// </summary>
		private void 主程序_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (公共变量.isDownloading == 1)
			{
				MyProject.Forms.Form_询问框.content = "有下载任务未完成,确认退出?";
				if (MyProject.Forms.Form_询问框.ShowDialog() != DialogResult.OK)
				{
					e.Cancel = true;
					MyProject.Forms.Form_下载管理.Show();
					return;
				}
			}
			Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", "");
			if (base.WindowState == FormWindowState.Normal)
			{
				Interaction.SaveSetting("ysbrowser", "rectangle", "max", "0");
				Interaction.SaveSetting("ysbrowser", "rectangle", "l", Conversions.ToString(base.Left));
				Interaction.SaveSetting("ysbrowser", "rectangle", "t", Conversions.ToString(base.Top));
				Interaction.SaveSetting("ysbrowser", "rectangle", "h", Conversions.ToString(base.Height));
				Interaction.SaveSetting("ysbrowser", "rectangle", "w", Conversions.ToString(base.Width));
				return;
			}
			Interaction.SaveSetting("ysbrowser", "rectangle", "max", "1");
		}

		private void DSkinButton1_MouseHover(object sender, EventArgs e)
		{
		}

		private void DSkinButton1_MouseLeave(object sender, EventArgs e)
		{
		}

		private void 按钮4_myClick_2()
		{
			MyProject.Forms.Form_下载管理.Show();
		}

		private void DSkinButton1_Click_1(object sender, EventArgs e)
		{
		}

		private void 按钮6_myClick()
		{
			// The form is created once, then sized and placed over the overlay so it covers the
			// page area.
			if (this.Form_标签大图 == null)
			{
				this.Form_标签大图 = new Form_标签大图(this);
			}
			this.Form_标签大图.Size = this.遮罩层.Size;
			this.Form_标签大图.Location = this.遮罩层.Location;
			this.Form_标签大图.Show(this);
			this.Form_标签大图.mh.Enabled = true;
		}

		private void DSkinButton1_Click_2(object sender, EventArgs e)
		{
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose sits in finally, so it still runs if disposing the components throws.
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
	}
}
