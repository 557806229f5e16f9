/*
 * Shows the saved favorites from favorite.xml as a row of clickable items, and moves those that do
 * not fit into a drop-down list opened by an overflow button at the right edge. refreshALL hands
 * the rebuild to 功能函数_新_.MyThread. ThreadRefreshALL then clears and refills the bar, changing
 * controls only through Invoke, and the refreshing flag keeps it to one pass at a time. Load,
 * resizes and the timer all ask for a rebuild, and both kinds of item report their address through
 * the barClick event.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;

namespace 游隼浏览器
{
	public partial class FavorBar
	{
		/// <summary>
		/// Running x offset for the next bar item. It is reset to zero at the start of each rebuild
		/// and grows by the width of each item placed on the bar.
		/// </summary>
		int totalWidth = 0;
		ArrayList listControlarr = new ArrayList();
		public string clickUrl;
		int barCount = 0;
		Size buttonSize = new Size(120, 24);
		Size pictureSize = new Size(16, 16);
		Size labelSize;
		Font fontType = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Pixel);
		DSkinButton menuButton1 = null;

		public FavorBar()
		{
			this.Load += new System.EventHandler(FavorBar_Load);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(FavorBar_MouseClick);
			labelSize = new Size(pictureSize.Width - 28, 28);
			InitializeComponent();
		}

		public object refreshALL()
		{
			功能函数_新_.MyThread(new EventHandler((o, e1) => {
				ThreadRefreshALL();
			}));
			return null;
		}

		private void FavorBar_Load(object sender, System.EventArgs e)
		{
			功能函数_新_.init菜单(ListMenu, true, false, 210);
			功能函数_新_.init菜单(操作, true, false, 210);
			功能函数_新_.init菜单(菜单, true, false, 210);
			refreshALL();
			// Hooked only after the first rebuild, so from then on each resize lays the items out
			// again for the new width.
			this.SizeChanged += new System.EventHandler(FavorBar_SizeChanged);
			menuButton1 = menuButton;
		}

		private void DSkinButton1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the list under the button with their right edges lined up: a 22-wide,
				// 24-high button at x 581 and a 320-wide list put the list at (283, 24).
				this.ListMenu.Show(this, menuButton.Location + new Size(menuButton.Width - this.ListMenu.Width, menuButton.Height));

			}
			catch (Exception ex) { }
		}

		/// <summary>
		/// 1 while a rebuild runs and 0 otherwise; the early returns and the normal end of
		/// ThreadRefreshALL set it back to 0.
		/// </summary>
		private int refreshing = 0;

		private void ThreadRefreshALL()
		{
			// A refresh requested while one is running is dropped rather than queued, so the bar
			// shows the layout from the earlier pass until the next resize or tick. The check and
			// the set are one step, so two threads never rebuild the bar together.
			if (System.Threading.Interlocked.CompareExchange(ref refreshing, 1, 0) == 1)
			{
				return;
			}
			else
			{
				refreshing = 1;

				Array favorites = XML.readXML("favorite.xml");
				Invoke(new g(() => { this.Controls.Remove(menuButton); }));
				Invoke(new g(() => { this.DUIControls.Clear(); }));
				Invoke(new g(() => { this.ListMenu.Items.Clear(); }));
				// The old items were just removed, so width counting restarts from the left edge.
				totalWidth = 0;
				if (Information.IsNothing(favorites))
				{
					Invoke(new g(() => this.DUIControls.Clear()));
					refreshing = 0;
					return;
				}
				else if (favorites.Length < 1)
				{
					refreshing = 0;
					return;
				}
				else
				{
					string favarName = null;
					for (var i = 0; i <= favorites.Length - 1; i++)
					{
						// Splitting on "[]" gives the name at index 1 and the address at index 0,
						// so "x[]Home" yields the name Home and the address x.
						string name = Strings.Split(Conversions.ToString(favorites.GetValue(i)), "[]")[1];
						string url = Strings.Split(Conversions.ToString(favorites.GetValue(i)), "[]")[0];

						Image img = mod_WebPic.getCacheImage(url, 1);

						if ((url == "" | url == null))
						{
							continue;
						}

						// Only the drop-down text is cut to 15 characters; the bar item keeps the
						// full name.
						if (name.Length > 15)
						{
							favarName = Strings.Left(name, 15);
						}
						else
						{
							favarName = name;
						}

						favarItem2 fa = new favarItem2();
						fa.setText(name);
						fa.icon = (Bitmap)SkinTools.ResizeBitmap((Bitmap)img, fa.Icon1.Width, fa.Icon1.Height);
						fa._url = url;
						fa._name = name;
						fa.Top = 2;
						fa.Margin = new Padding(2, 0, 0, 0);
						fa.Height = this.Height - 4;
						fa.BackColor = Color.White;
						fa.barItemClick += new favarItem2.barItemClickEventHandler(fa_barItemClick);
						// An item fits only if it ends at least 50 pixels short of the right edge,
						// which leaves room for the overflow button. On a 600-wide bar with
						// 120-wide items, the first four fit (480) and the fifth, reaching 600,
						// goes to the list. Each item is tested on its own, so a narrower later
						// item can still land on the bar.
						if (totalWidth + fa.Width > this.Width - 50)
						{
							// The list holds at most 15 entries; overflow items beyond that are
							// not added to either the bar or the list.
							if (ListMenu.Items.Count < 15)
							{
								try
								{
									System.Windows.Forms.ToolStripMenuItem tsm = null;
									// The bar's controls and menu belong to the UI thread.
									Invoke(new g(() =>
									{
										menuButton.Visible = true;
										this.Controls.Add(menuButton);
										menuButton.Left = this.Width - menuButton.Width;
										menuButton.Top = 0;
										menuButton.BringToFront();
										tsm = (ToolStripMenuItem)ListMenu.Items.Add(favarName, img, menuItemDropDown_Click);
										// The address is kept in Tag so menuItemDropDown_Click can
										// read it back.
										tsm.Tag = url;
										tsm.AutoSize = false;
										ListMenu.AutoSize = false;
										tsm.Height = 25 + 2;
										ListMenu.Width = 320;
										tsm.Width = ListMenu.Width;
										// Each entry is 27 high plus 5 of padding, so three
										// entries give a list 86 high.
										ListMenu.Height = ListMenu.Items.Count * (25 + 2) + 5;
									}));
								}
								catch (Exception ex) { }
							}
							else
							{
							}
						}
						else
						{
							try
							{
								Invoke(new g(() =>
								{
									// The overflow button stays while the menu holds items.
									if (ListMenu.Items.Count == 0)
									{
										menuButton.Visible = false;
										this.Controls.Remove(menuButton);
									}
									this.DUIControls.Add(fa);
									fa.Left = totalWidth;
								}));
								// Only items placed on the bar advance the offset.
								totalWidth += fa.Width;
							}
							catch (Exception ex) { }
						}
					}

					try
					{
						// Pins the overflow button to the top right as a 22-wide strip one pixel
						// shorter than the bar.
						Invoke(new g(() =>
						{
							menuButton.BringToFront();
							menuButton.Left = this.Width - menuButton.Width;
							menuButton.Top = 0;
							menuButton.Height = this.Height - 1;
							menuButton.Width = 22;
						}));


					}
					catch (Exception ex) { }
					refreshing = 0;
				}

			}
		}

		private void fa_barItemClick(string url1)
		{
			if (barClick != null)
			{
				barClick(url1);
			}
		}

		private void menuItemDropDown_Click(object s, System.EventArgs e)
		{
			if (barClick != null)
			{
				barClick(((ToolStripMenuItem)s).Tag.ToString());
			}
		}
		private void FavorBar_SizeChanged(object sender, System.EventArgs e)
		{
			refreshALL();
		}

		private void FavorBar_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.菜单.Show(System.Windows.Forms.Cursor.Position);
			}
		}

		/// <summary>
		/// Disables itself after one tick, so each start of the 200 ms timer gives one rebuild and
		/// one button placement.
		/// </summary>
		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			refreshALL();
			menuButton.Left = this.Width - menuButton.Width;
			menuButton.Top = 0;
			menuButton.Height = this.Height - 1;
			menuButton.Width = 22;
			Timer1.Enabled = false;
		}

		private void 加入书签ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			入口函数.主程序.ChromeTab.SelectedItem.网址框.BtnFavor_MouseClick(this, null);
		}

		/// <summary>
		/// Toggles the manager window. When shown, it sits right under this bar and reaches the
		/// bottom of the main window: a main top of 100, bar top of 60 and bar height of 30 give a
		/// top of 190, and a main height of 700 leaves it 610 high.
		/// </summary>
		private void 管理收藏夹ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (入口函数.主程序.form_收藏管理.Visible == false)
			{
				入口函数.主程序.form_收藏管理.Show(入口函数.主程序.遮罩层);
				入口函数.主程序.form_收藏管理.Left = 入口函数.主程序.Left;
				入口函数.主程序.form_收藏管理.Top = 入口函数.主程序.Top + 入口函数.主程序.FavorBar1.Top + 入口函数.主程序.FavorBar1.Height;
				入口函数.主程序.form_收藏管理.Height = 入口函数.主程序.Height - 入口函数.主程序.FavorBar1.Top - 入口函数.主程序.FavorBar1.Height;
				入口函数.主程序.form_收藏管理.refreshALL();
			}
			else
			{
				入口函数.主程序.form_收藏管理.Visible = false;
			}
		}
	}
}
