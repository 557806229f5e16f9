/*
 * Models one browser tab in a custom tab strip. It lazily builds a DuiButton (Item) holding an
 * icon picture box, a title label and a close button, and re-lays them out whenever the button or
 * the icon's visibility changes. The host ChromeTab is reached through Item.HostControl. Setters
 * for Url, Caption and IsSelected push state into that host: its URL box, its caption-change hook
 * and its z-order. The mouse handlers form one cycle. Press selects the tab or opens the context
 * menu, move drags the tab and swaps slots with a neighbour, and release slides it back into its
 * slot. Press and release also fade the host's add button out and back in through the shared
 * _btnOpacity.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Forms;

namespace 游隼浏览器.DSkinChrome.ChromeTab
{
    public class ChromeTabItem : DuiButton
    {
        public ChromeTabItem()
        {
        }

        /// <summary>
        /// Signature for myitemmousedown, which receives only the mouse arguments and no sender.
        /// </summary>
        public delegate void myitemmousedownEventHandler(MouseEventArgs e);

        /// <summary>
        /// Raised at the end of TabItemMouseDown for every mouse button, after selection or menu
        /// handling has finished.
        /// </summary>
        public event myitemmousedownEventHandler myitemmousedown;

        public delegate void mymouseWheelEventHandler(object sender, MouseEventArgs e);

        /// <summary>
        /// Forwards wheel events from the inner Item button; the sender passed on is that button,
        /// not this tab.
        /// </summary>
        public event mymouseWheelEventHandler mymouseWheel;

        /// <summary>
        /// Upper clamp for the computed per-tab width in the Item SizeChanged handler; a 1000-pixel
        /// host with one tab still yields 220.
        /// </summary>
        public int TabItemWidth = 220;   //最大宽度

        /// <summary>
        /// Shown in the icon box when it is first built and whenever IsLoading becomes true on an
        /// Html tab.
        /// </summary>
        public Image loadingImage = 游隼浏览器.My.Resources.Resources.loading2; //加载图片
        /// <summary>
        /// Inactive and selected background bitmaps, swapped by the IsSelected setter in the Chrome
        /// theme or when there is no host.
        /// </summary>
        private Bitmap _chromeInactive = 游隼浏览器.My.Resources.Resources.ChromeInactive;    //标签非选中状态下的背景
        private Bitmap _chromeSelect = 游隼浏览器.My.Resources.Resources.ChromeSelect;        //标签选中状态下的背景
        private 游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser _cefbrowser;
        private 网址框 _网址框;
        private 控制栏 _控制栏;

        private string _url = "http://www.baidu.com"; //标签的浏览器地址
        private bool _isLoading = false; //标签是否在加载
        /// <summary>
        /// Slot number within the strip; the SizeChanged handler turns it into an x position, and
        /// dragging swaps it with a neighbour's.
        /// </summary>
        private int _newTabPageIndex = -1;     //标签独立索引

        /// <summary>
        /// Fill colour used for the selected state in the QQWebbrowser theme and by
        /// InitializeComponent.
        /// </summary>
        public Color bColor = Color.White;  //标签背景色
        public bool _isSelected = false;   //标签是否处于被选中状态
        private TabItemType _tabItemType = TabItemType.Html; //标签内容类型
        private DSkinForm _urlForm = null; //当前标签嵌入的窗体

        #region 组件属性增加属性

        /// <summary>
        /// 加载的图片
        /// </summary>
        public Image Icon
        {
            get
            {
                // Reading builds the icon box on first use, so this never returns from a missing
                // box.
                return LoadingPictureBox.Image;
            }
            set
            {
                // The value is cast to Bitmap, so only Bitmap images are accepted, and it is
                // resized to the box's current size (16 by 16 by default).
                LoadingPictureBox.Image = SkinTools.ResizeBitmap((Bitmap)value, LoadingPictureBox.Width, LoadingPictureBox.Height);
            }
        }

        /// <summary>
        /// 标题 Caption 标题说明
        /// </summary>
        public string Title
        {
            get
            {
                return Caption;
            }
            set
            {
                // Delegates to Caption so both names share the label text, tooltip and host
                // notification.
                Caption = value;
            }
        }

        /// <summary>
        /// 标题 Caption 标题说明
        /// </summary>
        [Description("标签名称")]
        public string Caption
        {
            get
            {
                return LblTitle.Text;
            }
            set
            {
                // A null or empty caption leaves the previous label text in place, while the
                // tooltip below still takes the new value.
                if (!string.IsNullOrEmpty(value))
                {
                    LblTitle.Text = value;
                }
                this.Item.ToolTip = value;
                //如果标签被选中并且显示在叠加区域那么则要调整直操条的位置
                if (this.IsSelected)
                {
                    if (this.HostChromeTab != null)
                    {
                        this.HostChromeTab.SelectedItemCaptionChanged(this);
                    }
                }
            }
        }


        /// <summary>
        /// 关闭标签
        /// </summary>
        public object goCloseClick()
        {
            ChromeTab tmpchrome = HostChromeTab;
            // The last remaining tab cannot be closed: deletion runs only when the host holds two
            // or more items.
            if (tmpchrome != null && HostChromeTab.ChromeTabItems.Count >= 2)
            {
                tmpchrome.DelItem(this);
                // Resets the move mode to 1 after deletion, matching what a mouse-up on the tab
                // would set.
                tmpchrome.canMoveMode = 1;
            }
            // Always returns null; the object return type carries no result.
            return null;
        }

        /// <summary>
        /// 标签对应的浏览器地址
        /// </summary>
        [Description("标签对应的浏览器地址")]
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                // Always stored, but the address box shows it only when this tab is the host's
                // selected item.
                _url = value;
                //记录文章的浏览地址
                if (this.HostChromeTab != null)
                {
                    if (this.HostChromeTab.SelectedItem == this)
                    {
                        HostChromeTab.TxtUrl.Text = _url;
                    }
                }
            }
        }


        public ChromeTab HostChromeTab
        {
            get
            {
                // Null until Item has been placed in a ChromeTab; reading this also builds Item if
                // needed.
                return this.Item.HostControl as ChromeTab;
            }
        }


        /// <summary>
        /// 标签是否在加载
        /// </summary>
        [Description("标签对应的浏览器地址")]
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                _isLoading = value;
                // Only the true transition does anything visible: Html tabs show the loading
                // image, and setting false changes just the flag.
                if (_isLoading)
                {
                    if (this.TabItemType == TabItemType.Html)
                    {
                        _loadingPictureBox.Image = this.loadingImage;
                    }
                }
            }
        }


        /// <summary>
        /// 标签独立索引
        /// </summary>
        [Description("标签对应的浏览器地址")]
        public int NewTabPageIndex
        {
            get
            {
                return _newTabPageIndex;
            }
            set
            {
                // Plain store; positions are recomputed from this value only in the SizeChanged
                // handler.
                _newTabPageIndex = value;
            }
        }


        /// <summary>
        /// 当前标签是否选中
        /// </summary>
        [Description("当前标签是否选中")]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                //调整标签按钮的背景状态
                if (this.HostChromeTab != null)
                {
                    // Each theme restyles the same Item; themes other than the two handled here
                    // leave its look unchanged.
                    switch (HostChromeTab.ChromeTheme)
                    {
                        case ChromeTheme.QQWebbrowser:
                            Item.Borders.AllWidth = 0;
                            Item.IsPureColor = true;
                            Item.BackgroundImage = null;
                            Item.BackColor = Color.Transparent;
                            //底色
                            Item.BaseColor = _isSelected == false ? Color.FromArgb(100, 255, 255, 255) : this.bColor;
                            //鼠标停留时的底色
                            Item.HoverColor = _isSelected == false ? Color.FromArgb(150, 255, 255, 255) : this.bColor;
                            //鼠标按下时的底色
                            Item.PressColor = _isSelected == false ? Color.White : this.bColor;

                            Item.Borders.AllColor = Color.Transparent;
                            // The silver top and right edges separate tabs only when the host has
                            // no background (isBKG false); otherwise they are transparent.
                            Item.Borders.RightColor = HostChromeTab.isBKG == false ? Color.Silver : Color.Transparent;
                            Item.Borders.TopColor = HostChromeTab.isBKG == false ? Color.Silver : Color.Transparent;
                            Item.Borders.AllWidth = 1;
                            Item.Radius = 0;

                            Item.BackgroundRender.BorderWidth = 1;
                            Item.BackgroundRender.Radius = 0;
                            Item.BackgroundRender.BorderColor = Color.Silver;

                            Item.ShowButtonBorder = false;
                            // Unselected titles take the host's titleForeColor, and the selected
                            // title is black for contrast on bColor.
                            this.LblTitle.ForeColor = IsSelected == false ? HostChromeTab.titleForeColor : Color.Black;
                            break;
                        case ChromeTheme.Chrome:
                            Item.BackColor = Color.Transparent;
                            Item.BackgroundImage = _isSelected == false ? _chromeInactive : _chromeSelect;
                            Item.Borders.RightColor = Color.Transparent;
                            break;
                    }
                }
                else
                {
                    // Without a host there is no theme to read, so only the image background is
                    // switched.
                    Item.BackgroundImage = _isSelected == false ? _chromeInactive : _chromeSelect;
                }
                //如果标签被选中则要将标签按钮放置最上去
                if (_isSelected)
                {
                    // With a host, the steps below bring Item to the front again afterwards,
                    // regardless of selection.
                    Item.SendToBack();
                }

                //令关闭按钮总是处于上面
                if (this.HostChromeTab != null)
                {
                    // Runs for selected and unselected tabs alike, so z-order is refreshed on
                    // every selection change.
                    HostChromeTab.ControlsBringToFront(0);
                    Item.BringToFront();
                    // Works because TabItemMouseDown assigns SelectedItem before setting
                    // IsSelected; reversing that order would leave the old URL showing.
                    if (HostChromeTab.SelectedItem == this)
                    {
                        if (HostChromeTab.TxtUrl != null)
                        {
                            HostChromeTab.TxtUrl.Text = _url;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 当前标签内容
        /// </summary>
        [Description("当前标签内容")]
        public TabItemType TabItemType
        {
            get
            {
                return _tabItemType;
            }
            set
            {
                _tabItemType = value;
            }
        }


        /// <summary>
        /// 当前标签嵌入的窗体
        /// </summary>
        [Description("当前标签嵌入的窗体")]
        public DSkinForm UrlForm
        {
            get
            {
                return _urlForm;
            }
            set
            {
                _urlForm = value;
            }
        }


        /// <summary>
        /// Stored reference only; nothing in this class calls into the browser.
        /// </summary>
        public 游隼浏览器.Xilium.CefGlue.Demo.CefWebBrowser cefBrowser
        {
            get
            {
                return _cefbrowser;
            }
            set
            {
                _cefbrowser = value;
            }
        }

        /// <summary>
        /// 网址框中的文本
        /// </summary>
        public 网址框 网址框
        {
            get
            {
                return _网址框;
            }
            set
            {
                _网址框 = value;
            }
        }

        /// <summary>
        /// 如果在替换后的窗体中则要找到嵌入到替换后的窗体中的控制栏
        /// </summary>
        public 控制栏 控制栏
        {
            get
            {
                return _控制栏;
            }
            set
            {
                _控制栏 = value;
            }
        }
        #endregion

        /// <summary>
        ///  标题的颜色  ForeColorr Property
        /// </summary>
        public Color _ForeColor
        {
            // Reads and writes the title label's colour directly; the IsSelected setter may
            // overwrite it in the QQWebbrowser theme.
            get
            {
                return this.LblTitle.ForeColor;
            }
            set
            {
                this.LblTitle.ForeColor = value;
            }
        }

        /// <summary>
        /// 隐藏标签中的图标
        /// </summary>
        public object _hideIcon()
        {
            this.LoadingPictureBox.Visible = false;
            // The icon is now hidden, so the title starts at x 5 and gains the width the icon
            // used.
            this.LblTitle.Left = this.LoadingPictureBox.Visible == false ? 5 : this.LoadingPictureBox.Width + this.LoadingPictureBox.Left - 5;
            return null;
        }


        /// <summary>
        /// 显示标签中的图标
        /// </summary>
        public object _showIcon()
        {
            this.LoadingPictureBox.Visible = true;
            // With the icon visible at x 13 and width 16, the title moves to 13 + 16 - 5 = 24;
            // SetControlPosition also runs through VisibleChanged.
            this.LblTitle.Left = this.LoadingPictureBox.Visible == false ? 5 : this.LoadingPictureBox.Width + this.LoadingPictureBox.Left - 5;
            return null;
        }

        private string _text = "";
        public string 内容
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// When true, the SizeChanged handler slides Item to its slot position computed from
        /// NewTabPageIndex.
        /// </summary>
        public bool ChangedMove = false;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DuiButton Item
        {
            get
            {
                // Rebuilt if disposed, so a fresh button (with fresh handlers) replaces one torn
                // down by the host.
                if (_item == null || _item.IsDisposed)
                {
                    _item = new DuiButton();
                    _item.Size = new Size(30, 30);
                    //当标签的长度改变时
                    _item.SizeChanged += (s, e) =>
                    {
                        // Tabs 50 pixels wide or narrower drop the icon so the title and close
                        // button keep room.
                        this.LoadingPictureBox.Visible = _item.Width > 50;
                        ChromeTab tmpC = this.HostChromeTab;

                        if (tmpC != null)
                        {
                            // Shares the host width among all tabs, crediting back the overlaps
                            // and reserving 50 pixels; for a 1000-wide host, 4 tabs and overlap
                            // 10, (1000 + 30 - 50) / 4 = 245, clamped to 220.
                            int w = (tmpC.Width + (tmpC.ChromeTabItems.Count - 1) * tmpC.OverlapWidth - 50) / tmpC.ChromeTabItems.Count; //标签宽度

                            if (w < 35) w = 35; //最小的标签宽度
                            if (w > TabItemWidth) w = TabItemWidth;

                            // Each slot advances by width minus overlap; with w 220 and overlap
                            // 10, index 2 gives 2 * 210 = 420.
                            int x = w * this.NewTabPageIndex - this.NewTabPageIndex * tmpC.OverlapWidth;
                            if (this.ChangedMove)
                            {
                                // Starts a 120-duration slide of Left toward x and then sets Left
                                // to x directly.
                                _item.DoEffect(_item.Left, x, 120, "Left", v => { });
                                _item.Left = x;
                            }
                        }
                        // Runs whether or not there is a host, so the children follow every size
                        // change.
                        SetControlPosition();
                    };

                    _item.MouseWheel += (s, e) =>
                    {
                        if (mymouseWheel != null)
                        {
                            mymouseWheel(s, e);
                        }
                    };

                    // Stops mouse events from bubbling past the tab button to its container.
                    _item.MouseEventBubble = false;

                    _item.BackgroundImage = this._chromeInactive; //标签的背景
                    _item.SudokuDrawBackImage = true;  //启用青铜拉伸
                    // Nine-grid stretching keeps 15-pixel left and right borders of the background
                    // image fixed while the middle stretches.
                    _item.SudokuPartitionWidth = new Padding(15, 0, 15, 0); //设置左右的间隔为30
                    _item.Height = 26;   //标签的高度
                    //标签按钮中加入图标按钮
                    _item.Controls.Add(LoadingPictureBox);
                    // Adding LblTitle calls its getter, which reads Item.Width; this works because
                    // _item was already assigned above.
                    _item.Controls.Add(LblTitle);
                    _item.Controls.Add(CloseButton);

                    // The press, move and release handlers together make up the select-drag-drop
                    // cycle described in the handlers.
                    _item.MouseDown += TabItemMouseDown;
                    _item.MouseUp += TabItemMouseUp;
                    _item.MouseMove += TabItemMouseMove;
                    SetControlPosition();
                }
                return _item;
            }
        }



        private DuiButton _item; //标签对应的按钮
        public DuiPictureBox pictureBoxBackGround = new DuiPictureBox();
        /// <summary>
        /// Set on left press and cleared on left release; TabItemMouseMove drags only while it is
        /// set.
        /// </summary>
        private bool isleftdown = false; //标示鼠标左键是否按下

        //标签背景的透明度
        private float _btnOpacity = 1f;

        /// <summary>
        /// Holds the negated press point inside the button, so adding it to the cursor's screen
        /// position gives the button's top-left.
        /// </summary>
        private Point MouseXY;

        /// <summary>
        /// True while this tab slides into a swapped slot, which blocks another swap with it until
        /// the slide reaches its target.
        /// </summary>
        public bool IsMove = false;


        public void TabItemMouseDown(object sender, DuiMouseEventArgs e)
        {
            HostChromeTab.canMoveMode = 0;

            ChromeTab tmpChromeTab = this.HostChromeTab;
            // Without a host there is no selection, menu or add button to act on.
            if (tmpChromeTab == null)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                isleftdown = true;
                DuiButton tmpBtn = (DuiButton)sender;
                // The previous selection is cleared first, so only one tab shows the selected
                // style.
                if (tmpChromeTab.SelectedItem != null)
                {
                    tmpChromeTab.SelectedItem.IsSelected = false;
                }
                tmpChromeTab.SelectedItem = this;
                IsSelected = true;

                //记录标签的当前位置
                tmpBtn.Tag = tmpBtn.Location;
                //鼠标在标签按钮中的坐标点
                MouseXY = new Point(-e.X, -e.Y);


                //隐藏添加按钮
                _isshowaddbutton = false;
                tmpChromeTab.BtnAdd.DoEffect(() =>
                {
                    if (_isshowaddbutton)
                    {
                        return false;
                    }
                    else
                    {
                        // Each tick lowers opacity by 0.1 and repeats while true is returned, so
                        // the button fades from full to hidden in about ten steps.
                        if (_btnOpacity > 0)
                        {
                            _btnOpacity -= 0.1f;
                            tmpChromeTab.BtnAdd.ImageAttribute = ImageEffects.ChangeOpacity(_btnOpacity);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                });


            }
            else if (e.Button == MouseButtons.Right)
            {
                // Records which tab the context menu was opened for before the menu is shown.
                tmpChromeTab.MenuSelecteditem = this;
                //运行标签按钮的右键菜单
                if (tmpChromeTab.ItemMenu != null)
                {
                    // Item's screen origin plus the click position inside it places the menu at
                    // the cursor.
                    tmpChromeTab.ItemMenu.Show(new Point(Item.LocationToScreen.X + e.Location.X, Item.LocationToScreen.Y + e.Location.Y));
                }
            }
            if (myitemmousedown != null)
            {
                myitemmousedown(e);
            }
        }

        /// <summary>
        /// 标签移动
        /// </summary>
        private void TabItemMouseMove(object sender, DuiMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && isleftdown)
            {
                //获取本控件所属标签元素集合
                ChromeTab Chr = HostChromeTab;

                if (Chr == null)
                {
                    return;
                }
                //查找前面的标签
                ChromeTabItem preitem = Chr.FindMoveItemForitem(this);
                //将标签位置调换
                if (preitem != null && !preitem.IsMove)
                {
                    // p is the dragged tab's home slot, which the neighbour slides into while the
                    // neighbour's old slot becomes the new home.
                    Point p = Item.Tag == null ? new Point() : (Point)Item.Tag;
                    Item.Tag = preitem.Item.Location;
                    // Swapping indices keeps slot numbers consistent with the new order for later
                    // layout in SizeChanged.
                    int tmpindex = preitem.NewTabPageIndex;
                    preitem.NewTabPageIndex = NewTabPageIndex;
                    NewTabPageIndex = tmpindex;
                    preitem.IsMove = true;
                    preitem.Item.DoEffect(preitem.Item.Left, p.X, 120, "Left", v =>
                    {
                        // IsMove is cleared only when the neighbour actually arrives at p, so it
                        // stays blocked if the slide stops short.
                        if (preitem.Item.Left == p.X)
                        {
                            preitem.IsMove = false;
                        }
                    });
                }

                Point tmpPoint = Control.MousePosition;
                // Example: cursor at screen x 500 with MouseXY.X -40 puts the tab's left edge at
                // screen x 460.
                tmpPoint.Offset(MouseXY.X, MouseXY.Y);
                Point clipPoint = Chr.PointToClient(tmpPoint);
                // Clamped so the whole tab stays inside the host, between 0 and host width minus
                // tab width; y is pinned to 0.
                if (clipPoint.X > HostChromeTab.Width - this.Item.Width) clipPoint.X = HostChromeTab.Width - this.Item.Width;
                if (clipPoint.X < 0) clipPoint.X = 0;
                this.Item.Location = new Point(clipPoint.X, 0);
            }
        }

        /// <summary>
        /// 标签移动
        /// </summary>
        private void TabItemMouseUp(object sender, DuiMouseEventArgs e)
        {
            // Reads HostChromeTab before the null check below.
            HostChromeTab.canMoveMode = 1;
            if (e.Button == MouseButtons.Left)
            {
                isleftdown = false;

                ChromeTab Chr = HostChromeTab;

                if (Chr == null)
                {
                    return;
                }

                //显示添加按钮
                _isshowaddbutton = true;
                // Mirror of the fade-out: raises opacity by 0.1 per tick until it reaches 1 or a
                // new press clears _isshowaddbutton.
                Chr.BtnAdd.DoEffect(() =>
                {
                    if (!_isshowaddbutton)
                    {
                        return false;
                    }
                    else
                    {
                        if (_btnOpacity < 1)
                        {
                            _btnOpacity += 0.1f;
                            Chr.BtnAdd.ImageAttribute = ImageEffects.ChangeOpacity(_btnOpacity);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                });

                // Tag holds the home slot, the original location or one assigned by a swap; with
                // no Tag the tab returns to x 0.
                Point mouseP = Item.Tag == null ? new Point() : (Point)Item.Tag;

                //让标签滑动回自己的位置
                Item.DoEffect(Item.Left, mouseP.X, 120, "Left", v => { });
            }
        }


        /// <summary>
        /// Styles this tab object itself as a 100 by 100 pure bColor button with every border width
        /// set to zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.BaseColor = this.bColor;
            this.Borders.AllWidth = 0;
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.ButtonBorderColor = Color.Transparent;
            this.IsPureColor = true;
            this.ShowBorder = false;
            this.ShowButtonBorder = false;
            this.Size = new Size(100, 100);
        }


        /// <summary>
        /// 是否显示添加按钮
        /// </summary>
        private bool _isshowaddbutton = true;

        private DuiButton _closeButton = null;
        public DuiButton CloseButton
        {
            get
            {
                // Built once and rebuilt if disposed; Item adds it as a child when Item is
                // created.
                if (_closeButton == null || _closeButton.IsDisposed)
                {
                    _closeButton = new DuiButton();

                    _closeButton.Visible = true;
                    _closeButton.MouseEventBubble = false;
                    // Top-right anchoring keeps it near the right edge, and SetControlPosition
                    // also places it explicitly.
                    _closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;

                    _closeButton.NormalImage = 游隼浏览器.My.Resources.Resources.ChromeClose;
                    _closeButton.HoverImage = 游隼浏览器.My.Resources.Resources.ChromeCloseHover;
                    _closeButton.PressedImage = 游隼浏览器.My.Resources.Resources.ChromeCloseHover;
                    // canMoveMode is held at 0 while the close button is pressed and set back to 1
                    // on release.
                    _closeButton.MouseDown += (s1, e1) =>
                    {
                        HostChromeTab.canMoveMode = 0;
                    };
                    _closeButton.MouseUp += (s1, e1) =>
                    {
                        HostChromeTab.canMoveMode = 1;
                    };
                    _closeButton.MouseClick += (s, e) =>
                    {
                        ChromeTab tmpChromeTab = HostChromeTab;
                        // Same rule as goCloseClick: a click never removes the last tab.
                        if (tmpChromeTab != null && HostChromeTab.ChromeTabItems.Count >= 2)
                        {
                            tmpChromeTab.DelItem(this);
                            tmpChromeTab.canMoveMode = 1;
                        }
                    };
                }
                return _closeButton;
            }
        }

        private DuiPictureBox _loadingPictureBox = null;

        public DuiPictureBox LoadingPictureBox
        {
            get
            {
                if (_loadingPictureBox == null || _loadingPictureBox.IsDisposed)
                {
                    _loadingPictureBox = new DuiPictureBox();
                    // A fixed 16 by 16 box at (14, 9) with the image stretched to fit;
                    // SetControlPosition later moves it to x 13 and centres it vertically.
                    _loadingPictureBox.AutoSize = false;
                    _loadingPictureBox.BackgroundImageLayout = ImageLayout.Center;
                    _loadingPictureBox.Image = this.loadingImage;
                    _loadingPictureBox.Location = new Point(14, 9);
                    _loadingPictureBox.Size = new Size(16, 16);
                    _loadingPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Hiding or showing the icon re-lays out the title, since its left edge and
                    // width depend on the icon.
                    _loadingPictureBox.VisibleChanged += (s, e) =>
                    {
                        SetControlPosition();
                    };
                }
                return _loadingPictureBox;
            }
        }

        private DuiLabel _lblTitle = null;
        public DuiLabel LblTitle
        {
            get
            {
                if (_lblTitle == null || _lblTitle.IsDisposed)
                {
                    try
                    {
                        _lblTitle = new DuiLabel();

                        //标签的默认标题
                        _lblTitle.Text = "打开新的标签页";
                        // A 12-pixel font at height 18 fits the 26-pixel tab with the label
                        // centred.
                        _lblTitle.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);

                        _lblTitle.TextAlign = ContentAlignment.MiddleLeft;
                        _lblTitle.TextInnerPadding = new Padding(12, 0, 0, 0);
                        _lblTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                        _lblTitle.AutoSize = false;

                        _lblTitle.Height = 18;

                        //文本按钮的宽度应该是按钮的赚渡减去关闭按钮的宽度
                        _lblTitle.Width = Item.Width - 26 - (LoadingPictureBox.Visible == false ? 10 : LoadingPictureBox.Left + LoadingPictureBox.Width);
                        _lblTitle.Top = 7; //指定顶部坐标是为了令按键在高度20的Item中也能显示为指定的高度
                        //文本按钮的位置应该是应该是图片按钮的位置加上图片按钮的宽度
                        _lblTitle.Left = LoadingPictureBox.Visible == false ? 5 : LoadingPictureBox.Width + LoadingPictureBox.Left - 5;

                    }
                    catch
                    {
                    }
                }
                return _lblTitle;
            }
        }

        /// <summary>
        /// Recomputes all child positions from Item's current size; it is called on creation, on
        /// every resize and on icon visibility changes.
        /// </summary>
        private void SetControlPosition()
        {
            //指定关闭按钮的位置是在按钮的不停调整其大小的中心显示  
            this.CloseButton.Left = this.Item.Width - 26; //关闭按钮的显示位置
            // Vertically centres the close button, and the fixed 26-pixel inset from the right
            // matches the title width reserve below.
            this.CloseButton.Top = this.Item.Height / 2 - this.CloseButton.Height / 2;


            //指定图标按钮的位置是在按钮的不停调整其大小的中心显示
            this.LoadingPictureBox.Location = new Point(13, Item.Height / 2 - LoadingPictureBox.Height / 2);
            //按钮的文本宽度是按钮的宽度减去标签图片按钮和关闭的图片按钮的宽度再减去两个按钮之间的间隔距离
            this.LblTitle.Width = this.Item.Width - 26 - (LoadingPictureBox.Visible == false ? 10 : LoadingPictureBox.Left + LoadingPictureBox.Width);
            //按钮原始大小中文本按钮的位置
            this.LblTitle.Top = this.Item.Height / 2 - this.LblTitle.Height / 2; //指定顶部坐标是为了令按键在高度20的Item中也能显示为指定的高度
            //文本按钮的位置的改变影响其文本的位置所以要调整
            this.LblTitle.Left = LoadingPictureBox.Visible == false ? 5 : LoadingPictureBox.Width + LoadingPictureBox.Left - 5;
        }

    }
}
