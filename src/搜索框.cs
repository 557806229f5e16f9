/*
 * Runs a search box in the browser header. A second after the last edit, a timer fills a drop-down
 * with suggestions. Enter, the search button or a picked suggestion opens a new tab through
 * `form.Newtab`. Gaining or losing focus clears or restores the "搜索" placeholder and slides the
 * box against `form.网址框Panel`. The engine picker `layer_搜索选择` reports its choice back through
 * `SetSearchEngine`. That method updates `nowEngine`, which picks the URL templates that
 * `goSearch` and the timer use. The public `form` field is read by nearly every handler, so the
 * owner must assign it before the box is shown or used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.DirectUI;
namespace 游隼浏览器
{
    public partial class 搜索框 : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// Lays out once before `SizeChanged` is hooked. From then on, every resize goes through
        /// `ResizeAll` again.
        /// </summary>
        private void 搜索框_Load(object sender, EventArgs e)
        {
            ResizeAll();
            this.SizeChanged += 搜索框_SizeChanged;
            功能函数_新_.init菜单(搜索框菜单, true, false, 210);
        }
        /// <summary>
        /// Places the child controls from the current size. With the designer sizes (281x26, engine
        /// icon 16 wide, button 13x12, text height 21): `Text.Left` = 8*2+16 = 32, `Text.Width` =
        /// 281-64-13 = 204, `Text.Top` = Math.Round(2.5) = 2 (round-half-to-even), and
        /// `BtnSearch.Left` = 281-24 = 257. The return value is always null.
        /// </summary>
        public object ResizeAll()
        {

            this.SearchEngin.Left = 8;
            // Leaves the same 8-pixel gap on each side of the engine icon.
            this.Text.Left = this.SearchEngin.Left * 2 + this.SearchEngin.Width;
            this.Text.Width = this.Width - this.Text.Left * 2 - this.BtnSearch.Width;
            this.Text.Top = (int)Math.Round((this.Height - this.Text.Height) / 2.0);
            this.BtnSearch.Left = this.Width - this.BtnSearch.Height * 2;
            return null;
        }
        private void BtnSearch_MouseClick(object sender, DuiMouseEventArgs e)
        {
            goSearch();
        }
        private void Text_KeyDown(object sender, KeyEventArgs e)
        {

            // Only Enter starts a search. Other keys just edit the text and restart the suggestion
            // timer through `Text_TextChanged`.
            if (e.KeyCode == Keys.Enter)
            {
                goSearch();
            }
        }
        public object goSearch()
        {
            // The keys must match those set in SetSearchEngine, where "biying" stands for Bing.
            // Any other value opens nothing. The typed text goes into the URL encoded.
            switch (nowEngine)
            {
                case "baidu":
                    {
                        form.Newtab("http://www.baidu.com/s?wd=" + Uri.EscapeDataString(Text.Text), null);
                        break;
                    }

                case "google":
                    {
                        form.Newtab("https://google.com/search?site=&source=hp&q=" + Uri.EscapeDataString(Text.Text), null);
                        break;
                    }

                case "biying":
                    {
                        form.Newtab("http://cn.bing.com/search?q=" + Uri.EscapeDataString(Text.Text), null);
                        break;
                    }

                case "taobao":
                    {
                        form.Newtab("https://s.taobao.com/search?q=" + Uri.EscapeDataString(Text.Text), null);
                        break;
                    }
            }
            return null;
        }

        /// <summary>
        /// Subscribes to `Load` before `InitializeComponent`. It also sets `nowEngine` to "baidu",
        /// which matches the baidu icon and "baidu" tag the designer gives `SearchEngin`.
        /// </summary>
        public 搜索框()
        {

            this.Load += 搜索框_Load;
            nowEngine = "baidu";
            //搜索引擎选择菜单
            c = null;
            animationWidth = 35;
            InitializeComponent();
        }

        
        /// <summary>
        /// The first branch runs when the box takes focus, the second when it loses it. The two
        /// branches mirror each other.
        /// </summary>
        private void Text_FocusedChanged(object sender, EventArgs e)
        {
            //改变框体的动画效果
            if (this.Text.Focused == true)
            {
                //获得了焦点
                this.Text.ForeColor = Color.Black;
                // Only the exact placeholder "搜索" is cleared. If the user really searches for that
                // word, it is also removed on the next focus.
                if (this.Text.Text == "搜索" )
                {
                    this.Text.Text = "";
                }
                // Moves `Left` back and grows `Width` by the same `animationWidth`, so the right
                // edge stays put while the box grows leftward. `网址框Panel` shrinks by that amount
                // so the two don't overlap. The blur branch undoes all three.
                this.DoEffect(this.Left, this.Left - animationWidth, 100, "Left", p => { });
                this.DoEffect(this.Width, this.Width + animationWidth, 100, "Width", p => { });
                form.网址框Panel.DoEffect(form.网址框Panel.Width, form.网址框Panel.Width - animationWidth, 100, "Width", p => { });
            }
            else
            {
                //失去了焦点
                this.Text.ForeColor = Color.Gray;
                if (this.Text.Text == "" )
                {
                    this.Text.Text = "搜索";
                }
                // Resetting `Tag` re-arms the select-all that `Text_MouseClick` does on the first
                // click after focus.
                this.Text.Tag = null;
                this.Text.SelectionStart = this.Text.SelectedText.Length;
                this.Text.SelectionLength = 0;
                // The drop-down has `AutoClose` off, so losing focus has to close it here.
                下拉菜单.Close();
                this.DoEffect(this.Left, this.Left + animationWidth, 100, "Left", p => { });
                this.DoEffect(this.Width, this.Width - animationWidth, 100, "Width", p => { });
                form.网址框Panel.DoEffect(form.网址框Panel.Width, form.网址框Panel.Width + animationWidth, 100, "Width", p => { });
            }
        }

        /// <summary>
        /// Turning the timer off and on restarts its one-second count. With fast typing, the tick,
        /// and with it the suggestion request, only comes a second after the last keystroke.
        /// </summary>
        private void Text_TextChanged(object sender, EventArgs e)
        {
            this.Timer1.Enabled = false;
            this.Timer1.Enabled = true;
        }
        //多种搜索引擎
        private void SearchEngin_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The picker is created and subscribed once, then reused. That way
            // `changeNowSearchEngine` never gets `SetSearchEngine` twice.
            if (c == null)
            {
                c = new layer_搜索选择();
                c.changeNowSearchEngine += SetSearchEngine;
            }
            // Turns this control's position inside `HeaderPanel` into screen coordinates from
            // `form.Location`. It opens the picker 5 pixels below the box. Shifting 8 left and
            // widening by 16 makes it overhang the box by 8 pixels on each side.
            c.Location = form.Location + new Size(form.HeaderPanel.Left + this.Left-8,form.HeaderPanel.Top + this.Top + this.Height+5);
            c.Width = this.Width + 16;
            c.Show(form);
            c.Visible = true;
            if (c.mh != null)
            {
                c.mh.Enabled = true;
            }
        }
        private void Text_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A right click opens the cut/copy/paste/delete menu. It then falls through, so it can
            // also trigger the first-click select-all.
            if (e.Button == MouseButtons.Right)
            {
                搜索框菜单.Show(Cursor.Position);
            }
            // `Tag` works as a flag: null means this is the first click since focus, so the whole
            // text is selected. "0" marks it done until `Text_FocusedChanged` clears it again.
            if (this.Text.Tag == null)
            {
                this.Text.SelectAll();
                this.Text.Tag = "0";
            }
        }
        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text.Cut();
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text.Copy();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from `Paste` is swallowed, leaving the text unchanged.
            try
            {
                this.Text.Paste();
            }
            catch (Exception ex)
            {
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the selection goes; the caret stays where it was.
            this.Text.SelectedText = "";
        }
        /// <summary>
        /// Runs on each timer tick. It either closes the drop-down or rebuilds it from suggestions
        /// for the current text.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Uses the non-short-circuit `|`, so both operands are evaluated. If either is true,
            // the menu closes and no request is made.
            if (this.Text.Focused == false | Strings.Trim(this.Text.Text) == "")
            {
                this.下拉菜单.Close();
            }
            else
            {
                //下拉菜单布局
                //百度联想搜索接口,搜索引擎
                var keyword = this.Text.Text;
                string code = "";
                string Uurl = "";
                Image Uimage = null;
                // A failed request is swallowed. `code` stays "", which leads to the single-item
                // branch below.
                try
                {
                    // Every engine reads suggestions from the same suggestion endpoint. Only the
                    // result URL and the icon change with the engine; they are set first, so a
                    // failed request still leaves the search item its address.
                    switch (form.搜索框1.nowEngine)
                    {
                        case "baidu":
                            {
                                Uurl = "http://www.baidu.com/s?wd=" + Uri.EscapeDataString(keyword);
                                Uimage = My.Resources.Resources.baidu;
                                code = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(keyword));
                                break;
                            }
                        case "biying":
                            {
                                Uurl = "http://cn.bing.com/search?q=" + Uri.EscapeDataString(keyword);
                                Uimage = My.Resources.Resources.bing;
                                code = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(keyword));
                                break;
                            }
                        case "google":
                            {
                                Uurl = "https://google.com/search?site=&source=hp&q=" + Uri.EscapeDataString(keyword);
                                Uimage = My.Resources.Resources.google;
                                code = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(keyword));
                                break;
                            }
                        case "taobao":
                            {
                                Uurl = "https://s.taobao.com/search?q=" + Uri.EscapeDataString(this.Text.Text);
                                Uimage = My.Resources.Resources.taobao;
                                code = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(keyword));
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                }
                //获得制定的数组
                string[] parts = Strings.Split(code, "[");
                // Takes the text between the first "[" and the next "]". For a response like
                // s:["ab","abc"] this gives "ab","abc". If the response has no "[" (an empty one
                // included), list is empty and the single-item branch runs.
                string list = parts.Length > 1 ? Strings.Split(parts[1], "]")[0] : "";


                if (Strings.Trim(list) == "")
                {

                    // `Invoke` runs the rebuild on the control's UI thread through the `g`
                    // delegate. With no suggestions, the menu shows just one item for the typed
                    // text.
                    this.Invoke(new g(delegate ()
                    {
                        this.下拉菜单.Items.Clear();
                        // A URL-like keyword gets a "访问" item that opens the keyword itself. Any
                        // other text gets a search item whose `Tag` is the engine URL built above.
                        if (功能函数_新_.checkIsUrl(keyword) == true)
                        {
                            this.下拉菜单.Items.Add("访问" + keyword, My.Resources.Resources.跳转, OpenSingleUrlItem_Click).Tag = keyword;
                        }
                        else
                        {
                            this.下拉菜单.Items.Add(keyword, Uimage, OpenSingleSearchItem_Click).Tag = Uurl;
                        }
                    }));

                }
                else
                {

                    // Quotes are removed before splitting on commas. For "ab","abc" this gives the
                    // words ab and abc, one menu item each.
                    string[] words = Strings.Split(Strings.Replace(list, "\"", ""), ",");

                    this.Invoke(new g(ClearDropDownItems));

                    for (int i = 0; i <= words.Length - 1; i++)
                    {
                        {
                            if (功能函数_新_.checkIsUrl(words[i]))
                            {
                                下拉菜单.Items.Add("访问" + words[i], My.Resources.Resources.跳转, OpenUrlItem_Click).Tag = words[i];
                            }
                            else
                            {
                                string urlName = "";
                                // Reads the engine from `form.搜索框1` rather than this instance's
                                // `nowEngine`. If that engine is none of the four, `urlName` stays
                                // "" and the icon is the one from the previous word or the first
                                // switch.
                                switch (form.搜索框1.nowEngine)
                                {
                                    case "baidu":
                                        {
                                            urlName = ("http://www.baidu.com/s?wd=" + Uri.EscapeDataString(words[i]));
                                            Uimage = My.Resources.Resources.baidu;
                                            break;
                                        }
                                    case "biying":
                                        {
                                            urlName = ("http://cn.bing.com/search?q=" + Uri.EscapeDataString(words[i]));
                                            Uimage = My.Resources.Resources.bing;
                                            break;
                                        }
                                    case "google":
                                        {
                                            urlName = ("https://google.com/search?site=&source=hp&q=" + Uri.EscapeDataString(words[i]));
                                            Uimage = My.Resources.Resources.google;
                                            break;
                                        }
                                    case "taobao":
                                        {
                                            urlName = ("https://s.taobao.com/search?q=" + Uri.EscapeDataString(words[i]));
                                            Uimage = My.Resources.Resources.taobao;
                                            break;
                                        }
                                }

                                 // Each item keeps its full target URL in `Tag`.
                                 // `OpenSearchItem_Click` reads it back from there.
                                 下拉菜单.Items.Add(words[i], Uimage, OpenSearchItem_Click).Tag = urlName;
                            }
                        }
                    }
                }
                // Passing `this.Width` is meant to size the menu to the box. It is rebuilt on
                // every tick, so it follows the box's current, possibly animated, width.
                功能函数_新_.init菜单(下拉菜单, false, false, this.Width);
                // With `AutoClose` off, clicking or typing elsewhere does not close the menu. Only
                // `Timer1_Tick` and the blur branch of `Text_FocusedChanged` close it.
                下拉菜单.AutoClose = false;
                下拉菜单.Show(this, new Point(0, this.Height + 5));
                // Mono's menus take the keyboard when shown, whatever AutoClose says; it is handed back so typing and Enter reach the box.
                typeof(Application).GetField("keyboard_capture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.SetValue(null, null);
            }
            
        }

        private void 搜索框_SizeChanged(object sender, EventArgs e)
        {
            ResizeAll();
        }

        /// <summary>
        /// Called by `layer_搜索选择` when an engine is picked. All three button images are set so the
        /// icon does not change on hover or press.
        /// </summary>
        private void SetSearchEngine(string name)
        {
            switch (name)
            {
                case "baidu":
                    {
                        this.SearchEngin.NormalImage = My.Resources.Resources.baidu;
                        this.SearchEngin.HoverImage = My.Resources.Resources.baidu;
                        this.SearchEngin.PressedImage = My.Resources.Resources.baidu;
                        // These values are the same keys `goSearch` and `Timer1_Tick` switch on. A
                        // new engine has to be added to all three switches.
                        nowEngine = "baidu";
                        break;
                    }

                case "biying":
                    {
                        this.SearchEngin.NormalImage = My.Resources.Resources.bing;
                        this.SearchEngin.HoverImage = My.Resources.Resources.bing;
                        this.SearchEngin.PressedImage = My.Resources.Resources.bing;
                        nowEngine = "biying";
                        break;
                    }

                case "google":
                    {
                        this.SearchEngin.NormalImage = My.Resources.Resources.google;
                        this.SearchEngin.HoverImage = My.Resources.Resources.google;
                        this.SearchEngin.PressedImage = My.Resources.Resources.google;
                        nowEngine = "google";
                        break;
                    }

                case "taobao":
                    {
                        this.SearchEngin.NormalImage = My.Resources.Resources.taobao;
                        this.SearchEngin.HoverImage = My.Resources.Resources.taobao;
                        this.SearchEngin.PressedImage = My.Resources.Resources.taobao;
                        nowEngine = "taobao";
                        break;
                    }
            }
            // Runs even for an unknown name, so the picker always closes. `c` is never null here,
            // because this handler is only subscribed right after `c` is created.
            this.c.Hide();
        }

        /// <summary>
        /// Each of the four click handlers opens the URL stored in the clicked item's `Tag` in a
        /// new tab. The sender must be a `ToolStripMenuItem`.
        /// </summary>
        private void OpenSingleUrlItem_Click(System.Object s1, EventArgs e1)
        {
            string s = Conversions.ToString(((ToolStripMenuItem)s1).Tag);
            form.Newtab(s, null);
        }

        private void OpenSingleSearchItem_Click(System.Object s1, EventArgs e1)
        {
            string s = Conversions.ToString(((ToolStripMenuItem)s1).Tag);
            form.Newtab(s, null);
        }

        /// <summary>
        /// A named method so it can be wrapped in `g` and run through `Invoke` before the
        /// suggestion items are added.
        /// </summary>
        private void ClearDropDownItems()
        {
            this.下拉菜单.Items.Clear();
        }

        private void OpenUrlItem_Click(System.Object s1, EventArgs e1)
        {
            string s = Conversions.ToString(((ToolStripMenuItem)s1).Tag);
            form.Newtab(s, null);
        }

        private void OpenSearchItem_Click(System.Object s1, EventArgs e1)
        {
            string s = Conversions.ToString(((ToolStripMenuItem)s1).Tag);
            form.Newtab(s, null);
        }
    }
}
