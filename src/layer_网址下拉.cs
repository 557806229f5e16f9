/*
 * Shows a drop-down under the main form's address box that lists up to ten history and favourite
 * entries matching the typed key, or one visit or search row when none match. refreshKey fills
 * DSkinListBox3 from the cached array in mod_缓存数据, which LoadSourceData builds on a worker thread
 * the first time it is null. refreshKey then places and shows the popup and completes the typed
 * text in place. setSelectItem shades a row for the arrow keys and tracks it in nowIndex, and
 * WndProc stops clicks from activating the popup window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin;
using DSkin.DirectUI;
using DSkin.Controls;

namespace 游隼浏览器
{
	public partial class layer_网址下拉 : class_layer_form
	{
		public 主程序 form;
		public string key1;
		private 网址框 网址框;
		public listItem2 selectItem;
		public int nowIndex;
		/// <summary>
		/// Set to 1 while refreshKey runs, so a call that arrives during a refresh returns at once
		/// and does nothing.
		/// </summary>
		private int isLoading;

		private const int WM_ACTIVATE = 0x6;
		private const int WM_ACTIVATEAPP = 0x1C;
		private const int WM_NCACTIVATE = 0x86;
		private const int WA_INACTIVE = 0x0;
		private const int WM_MOUSEACTIVATE = 0x21;
		private const int MA_NOACTIVATE = 0x3;

		[DllImport("user32.dll")]
		private static extern IntPtr SetActiveWindow(IntPtr handle);

		protected override void WndProc(ref Message m)
		{
			// Answering MA_NOACTIVATE lets a click reach the popup without activating it;
			// base.WndProc is skipped for this message so the answer stands.
			if (m.Msg == WM_MOUSEACTIVATE) {
				m.Result = new IntPtr(MA_NOACTIVATE);
			} else {
				if (m.Msg == WM_NCACTIVATE) {
					// The low word of WParam is nonzero when the window is being activated.
					// Activation is then handed to the window in LParam, or to none.
					bool active = ((int)m.WParam & 0xFFFF) != WA_INACTIVE;
					if (active)
					if (m.LParam != IntPtr.Zero)
					SetActiveWindow(m.LParam);
					else
					SetActiveWindow(IntPtr.Zero);
				}
				base.WndProc(ref m);
			}
		}
		/// <summary>
		/// Every row is reset to white, nowIndex moves within the list (Down wraps to the first row),
		/// and the row it lands on is shaded.
		/// </summary>
		internal void setSelectItem(Keys key)
		{
			if (key == Keys.Up) {
				for (int i = 0; i < DSkinListBox3.Items.Count; i++) {
					DSkinListBox3.Items[i].BackColor = Color.White;
				}
				// Up never goes below row 0. From -1 or 0 it stays at 0, and from 3 it goes to 2.
				if (nowIndex > 1) {
					nowIndex -= 1;
				} else {
					nowIndex = 0;
				}
				DSkinListBox3.Items[nowIndex].BackColor = Color.FromArgb(224, 224, 224);
			} else {
				for (int i = 0; i < DSkinListBox3.Items.Count; i++) {
					DSkinListBox3.Items[i].BackColor = Color.White;
				}
				// Down from -1 lands on row 0. From the last row it wraps to 0, so with 4 rows the
				// sequence 2, 3 is followed by 0.
				if (nowIndex < DSkinListBox3.Items.Count - 1) {
					nowIndex += 1;
				} else {
					nowIndex = 0;
				}
				DSkinListBox3.Items[nowIndex].BackColor = Color.FromArgb(224, 224, 224);
			}
		}
		public layer_网址下拉(网址框 网址框, 主程序 form)
		{
			this.Click += layer_网址下拉_Click;
			this.SizeChanged += layer_网址下拉_SizeChanged;
			this.form = null;
			this.key1 = "";
			// -1 means no row is chosen yet, so the first Down shades row 0.
			this.nowIndex = -1;
			this.isLoading = 0;
			InitializeComponent();
			this.网址框 = 网址框;
			this.form = form;
			DSkinListBox3.ShowScrollBar = false;
			base.EnableAnimation = false;
		}
		/// <summary>The search address of the key on the search box's chosen engine.</summary>
		internal string SearchUrl(string key)
		{
			// The key goes in encoded; an engine not listed here leaves the search address
			// empty.
			string searchUrl = "";
			// If reading the engine throws, the error is swallowed and the empty address is
			// returned.
			try
			{
				switch (form.搜索框1.nowEngine)
				{
					case "baidu":
						searchUrl = "http://www.baidu.com/s?wd=" + Uri.EscapeDataString(key);
						break;
					case "biying":
						searchUrl = "http://cn.bing.com/search?q=" + Uri.EscapeDataString(key);
						break;
					case "google":
						searchUrl = "https://google.com/search?site=&source=hp&q=" + Uri.EscapeDataString(key);
						break;
					case "taobao":
						searchUrl = "https://s.taobao.com/search?q=" + Uri.EscapeDataString(key);
						break;
				}
			}
			catch (Exception ex)
			{
			}
			return searchUrl;
		}
		public void refreshKey(string key)
		{
			if (isLoading == 1)
				return;
			isLoading = 1;
			if (mod_缓存数据.sourceArr == null)
			{
				// This refresh does not wait for the load, so the first refresh may find no cached
				// entries and fall through to the single visit or search row.
				功能函数_新_.MyThread((object sender, EventArgs args) => LoadSourceData());
			}
			DSkinListBox3.Items.Clear();
			// The rows are new, so no row is chosen by the arrow keys yet.
			nowIndex = -1;
			if (mod_缓存数据.sourceArr != null)
			{
				for (int i = 0; i < mod_缓存数据.sourceArr.Length; i++)
				{
					// Stops before adding an eleventh row, so the list holds at most 10 matches.
					if (DSkinListBox3.Items.Count > 9)
						break;
					// Each cached entry is "first[]second". name takes the part before "[]" and
					// url the part after it.
					var nameArr = Strings.Split(Conversions.ToString(mod_缓存数据.sourceArr.GetValue(i)), "[]", -1, CompareMethod.Binary);
					var urlArr = Strings.Split(Conversions.ToString(mod_缓存数据.sourceArr.GetValue(i)), "[]", -1, CompareMethod.Binary);
					string name = nameArr[0];
					string url = urlArr[1];
					bool isUrl = 功能函数_新_.checkIsUrl(key);
					// A key that looks like an address is matched against the first part. Any
					// other key is matched against the second part, and the first part is shown as
					// the smaller text.
					if (isUrl)
					{
						if (Strings.InStr(name, key) > 0)
						{
							listItem2 uiitem = new listItem2();
							uiitem.Width = base.Width;
							uiitem.rightTextEnable = true;
							uiitem.setImage(My.Resources.Resources.history);
							uiitem.setText(name);
							uiitem.setText2(url);
							uiitem.str = name;
							uiitem.MouseClick += (object sender, DuiMouseEventArgs e) => 
							{
								// A click opens str in a new tab and hides the popup.
								form.Newtab(uiitem.str, null);
								this.Hide();
								mh.Enabled = false;
							};
							DSkinListBox3.Items.Add(uiitem);
						}
					}
					else if (Strings.InStr(url, key) > 0)
					{
						listItem2 uiitem = new listItem2();
						uiitem.Width = base.Width;
						uiitem.rightTextEnable = true;
						uiitem.setImage(My.Resources.Resources.history);
						uiitem.setText(url);
						uiitem.setText2(name);
						uiitem.str = name;
						uiitem.MouseClick += (object sender, DuiMouseEventArgs e) => 
						{
							form.Newtab(uiitem.str, null);
							this.Hide();
							mh.Enabled = false;
						};
						DSkinListBox3.Items.Add(uiitem);
					}
				}
			}
			if (DSkinListBox3.Items.Count == 0)
			{
				string searchUrl = SearchUrl(key);
				try
				{
					base.Invoke((MethodInvoker)delegate
					{
						DSkinListBox3.Items.Clear();
						listItem2 uiitem = new listItem2();
						uiitem.Width = base.Width;
						uiitem.rightTextEnable = true;
						// For a key such as "abc" that is not an address, the row reads "搜索 abc"
						// and opens the search address. An address is opened as typed.
						if (功能函数_新_.checkIsUrl(key))
						{
							uiitem.setImage(My.Resources.Resources.跳转);
							uiitem.setText("访问 " + key);
							uiitem.str = key;
						}
						else
						{
							uiitem.setImage(My.Resources.Resources.search);
							uiitem.setText("搜索 " + key);
							uiitem.str = searchUrl;
						}
						uiitem.MouseClick += (object sender, DuiMouseEventArgs e) => 
						{
							form.Newtab(uiitem.str, null);
							this.Hide();
							mh.Enabled = false;
						};
						DSkinListBox3.Items.Add(uiitem);
					});
				}
				catch (Exception ex)
				{
				}
			}
			if (DSkinListBox3.Items.Count < 1)
			{
				try
				{
					Hide();
					mh.Enabled = false;
				}
				catch (Exception ex)
				{
				}
			}
			else
			{
				// The height fits every row plus 22 pixels, so 3 rows of 30 give 112.
				base.Height = (DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height) + 22;
				try
				{
					base.Left = form.Left + form.HeaderPanel.Left + form.网址框Panel.Left;
					// Places the popup 5 pixels below the address panel, measured in screen terms
					// from the form's own position.
					base.Top = form.Top + form.HeaderPanel.Top + form.网址框Panel.Top + form.网址框Panel.Height + 5;
					base.Width = form.网址框Panel.Width;
					base.Show(form);
					mh.Enabled = true;
				}
				catch(Exception ex)
				{
				}
				// Focus goes back to the address box so typing continues after the popup is shown.
				this.网址框.Text1.Focus();
				string str = ((listItem2)DSkinListBox3.Items[0]).str;
				// Inline completion only runs when the first row contains the typed text, nothing
				// is selected, and backEnable is not 1.
				if (Strings.InStr(str, 网址框.Text1.Text, CompareMethod.Binary) > 0 && Operators.CompareString(网址框.Text1.SelectedText, "", false) == 0 && 网址框.backEnable != 1)
				{
					var lenth = 网址框.Text1.Text.Length;
					网址框.Text1.Text += Strings.Split(str, 网址框.Text1.Text, -1, CompareMethod.Binary)[1];

					网址框.Text1.SelectionStart = lenth;
					网址框.Text1.SelectionLength = (网址框.Text1.Text.Length - lenth);
				}
			}
			isLoading = 0;
		}

		private static void LoadSourceData()
		{
			string source = "";
			System.Data.SQLite.SQLiteDataReader reader = mod_历史记录.历史get();
			while (reader.Read())
			{
				// History rows are read first and favourites after them, so history entries come
				// first in the cached array and win the ten slots.
				string url = reader["url"].ToString();
				string name = reader["name"].ToString();
				if (Operators.CompareString(source, "", false) == 0)
				{
					source = url + "[]" + name;
				}
				else
				{
					// "[=]" separates entries and "[]" separates the two parts of an entry.
					source = source + "[=]" + url + "[]" + name;
				}
			}
			reader.Close();
			Array favorites = XML.readXML("favorite.xml");
			for (int i = 0; i < favorites.Length; i++)
			{
				string first = Strings.Split(Conversions.ToString(favorites.GetValue(i)), "[]", -1, CompareMethod.Binary)[0];
				string second = Strings.Split(Conversions.ToString(favorites.GetValue(i)), "[]", -1, CompareMethod.Binary)[1];
				if (Operators.CompareString(source, "", false) == 0)
				{
					source = first + "[]" + second;
				}
				else
				{
					source = source + "[=]" + first + "[]" + second;
				}
			}
			// No history and no favourites give no entries (Split would give one empty entry, whose missing name stops every refresh).
			mod_缓存数据.sourceArr = source == "" ? new string[0] : Strings.Split(source, "[=]", -1, CompareMethod.Binary);
		}

		private void layer_网址下拉_Click(object sender, EventArgs e)
		{
		}
		private void layer_网址下拉_SizeChanged(object sender, EventArgs e)
		{
			foreach (DuiBaseControl item in DSkinListBox3.Items)
			{
				// Keeps each row as wide as the list when the popup is resized.
				item.Width = DSkinListBox3.Width;
			}
		}
	}
}
