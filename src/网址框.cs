/*
 * Builds a tab's address bar as a DSkin user control. InitializeComponent makes the Dui labels,
 * text box and buttons and wires their events, and OnLayout places the info button at the left,
 * the other three buttons from the right edge, and the labels and text box between them. A key
 * press in Text1 lets the next text change open or refresh the layer_网址下拉 drop-down. Enter loads
 * the trimmed text in the browser's main frame, either as an address or through the drop-down's
 * SearchUrl. The star adds or removes the page in favorite.xml through mod_收藏夹, and the three
 * popups are made on first use and shown under their buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace 游隼浏览器
{
    /// <summary>
    /// The address box of a tab: the site's tag and name, the address (Text1) with its drop-down
    /// (layer_网址下拉), the site-information, engine-mode and acceleration buttons, and the star.
    /// </summary>
    public class 网址框 : DSkin.Controls.DSkinUserControl
    {
        internal DuiTextBox Text1;
        internal DuiButton BtnInfo;
        internal DuiLabel LblTag;
        internal DuiLabel LblName;
        internal DuiButton BtnMode;
        internal DuiButton BtnSpeed;
        internal DuiButton BtnFavor;

        /// <summary>
        /// While this is null, Go and the star do nothing, and ShowInfo shows an empty title and
        /// address.
        /// </summary>
        public global::游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser browser;
        /// <summary>1 after Backspace or Delete, so the drop-down does not complete the word; 0 after other keys.</summary>
        public int backEnable;
        /// <summary>The acceleration notice, made when its button is first clicked.</summary>
        public Form_加速提示 e;
        private readonly 主程序 主程序;
        /// <summary>
        /// Every KeyDown sets this. TextChanged, Escape and Enter clear it, so only the first text
        /// change after a key press refreshes the drop-down.
        /// </summary>
        private bool typed;
        /// <summary>
        /// Made only when first needed, by TextChanged or by a search in Go. Until then
        /// HideDropDown does nothing.
        /// </summary>
        private layer_网址下拉 下拉;
        private layer_内核切换 内核切换;
        private Form_网站信息 网站信息;

        public 网址框(主程序 主程序)
        {
            this.主程序 = 主程序;
            InitializeComponent();
            // Two empty strings hide both labels, so the address starts right after the info
            // button.
            setWebInfo("", "");
        }

        private static DuiButton NewButton(string name, Image image, string tip)
        {
            // The 26-pixel size is the step OnLayout uses to place the buttons.
            return new DuiButton { Name = name, Image = image, ToolTip = tip, Size = new Size(26, 26), HoverColor = Color.FromArgb(224, 224, 224), PressColor = Color.Silver, IsPureColor = true, Cursor = Cursors.Hand };
        }

        private void InitializeComponent()
        {
            this.BtnInfo = NewButton("BtnInfo", My.Resources.Resources.chrome, "网站信息");
            this.LblTag = new DuiLabel { Name = "LblTag", ForeColor = Color.White, BackColor = Color.FromArgb(60, 148, 212), TextInnerPadding = new Padding(3, 2, 3, 2) };
            this.LblName = new DuiLabel { Name = "LblName", ForeColor = Color.DimGray };
            this.Text1 = new DuiTextBox { Name = "Text1", Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134) };
            this.BtnMode = NewButton("BtnMode", My.Resources.Resources.ie, "内核切换");
            this.BtnSpeed = NewButton("BtnSpeed", My.Resources.Resources.loading2, "智能云端加速");
            this.BtnFavor = NewButton("BtnFavor", My.Resources.Resources.favorite, "收藏此页");
            this.SuspendLayout();
            this.Text1.KeyDown += new EventHandler<KeyEventArgs>(Text1_KeyDown);
            this.Text1.TextChanged += new EventHandler(Text1_TextChanged);
            this.BtnInfo.MouseClick += (s, a) => ShowInfo();
            this.BtnMode.MouseClick += (s, a) => ShowMode();
            this.BtnSpeed.MouseClick += (s, a) => ShowSpeed();
            this.BtnFavor.MouseClick += (s, a) => BtnFavor_MouseClick(this, a);
            this.BackColor = Color.White;
            this.Borders.AllColor = Color.Silver;
            this.Borders.AllWidth = 1;
            this.Controls.AddRange(new Control[] { this.BtnInfo, this.LblTag, this.LblName, this.Text1, this.BtnMode, this.BtnSpeed, this.BtnFavor });
            this.Name = "网址框";
            this.Size = new Size(500, 30);
            this.ResumeLayout(false);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // BtnFavor is the last of the seven items InitializeComponent creates, so a layout
            // that runs before then is skipped.
            if (this.BtnFavor == null) return;
            int h = this.Height, x = 2;
            this.BtnInfo.Location = new Point(x, (h - 26) / 2); x += 28;
            int right = this.Width - 2;
            // At width 500, right starts at 498: BtnFavor goes to 472, BtnSpeed to 446 and BtnMode
            // to 420, which is where right stops.
            foreach (DuiButton button in new[] { this.BtnFavor, this.BtnSpeed, this.BtnMode })
            {
                right -= 26;
                button.Location = new Point(right, (h - 26) / 2);
            }
            // The labels give way to the address: together they take at most half the room before the buttons.
            int end = x + Math.Max(0, right - x) / 2;
            foreach (DuiLabel label in new[] { this.LblTag, this.LblName })
            {
                if (!label.Visible) continue;
                label.Location = new Point(x, (h - label.Height) / 2);
                // Each label gets its preferred width, cut to the room left before end. With x 30
                // and end 225, a tag of 40 ends at x 74, and a name wanting 300 gets 151, so x
                // stops at 225.
                label.Width = Math.Max(0, Math.Min(label.GetPreferredSize(Size.Empty).Width, end - x));
                x = Math.Min(end, x + label.Width + 4);
            }
            // The text box fills up to 2 pixels before the buttons and is never narrower than 20.
            // With x 225 and right 420, it is 193 wide.
            this.Text1.SetBounds(x, 2, Math.Max(20, right - x - 2), h - 4);
        }

        private void Text1_KeyDown(object sender, KeyEventArgs e)
        {
            this.backEnable = e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete ? 1 : 0;
            this.typed = true;
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    // Arrow keys change the drop-down's selection only while it is open and has
                    // items. Otherwise the text box handles them.
                    if (this.下拉 != null && this.下拉.Visible && this.下拉.DSkinListBox3.Items.Count > 0)
                    {
                        this.下拉.setSelectItem(e.KeyCode);
                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    this.typed = false;
                    HideDropDown();
                    break;
                case Keys.Enter:
                    this.typed = false;
                    // This keeps Enter from reaching the text box as a key press.
                    e.SuppressKeyPress = true;
                    HideDropDown();
                    Go(this.Text1.Text.Trim());
                    break;
            }
        }

        /// <summary>Loads the typed address in this tab; text that is not an address goes to the chosen search engine.</summary>
        private void Go(string text)
        {
            // An empty or all-blank entry does nothing, because Go gets the trimmed text.
            if (text == "" || this.browser == null) return;
            string url;
            if (功能函数_新_.checkIsUrl(text))
            {
                url = System.Text.RegularExpressions.Regex.IsMatch(text, "^[a-zA-Z][a-zA-Z0-9+.-]*://") ? text : "http://" + text;
            }
            else
            {
                // SearchUrl belongs to the drop-down, so a search creates it even if it is never
                // shown.
                if (this.下拉 == null) this.下拉 = new layer_网址下拉(this, this.主程序);
                url = this.下拉.SearchUrl(text);
            }
            this.browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(url);
        }

        private void HideDropDown()
        {
            if (this.下拉 == null) return;
            this.下拉.Hide();
            // ShowPopup turns the same mh field on for its popups.
            if (this.下拉.mh != null) this.下拉.mh.Enabled = false;
        }

        private void Text1_TextChanged(object sender, EventArgs e)
        {
            // Only typing opens the drop-down; an address written by the page leaves it closed.
            if (!this.typed) return;
            this.typed = false;
            // Blank text closes the drop-down instead of listing suggestions.
            if (this.Text1.Text.Trim() == "") { HideDropDown(); return; }
            if (this.下拉 == null)
            {
                this.下拉 = new layer_网址下拉(this, this.主程序);
                // refreshKey adds its visit or search row through Invoke, which needs the window made.
                IntPtr made = this.下拉.Handle;
            }
            this.下拉.refreshKey(this.Text1.Text);
        }

        public void BtnFavor_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.browser == null) return;
            string url = this.browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
            bool isFavorite = false;
            // An entry matches when it starts with the URL followed by "[]". Every entry is read.
            foreach (object entry in XML.readXML("favorite.xml"))
                if (entry.ToString().StartsWith(url + "[]")) isFavorite = true;
            if (isFavorite)
            {
                mod_收藏夹.收藏del(url);
            }
            else
            {
                string title = this.browser.ChromeTabItem != null ? this.browser.ChromeTabItem.Title : url;
                mod_收藏夹.收藏add(url, title);
            }
            this.主程序.refresh收藏();
            // The star shows the new state: empty after a removal, filled after an addition.
            setUIFaver(isFavorite ? 0 : 1);
        }

        /// <summary>1 shows the filled star (a favourite), 0 the empty one.</summary>
        public void setUIFaver(int favorite)
        {
            this.BtnFavor.Image = favorite == 1 ? My.Resources.Resources.favorite_00 : My.Resources.Resources.favorite;
        }

        /// <summary>Shows the site's tag and name beside the address, the name without its markup and
        /// the marked part that the tag shows; two empty strings hide them.</summary>
        public void setWebInfo(string tag, string name)
        {
            this.LblTag.Text = tag;
            // An <em> element is removed along with its content, and then all other tags. So
            // "<b>News</b><em>x</em>" becomes "News".
            this.LblName.Text = System.Text.RegularExpressions.Regex.Replace(name, "<em>.*?</em>|<[^>]*>", "");
            this.LblTag.Visible = tag != "";
            this.LblName.Visible = this.LblName.Text != "";
            // Lays the bar out again, so the labels and the text box fit the new text.
            this.PerformLayout();
        }

        /// <summary>
        /// The screen point 2 pixels below the button's bottom-left corner.
        /// </summary>
        private Point Under(Control button) => button.PointToScreen(new Point(0, button.Height + 2));

        private void ShowInfo()
        {
            // A closed or disposed popup is made again. The same holds for ShowMode and ShowSpeed.
            if (this.网站信息 == null || this.网站信息.IsDisposed) this.网站信息 = new Form_网站信息();
            this.网站信息.title = this.browser?.ChromeTabItem?.Title ?? "";
            this.网站信息.info = this.browser?.Browser_WebBrowser.CefBrowser.GetMainFrame().Url ?? "";
            ShowPopup(this.网站信息, this.BtnInfo);
        }

        private void ShowMode()
        {
            if (this.内核切换 == null || this.内核切换.IsDisposed) this.内核切换 = new layer_内核切换();
            ShowPopup(this.内核切换, this.BtnMode);
        }

        private void ShowSpeed()
        {
            if (this.e == null || this.e.IsDisposed) this.e = new Form_加速提示();
            ShowPopup(this.e, this.BtnSpeed);
        }

        /// <summary>Shows a popup under its button; a click elsewhere hides it, as class_layer_form does.</summary>
        private void ShowPopup(class_layer_form popup, Control button)
        {
            Point p = Under(button);
            // The popup is centred under the button. For a 26-wide button and a 200-wide popup, it
            // starts at p.X + 13 - 100.
            popup.Location = new Point(p.X + button.Width / 2 - popup.Width / 2, p.Y);
            popup.Show(this.主程序);
            if (popup.mh != null) popup.mh.Enabled = true;
        }
    }
}
