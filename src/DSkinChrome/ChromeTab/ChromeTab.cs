/*
 * Draws a browser tab strip with DSkin DirectUI buttons above a DSkinTabControl whose native
 * headers are shrunk to 1x1, so each ChromeTabItem's button acts as the header of one
 * ChromeWebTabPage. Adding an item to ChromeTabItems runs _chromeTabItemsItemAdded, which selects
 * the item, lays out the strip and grows the new button step by step; only when that growth ends
 * does AddItem create the page and put it into the tab control. Each tab's place on screen comes
 * from its NewTabPageIndex together with the control width, OverlapWidth and TabItemWidth, and the
 * close methods renumber those indexes to keep them gapless. Closing removes the page, the item
 * and the per-tab address bar and control bar that live on 入口函数.主程序. The navigation and dialog
 * helpers act on the selected page's WebBrowser, and changes of selection, caption, history state,
 * adds and removals are reported through events.
 */
namespace 游隼浏览器.DSkinChrome.ChromeTab
{
    using DSkin.Common;
    using DSkin.Controls;
    using DSkin.DirectUI;
    using DSkin.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using 游隼浏览器.My.Resources;
    using 游隼浏览器.Xilium.CefGlue.Demo;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Text;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The designer attribute ties the control to ChromeTabDesigner, and the toolbox icon reuses
    /// TabControl's. Through ISupportInitialize, EndInit runs SetPositions, so tabs that designer
    /// code adds between BeginInit and EndInit are laid out once, at the end.
    /// </summary>
    [DesignerAttribute(typeof(ChromeTabDesigner)), ToolboxBitmap(typeof(TabControl))]
    public class ChromeTab : DSkinBaseControl, ISupportInitialize
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null; the constructor sets it to null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Upper bound in pixels for a tab's width in every layout method; the lower bound is a
        /// fixed 35.
        /// </summary>
        public int TabItemWidth = 220;//定义了标签宽度220
        public int canMoveMode = 1;//定义了可移动模式为1

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private _mouseMoveEventHandler _mouseMoveEvent;//定义了鼠标移动事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private _mouseDownEventHandler _mouseDownEvent;//定义了鼠标按下事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private _mouseUpEventHandler _mouseUpEvent;//定义了鼠标抬起事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private _mouseWheelEventHandler _mouseWheelEvent;//定义了鼠标滚轮事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private _mouseDoubleClickEventHandler _mouseDoubleClickEvent;//定义了鼠标双击事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private itemmousedownEventHandler itemmousedownEvent;//定义了项目内鼠标按下事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private addClickEventHandler addClickEvent;//添加了点击事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ItemRemoveEventHandler ItemRemoveEvent;//删除了的元素项


        /// <summary>
        /// Holds one ChromeWebTabPage per tab. Many members cast SelectedTab or TabPages[i]
        /// straight to ChromeWebTabPage, so the control must hold no other page type.
        /// </summary>
        private DSkinTabControl _chromeTabControl; //这个变量是选项卡对象。

        /// <summary>
        /// The ItemMenu and BrowserMenu properties only store and return these two menus.
        /// </summary>
        private DSkinContextMenuStrip _itemMenu; //这个变量是创建右键菜单用的
        private DSkinContextMenuStrip _browserMenu; //这个变量是创建右键菜单用的

        //新建一个文本框
        private DSkinTextBox _txtUrl;
        //添加一个按钮
        private DuiButton _btnAdd;//定义了添加按钮


        /// <summary>
        /// Address that Home() navigates to; it is public so the host can replace it.
        /// </summary>
        public string HomeUrl = "https://movie.douban.com/subject/1401118/";

        /// <summary>
        /// Pixels by which neighbouring tabs overlap; every layout method steps tab k to the right
        /// by k * (width - overlap). The ChromeTheme setter switches it between 15 and 0.
        /// </summary>
        private int _overlapWidth = 15;//重叠微距

        /// <summary>
        /// The default of Chrome matches the default overlap of 15. Assigning Chrome while Chrome
        /// is already set does nothing, because the setter acts only on a change.
        /// </summary>
        private ChromeTheme _chromeTheme = ChromeTheme.Chrome;
        /// <summary>
        /// Created lazily by the ChromeTabItems getter, which also hooks the added and removed
        /// handlers, so read it only through that property.
        /// </summary>
        private DSkin.Common.Collection<ChromeTabItem> _chromeTabItems;
        /// <summary>
        /// Set through SelectedItem, which also moves the tab control to the matching page and
        /// raises the selection events.
        /// </summary>
        private ChromeTabItem _selectedItem = null;//选择选项
        private ChromeTabItem _menuSelecteditem = null;//选择右键菜单项
        private jsNativeFunction js = new jsNativeFunction(item =>
        {
            string result = new JsValue(item, 0).ToString();
            MessageBox.Show(result);
            JsValue.JsString(item, "测试");
            return 0;
        });

        internal bool isBKG = false;
        /// <summary>
        /// When there is no selected item or it has no 网址框, this returns a new DuiButton that is
        /// attached to nothing, so callers never get null, but changes made to that button show
        /// nowhere.
        /// </summary>
        public DuiButton favoriteBtn => this.SelectedItem?.网址框?.BtnFavor ?? new DuiButton();


        /// <summary>
        /// setForeColor applies this colour to the titles of unselected tabs only.
        /// </summary>
        public Color titleForeColor = Color.Black;//颜色定义
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TabItemEvenHandle ItemTabIndexChangedEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TabItemEvenHandle SelectedItemCaptionChangedEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BorwserHandle BrowserBtnStyleChangedEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TabItemEvenHandle AddTabItemsEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TabItemEvenHandle DelTabItemsEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private WebBrowserEvenHandle GetAlertEvent;

        /// <summary>
        /// Disposes the designer container, when present, before the base control's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only suspends and resumes layout; the add button and the size and double-click hooks are
        /// set up in the constructor and in the BtnAdd getter.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Each accessor carries MethodImplOptions.Synchronized and so locks the instance, which
        /// keeps concurrent subscriptions from overwriting one another's Delegate.Combine result.
        /// </summary>
        public event _mouseMoveEventHandler _mouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._mouseMoveEvent = (_mouseMoveEventHandler) Delegate.Combine(this._mouseMoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._mouseMoveEvent = (_mouseMoveEventHandler) Delegate.Remove(this._mouseMoveEvent, value);
            }
        }
        public event _mouseDownEventHandler _mouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._mouseDownEvent = (_mouseDownEventHandler) Delegate.Combine(this._mouseDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._mouseDownEvent = (_mouseDownEventHandler) Delegate.Remove(this._mouseDownEvent, value);
            }
        }
        public event _mouseUpEventHandler _mouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._mouseUpEvent = (_mouseUpEventHandler) Delegate.Combine(this._mouseUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._mouseUpEvent = (_mouseUpEventHandler) Delegate.Remove(this._mouseUpEvent, value);
            }
        }
        public event _mouseWheelEventHandler _mouseWheel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._mouseWheelEvent = (_mouseWheelEventHandler) Delegate.Combine(this._mouseWheelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._mouseWheelEvent = (_mouseWheelEventHandler) Delegate.Remove(this._mouseWheelEvent, value);
            }
        }
        public event _mouseDoubleClickEventHandler _mouseDoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._mouseDoubleClickEvent = (_mouseDoubleClickEventHandler) Delegate.Combine(this._mouseDoubleClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._mouseDoubleClickEvent = (_mouseDoubleClickEventHandler) Delegate.Remove(this._mouseDoubleClickEvent, value);
            }
        }
        public event itemmousedownEventHandler itemmousedown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.itemmousedownEvent = (itemmousedownEventHandler) Delegate.Combine(this.itemmousedownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.itemmousedownEvent = (itemmousedownEventHandler) Delegate.Remove(this.itemmousedownEvent, value);
            }
        }
        public event addClickEventHandler addClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.addClickEvent = (addClickEventHandler) Delegate.Combine(this.addClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.addClickEvent = (addClickEventHandler) Delegate.Remove(this.addClickEvent, value);
            }
        }
        public event ItemRemoveEventHandler ItemRemove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ItemRemoveEvent = (ItemRemoveEventHandler) Delegate.Combine(this.ItemRemoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ItemRemoveEvent = (ItemRemoveEventHandler) Delegate.Remove(this.ItemRemoveEvent, value);
            }
        }


        //构造函数
        public ChromeTab()
        {
            // The handler it hooks is empty; relayout after a resize is done by the OnSizeChanged
            // override instead.
            this.SizeChanged += new EventHandler(this.ControlSizeChanged);
            // These lines set the same defaults the field initializers already gave.
            this.components = null;
            this._chromeTabControl = null;
            this._itemMenu = null;
            this._browserMenu = null;
            this._txtUrl = null;
            this._btnAdd = null;
            this.isBKG = false;
            this.titleForeColor = Color.Black;
            this.ItemTabIndexChangedEvenEvent = null;
            this.SelectedItemCaptionChangedEvenEvent = null;
            this.BrowserBtnStyleChangedEvenEvent = null;
            this.AddTabItemsEvenEvent = null;
            this.DelTabItemsEvenEvent = null;
            this.GetAlertEvent = null;
            this.InitializeComponent();
            // Reading BtnAdd here builds the add button with its Chrome-theme images and click
            // handler and adds it to DUIControls, so the button exists before any tab does.
            this.DUIControls.Add(this.BtnAdd);//显示添加按钮
            // A double click on the control is re-raised as _mouseDoubleClick, which takes no
            // arguments.
            this.DoubleClick += new EventHandler(this.ChromeTab_DoubleClick);
        }

        /// <summary>
        /// SetPositions runs before the base call, so handlers of SizeChanged already see the tabs
        /// placed for the new width.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)//尺寸改变时重新排列标签
        {
            this.SetPositions();
            base.OnSizeChanged(e);
        }

        public DSkinTabControl ChromeTabControl//类型、初始化
        {
            get
            {
                return this._chromeTabControl;
            }
            set
            {
                // A null value is stored as is; the members that use the control check it only in
                // some paths.
                this._chromeTabControl = value;
                if (this._chromeTabControl != null)
                {
                    this._chromeTabControl.ItemSize = new Size(1, 1);//设置选项大小
                }
            }
        }
        public DSkinContextMenuStrip ItemMenu//定义右键菜单类型
        {
            get
            {
                return this._itemMenu;
            }

            set
            {
                this._itemMenu = value;
            }
        }
        public DSkinContextMenuStrip BrowserMenu//定义右键浏览器菜单
        {
            get
            {
                return this._browserMenu;
            }
            set
            {
                this._browserMenu = value;
            }
        }
        //获取输入框址
        public DSkinTextBox TxtUrl//类型
        {
            get
            {
                return this._txtUrl;
            }
            set//类型
            {
                this._txtUrl = value;
            }
        }
        //定义添加按钮类型
        public DuiButton BtnAdd
        {
            // The getter makes a new button when the field is null or the old button has been
            // disposed. A button made this way is not in DUIControls until something adds it; the
            // constructor adds the first one.
            get
            {
                if ((this._btnAdd == null) || this._btnAdd.IsDisposed)
                {
                    this._btnAdd = new DuiButton();
                    this._btnAdd.MouseEventBubble = false;
                    this._btnAdd.NormalImage = Resources.ChromeAddNormal;
                    this._btnAdd.HoverImage = Resources.ChromeAdd;
                    this._btnAdd.PressedImage = Resources.ChromeAddHover;
                    // A top of 4 suits the Chrome theme; ChangedQQWebbrowserTheme moves the button
                    // to 0 and ChangedChromeTheme moves it back to 4. The layout methods set Left.
                    this._btnAdd.Location = new Point(0, 4);//新标签位置
                    this._btnAdd.MouseClick += new EventHandler<DuiMouseEventArgs>(this.BtnAdd_MouseClick);
                }
                return this._btnAdd;
            }
        }
        //重复找卡间距类型
        public int OverlapWidth
        {
            get
            {
                return this._overlapWidth;
            }
            set
            {
                this._overlapWidth = value;
            }
        }
        //选项卡样式-chrome对象
        public ChromeTheme ChromeTheme
        {
            get
            {
                return this._chromeTheme;
            }
            set
            {
                if (this._chromeTheme != value)
                {
                    // Every item gets ChangedMove before restyling, and SetPositions clears the
                    // flag again as it places each tab.
                    int num = this.ChromeTabItems.Count - 1;
                    int num3 = 0;
                    while (num3 <= num)
                    {
                        this.ChromeTabItems[num3].ChangedMove = true;
                        num3++;
                    }
                    this._chromeTheme = value;
                    // Each known theme sets its overlap, restyles, then relays out; any other
                    // value only stores the theme. For example, with width 198 the fourth tab
                    // (index 3) moves from 3 * (198 - 15) = 549 under Chrome to 594 under
                    // QQWebbrowser.
                    switch (this._chromeTheme)
                    {
                        case ChromeTheme.QQWebbrowser:
                            this.OverlapWidth = 0;
                            this.ChangedQQWebbrowserTheme();
                            this.SetPositions();
                            return;

                        case ChromeTheme.Chrome:
                            this.OverlapWidth = 15;
                            this.ChangedChromeTheme();
                            this.SetPositions();
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Gives the selected tab the main form's BackColor so that it merges with the area below,
        /// and makes every other tab transparent. It reads the _isSelected field directly and
        /// always returns null.
        /// </summary>
        public object _修改颜色()
        {
            IEnumerator enumerator = null;
            ChromeTabItem item;
            try
            {
                // The tab items, not DUIControls, which holds their buttons and the add button.
                enumerator = this.ChromeTabItems.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    item = (ChromeTabItem) enumerator.Current;
                    Color color;
                    if (item._isSelected)
                    {
                        color = 入口函数.主程序.BackColor;
                    }
                    else
                    {
                        color = Color.Transparent;
                    }
                    item.Item.BackColor = color;
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            return null;
        }
        //改变颜色
        public void ChangedChromeTheme()
        {
            int num = this.ChromeTabItems.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                this.ChromeTabItems[i].Item.BackColor = Color.Transparent;
                this.ChromeTabItems[i].Item.Borders.RightColor = Color.Transparent;
                this.ChromeTabItems[i].Item.BackgroundImage = Resources.ChromeInactive;
            }
            this.BtnAdd.NormalImage = Resources.ChromeAddNormal;
            this.BtnAdd.HoverImage = Resources.ChromeAdd;
            this.BtnAdd.PressedImage = Resources.ChromeAddHover;
            this.BtnAdd.Text = "";
            this.BtnAdd.Top = 4;

            if (this.SelectedItem != null)
            {
                this.SelectedItem.Item.BackgroundImage = Resources.ChromeSelect;
            }

        }
        /// <summary>
        /// Switches to a flat look: no background images, a right border of black at alpha 50 that
        /// separates neighbouring tabs, and an add button of 32x32 at top 0 with half-transparent
        /// white hover and press colours.
        /// </summary>
        public void ChangedQQWebbrowserTheme()
        {
            int num = this.ChromeTabItems.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                this.ChromeTabItems[i].Item.BackgroundImage = null;
                this.ChromeTabItems[i].Item.Borders.RightColor = Color.FromArgb(50, 0, 0, 0);
                this.ChromeTabItems[i].Item.BackColor = Color.Transparent;
            }
            // The images are cleared before the pure-colour settings and then set again below;
            // PressedImage stays null.
            this.BtnAdd.PressedImage = null;
            this.BtnAdd.HoverImage = null;
            this.BtnAdd.NormalImage = null;
            this.BtnAdd.IsPureColor = true;
            this.BtnAdd.Radius = 0;
            this.BtnAdd.Font = new Font("Arial", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.BtnAdd.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.BtnAdd.BaseColor = Color.Transparent;
            this.BtnAdd.HoverColor = Color.FromArgb(100, 255, 255, 255);
            this.BtnAdd.PressColor = Color.FromArgb(150, 255, 255, 255);
            this.BtnAdd.ButtonBorderWidth = 0;
            this.BtnAdd.ImageAlign = ContentAlignment.MiddleCenter;
            this.BtnAdd.AdaptImage = true;
            this.BtnAdd.NormalImage = Resources.加2;
            this.BtnAdd.HoverImage =Resources.加3;//加号
            this.BtnAdd.Size = new Size(32, 32);
            this.BtnAdd.Top = 0;
            if (this.SelectedItem != null)
            {
                // In this theme the selected tab is marked by its GhostWhite fill rather than by
                // an image.
                this.SelectedItem.Item.BackColor = Color.GhostWhite;
            }
        }

        /// <summary>
        /// Content serialization lets the designer write the items into designer code, and each Add
        /// made there also runs _chromeTabItemsItemAdded.
        /// </summary>
        [Description("标签项集合"), Category("DSkin"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DSkin.Common.Collection<ChromeTabItem> ChromeTabItems
        {
            get
            {
                if (this._chromeTabItems == null)
                {
                    this._chromeTabItems = new DSkin.Common.Collection<ChromeTabItem>();
                    this._chromeTabItems.ItemAdded += new EventHandler<CollectionEventArgs<ChromeTabItem>>(this._chromeTabItemsItemAdded);
                    this._chromeTabItems.ItemRemoved += new EventHandler<CollectionEventArgs<ChromeTabItem>>(this._chromeTabItemsItemRemoved);
                }
                return this._chromeTabItems;
            }
        }
        private void _chromeTabItemsItemAdded(object sender, CollectionEventArgs<ChromeTabItem> e)
        {
            // Mouse events on the tab button do not bubble up to the strip, the same setting the
            // add button gets.
            e.Item.Item.MouseEventBubble = false;
            // The collection already holds the new item, so the third tab gets index 2; a new tab
            // therefore always goes at the right end of the order.
            e.Item.NewTabPageIndex = this.ChromeTabItems.Count - 1;
            ChromeTabItem item = this.FindItemForNewPageIndex(e.Item.NewTabPageIndex - 1);
            if (item != null)//加入新标签位置
            {
                // The button starts just after the tab with the previous index, overlapping it by
                // OverlapWidth. For example, a neighbour at Left 183 with Width 198 and an overlap
                // of 15 gives 366.
                e.Item.Item.Left = (item.Item.Width + item.Item.Left) - this.OverlapWidth;
            }
            if (string.IsNullOrEmpty(e.Item.Caption))
            {
                // An empty caption shows a loading text until a real title is set.
                e.Item.Caption = "正在加载... ...";
            }
            this.DUIControls.Add(e.Item.Item);
            if (this.SelectedItem != null)
            {
                // The old tab is deselected first so that only one item has IsSelected set. The
                // SelectedItem setter can select a page only if one already exists for the new
                // item, and at this point it does not.
                this.SelectedItem.IsSelected = false;
            }
            this.SelectedItem = e.Item;
            this.SelectedItem.IsSelected = true;
            // The tabs with their overlaps fill the control less 50 pixels, since n * w - (n - 1)
            // * overlap = Width - 50; the result is truncated and clamped to [35, TabItemWidth].
            // For example, Width 800 with 4 tabs and overlap 15 gives (800 + 45 - 50) / 4 =
            // 198.75, so 198.
            int width = (int) Conversion.Fix(((this.Width + ((this.ChromeTabItems.Count - 1) * this.OverlapWidth)) - 50) / ((double) this.ChromeTabItems.Count));
            if (width < 35)
            {
                width = 35;
            }
            if (width > this.TabItemWidth)
            {
                width = this.TabItemWidth;
            }
            // Mouse-downs on this item are re-raised to subscribers as itemmousedown.
            e.Item.myitemmousedown += new ChromeTabItem.myitemmousedownEventHandler(this.Item_MouseDownRaised);
            // Places every tab by collection order before the growth starts; SetPosition2 also
            // animates the width of the last tab.
            this.SetPosition2();
            e.Item.Item.DoEffect<DuiButton>(delegate {
                // Each step adds a fifth of the remaining gap plus 5, in integer division: from 0
                // toward 198 the widths go 40, 72, 97 and so on. The add button follows the tab's
                // right edge at every step, and the step returns true while the tab is still
                // narrower than width.
                if (e.Item.Item.Width < width)
                {
                    e.Item.Item.Width += ((width - e.Item.Item.Width) + 5) / 5;
                    this.BtnAdd.Left = e.Item.Item.Left + e.Item.Item.Width;
                    return true;
                }
                this.BtnAdd.Left = e.Item.Item.Left + e.Item.Item.Width;
                e.Item.Item.Width = width;
                // The page and its browser are created only when the growth ends, so the page does
                // not exist yet when SelectedItem is set above. AddPageControl then shows the
                // selected item's page, and AddTabItemsEven fires after that.
                this.AddItem(e.Item);
                this.OnAddTabItemsEven(e.Item);
                return false;
            });
            // The main form's size-changed handler is called directly after every add.
            入口函数.主程序.主程序_SizeChanged(入口函数.主程序, new EventArgs());


        }
        private void _chromeTabItemsItemRemoved(object sender, CollectionEventArgs<ChromeTabItem> e)
        {
            // The main form's size-changed handler runs before the removed tab is taken out of
            // DUIControls.
            入口函数.主程序.主程序_SizeChanged(入口函数.主程序, new EventArgs());
            this.BtnAdd.Visible = false;
            this.BtnAdd.Visible = true;
            // Shrinks the removed button by 2 pixels per step down to 2; the lines after this
            // start at once, so the button leaves DUIControls just after the shrink begins.
            e.Item.Item.DoEffect<DuiButton>(delegate {
                if (e.Item.Item.Width > 2)
                {
                    e.Item.Item.Width -= 2;
                    return true;
                }
                e.Item.Item.Width = 2;
                return false;
            });
            this.DUIControls.Remove(e.Item.Item);
            // DelTabItemsEven fires after the button is gone, and SetPosition2 then closes the gap
            // left by the remaining tabs.
            this.OnDelTabItemsEven(e.Item);
            this.SetPosition2();
        }
        //选择栏控件
        public ChromeTabItem SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
            set
            {
                this._selectedItem = value;
                // The item's position in the collection is used as the page index, so item i and
                // page i must stay paired. When the page does not exist yet (during a new tab's
                // growth), SelectedIndex is left as it was.
                int num = this.ChromeTabItems.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    if (this.ChromeTabItems[i] == this._selectedItem)
                    {
                        if (this.ChromeTabControl != null)
                        {
                            if (this.ChromeTabControl.TabPages.Count > i)
                            {
                                this.ChromeTabControl.SelectedIndex = i;
                            }
                        }
                        break;
                    }
                }
                // The two events fire whenever a page is selected, even if the selection did not
                // move, and nothing fires when there is no page. CanGoBack and CanGoForward come
                // from that page's WebBrowser.
                if (this.ChromeTabControl != null)
                {
                    ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
                    if (selectedTab != null)
                    {
                        this.OnItemTabIndexChangedEven(this.SelectedItem);
                        this.OnBrowserBtnStyleChangedEven(this.SelectedItem, selectedTab.WebBrowser.CanGoBack, selectedTab.WebBrowser.CanGoForward);
                    }
                }
            }
        }
        //选择框位置
        public ChromeTabItem MenuSelecteditem
        {
            get
            {
                return this._menuSelecteditem;
            }
            set
            {
                this._menuSelecteditem = value;
            }
        }
        /// <summary>
        /// Searches by reference and returns 0 when the item is absent, the same result as for the
        /// first item; the close methods pass items taken from the collection.
        /// </summary>
        public int FindTabItemIndex(ChromeTabItem item)
        {
            int num = 0;
            int num3 = this.ChromeTabItems.Count - 1;
            for (int i = 0; i <= num3; i++)
            {
                if (this.ChromeTabItems[i] == item)
                {
                    return i;
                }
            }
            return num;
        }
        /// <summary>
        /// Returns the tab with the largest NewTabPageIndex, that is the rightmost one on screen;
        /// the comparison is strict, so the earliest of equal indexes wins. Returns null when there
        /// are no tabs.
        /// </summary>
        public ChromeTabItem FindLastItem()
        {
            if (this.ChromeTabItems.Count <= 0)
            {
                return null;
            }
            else
            {
                ChromeTabItem item = this.ChromeTabItems[0];
                int num2 = this.ChromeTabItems.Count - 1;
                for (int i = 1; i <= num2; i++)
                {
                    if (item.NewTabPageIndex < this.ChromeTabItems[i].NewTabPageIndex)
                    {
                        item = this.ChromeTabItems[i];
                    }
                }
                return item;
            }
        }
        /// <summary>
        /// Does the same as FindLastItem but passes over item1; DelItem uses it to choose the tab
        /// that becomes selected. For example, with indexes 0, 1 and 2, closing the tab at 2
        /// returns the tab at 1.
        /// </summary>
        public ChromeTabItem FindLastItem(ChromeTabItem item1)
        {
            if (this.ChromeTabItems.Count <= 0)
            {
                return null;
            }
            else
            {
                ChromeTabItem item = this.ChromeTabItems[0];
                // When item1 is first in the collection, the search starts from the second item so
                // that item1 can never be the first candidate.
                if (item == item1)
                {
                    item = this.ChromeTabItems[1];
                }
                int num2 = this.ChromeTabItems.Count - 1;
                for (int i = 1; i <= num2; i++)
                {
                    if ((item.NewTabPageIndex < this.ChromeTabItems[i].NewTabPageIndex) & (this.ChromeTabItems[i] != item1))
                    {
                        item = this.ChromeTabItems[i];
                    }
                }
                return item;
            }
        }
        /// <summary>
        /// Returns the first tab whose NewTabPageIndex equals index, or null when none does, as for
        /// -1 when the first tab is added.
        /// </summary>
        public ChromeTabItem FindItemForNewPageIndex(int index)
        {
            int num2 = this.ChromeTabItems.Count - 1;
            for (int i = 0; i <= num2; i++)
            {
                if (this.ChromeTabItems[i].NewTabPageIndex == index)
                {
                    return this.ChromeTabItems[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the first other tab whose bounds cover at least 3/5 of item's area. With item at
        /// 198x26, the threshold is 118.8 * 26 = 3088.8, so an overlap of 120x26 = 3120 counts and
        /// one of 118x26 = 3068 does not.
        /// </summary>
        public ChromeTabItem FindMoveItemForitem(ChromeTabItem item)
        {
            Rectangle rectangle = item.Item.Bounds;
            int num = this.ChromeTabItems.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                if (item != this.ChromeTabItems[i])
                {
                    Rectangle overlap = this.ChromeTabItems[i].Item.Bounds;
                    // Intersect leaves an empty rectangle when the two do not touch, so its area
                    // is 0 and never matches.
                    overlap.Intersect(rectangle);
                    if ((((double) overlap.Width) * overlap.Height) >= ((((double) rectangle.Width) * 3 / 5) * rectangle.Height))
                    {
                        return this.ChromeTabItems[i];
                    }
                }
            }
            return null;
        }
        //创建浏览器函数
        public void AddItem(ChromeTabItem item)
        {
            // In design mode no page is made, so the designer never creates browser pages.
            if (!base.DesignMode)
            {
                this.AddPageControl(item);
            }
        }
        public void AddPageControl(ChromeTabItem item)
        {
            if (this.ChromeTabControl != null)
            {
                // The page is matched back to its item through its TabItem property below.
                ChromeWebTabPage page = new ChromeWebTabPage(item);
                // Tabs opened together end their growth in any order, so the page goes in at its
                // item's position, and the selected item's page is the one shown. Mono keeps the
                // selected index as it is when a page goes in at or before it, so the index first
                // follows the page on screen.
                TabControl.TabPageCollection pages = this.ChromeTabControl.TabPages;
                int at = 0, shownAt = this.ChromeTabControl.SelectedIndex;
                // The insertion point is the number of existing pages whose items come earlier in
                // ChromeTabItems. For example, with items A, B and C and pages for A and C only,
                // B's page goes in at 1.
                while (at < pages.Count && this.ChromeTabItems.IndexOf(((ChromeWebTabPage) pages[at]).TabItem) < this.ChromeTabItems.IndexOf(item))
                    at++;
                pages.Insert(at, page);
                // For example, if page 1 is shown and the new page goes in at 1, the index becomes
                // 2 so the same page stays on screen. A SelectedIndex of -1 is always below at and
                // is left alone.
                if (shownAt >= at)
                    this.ChromeTabControl.SelectedIndex = shownAt + 1;
                // If the selected item has no page yet, page is still the new page and that page
                // is shown.
                foreach (ChromeWebTabPage shown in pages)
                    if (shown.TabItem == this.SelectedItem)
                        page = shown;
                this.ChromeTabControl.SelectedTab = page;
            }
        }
        /// <summary>
        /// Closes one tab in this order: choose and select the rightmost other tab, remove the page
        /// and the item, close the gap in the indexes, re-lay out, take the address bar and control
        /// bar off the main form, report the URL and title, then dispose. item2 is used without a
        /// check, so another tab must remain.
        /// </summary>
        public void DelItem(ChromeTabItem item)
        {
            ChromeTabItem item2 = this.FindLastItem(item);
            if (this.SelectedItem != null)
            {
                this.SelectedItem.IsSelected = false;
            }
            this.SelectedItem = item2;
            item2.IsSelected = true;
            // The page is found as the browser's Parent, so the browser must still sit on its page
            // here; it is detached from it further down.
            this.ChromeTabControl.TabPages.Remove((TabPage) item.cefBrowser.Parent);
            this.ChromeTabItems.Remove(item);
            int num = this.ChromeTabItems.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                // Closes the gap in the numbering: with indexes 0, 1, 2 and 3, closing the tab at
                // 1 leaves 0, 1 and 2.
                if (this.ChromeTabItems[i].NewTabPageIndex > item.NewTabPageIndex)
                {
                    this.ChromeTabItems[i].NewTabPageIndex--;
                }
                // ChangedMove is set on every tab here, and SetPosition3 (that is, SetPositions)
                // clears it again after placing each one.
                this.ChromeTabItems[i].ChangedMove = true;
            }
            this.SetPosition3();
            入口函数.主程序.网址框Panel.Controls.Remove(item.网址框);
            入口函数.主程序.Panel控制栏.Controls.Remove(item.控制栏);


            if (this.ItemRemoveEvent != null)
            {
                // The URL is read from the main frame while the browser is still alive, so this
                // must come before the Dispose calls below.
                this.ItemRemoveEvent(item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url,item.Title);
            }


            // The browser is detached from the page that was already removed before it is
            // disposed.
            item.cefBrowser.Parent = null;
            item.cefBrowser.Dispose();
            item.网址框.Dispose();
            item.控制栏.Dispose();
            item.Dispose();

        }
        //控件尺寸调整
        private void ControlSizeChanged(object sender, EventArgs e){}
        /// <summary>
        /// Places tabs like SetPositions, but rounds the width, so 198.75 becomes 199 instead of
        /// 198. It does not clear ChangedMove or ask the grandparent to lay out.
        /// </summary>
        public void SetPositions1()
        {
            try
            {
                if (this.ChromeTabItems.Count > 0)
                {
                    int width = (int) Conversion.Fix((((this.Width + ((this.ChromeTabItems.Count - 1) * this.OverlapWidth)) - 50) / ((double) this.ChromeTabItems.Count)) + 0.5);
                    if (width < 35)
                    {
                        width = 35;
                    }
                    if (width > this.TabItemWidth)
                    {
                        width = this.TabItemWidth;
                    }
                    int tabsWidth = 0;
                    int num3 = this.ChromeTabItems.Count - 1;
                    for (int i = 0; i <= num3; i++)
                    {
                        // Tabs are 26 pixels high in the Chrome theme and 35 in any other.
                        ChromeTabItems[i].Item.Height = this.ChromeTheme == ChromeTheme.Chrome ? 26 : 35;
                        this.ChromeTabItems[i].Item.Width = width;
                        // The position comes from NewTabPageIndex, not from the collection order:
                        // index 2 with width 199 and overlap 15 gives x = 368.
                        this.ChromeTabItems[i].Item.Location = new Point(((width * this.ChromeTabItems[i].NewTabPageIndex) - (this.ChromeTabItems[i].NewTabPageIndex * this.OverlapWidth)), 0);
                        tabsWidth += width - this.OverlapWidth;
                    }
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.Item.BringToFront();
                    }

                    this.BtnAdd.Left = tabsWidth + (this.ChromeTheme == ChromeTheme.Chrome ? 10 : -1);
                }
                else
                {
                    this.BtnAdd.Left = 0;
                }
            }
            catch (Exception exception1)
            {
                // The exception is dropped; the ProjectData calls only set and then clear the
                // Visual Basic error state.
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// The main layout pass. It places tabs by NewTabPageIndex, so the order on screen follows
        /// that numbering, then clears ChangedMove and asks the control's grandparent to lay out
        /// again.
        /// </summary>
        public void SetPositions()
        {
            try
            {
                if (this.ChromeTabItems.Count > 0)
                {
                    int width = (int) Conversion.Fix(((this.Width + ((this.ChromeTabItems.Count - 1) * this.OverlapWidth)) - 50) / ((double) this.ChromeTabItems.Count));
                    if (width < 35)
                    {
                        width = 35;
                    }
                    if (width > this.TabItemWidth)
                    {
                        width = this.TabItemWidth;
                    }
                    int tabsWidth = 0;
                    int num3 = this.ChromeTabItems.Count - 1;
                    for (int i = 0; i <= num3; i++)
                    {
                        ChromeTabItems[i].Item.Height = this.ChromeTheme == ChromeTheme.Chrome ? 26 : 35;
                        this.ChromeTabItems[i].Item.Width = width;
                        // For example, index 3 with width 198 and overlap 15 gives x = 549.
                        this.ChromeTabItems[i].Item.Location = new Point(((width * this.ChromeTabItems[i].NewTabPageIndex) - (this.ChromeTabItems[i].NewTabPageIndex * this.OverlapWidth)), 0);
                        tabsWidth += width - this.OverlapWidth;
                        this.ChromeTabItems[i].ChangedMove = false;
                    }
                    // Brought to the front so that the selected tab draws over the neighbours it
                    // overlaps.
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.Item.BringToFront();
                    }
                    // tabsWidth is a pixel sum, n * (width - overlap). Four tabs of 198 give
                    // 732, so the add button goes to 742 in the Chrome theme and
                    // 731 in any other.
                    this.BtnAdd.Left = tabsWidth + ((this.ChromeTheme == ChromeTheme.Chrome) ? 10 : -1);
                }
                else
                {
                    this.BtnAdd.Left = 0;
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
            try
            {
                // Throws when the control has no parent or grandparent; the catch below ignores
                // that.
                this.Parent.Parent.PerformLayout();
            }
            catch (Exception exception2)
            {
                ProjectData.SetProjectError(exception2);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// The layout used right after an add or a remove. Unlike SetPositions it places tabs by
        /// collection position i, animates only the last tab's width, has no try/catch, and neither
        /// clears ChangedMove nor asks the parent to lay out.
        /// </summary>
        public void SetPosition2()
        {
            int width =(int) Conversion.Fix(((this.Width + ((this.ChromeTabItems.Count - 1) * this.OverlapWidth)) - 50) / ((double) this.ChromeTabItems.Count));
            if (width < 35)
            {
                width = 35;
            }
            if (width > this.TabItemWidth)
            {
                width = this.TabItemWidth;
            }
            int tabsWidth = 0;
            int num3 = this.ChromeTabItems.Count - 1;
            for (int i = 0; i <= num3; i++)
            {
                DuiBaseControl c = ChromeTabItems[i].Item;
                // Each tab is brought to the front in turn, so tabs further right draw over the
                // ones on their left, and the selected tab is raised above all of them after the
                // loop.
                c.BringToFront();
                // Name holds the overlap-aware x as text, NewTabPageIndex * (width - overlap),
                // while Left below is set from the collection position as i * (width - overlap).
                c.Name=((width * ChromeTabItems[i].NewTabPageIndex)-(ChromeTabItems[i].NewTabPageIndex*OverlapWidth)).ToString();
                tabsWidth += width - this.OverlapWidth;
                if (i==ChromeTabItems.Count-1)
                {
                   // Only the last tab grows in steps, from its current width to width, through
                   // DoEffect on its Width property with 100 as the duration argument; every other
                   // tab takes the new width at once.
                   c.DoEffect(c.Width, width, 100, "Width", p => { });
                }
                else
                {
                    c.Width = width;
                }
                c.Height = this.ChromeTheme == ChromeTheme.Chrome ? 26 : 35;
                // For example, i = 2 with width 198 and overlap 15 gives Left = 366.
                c.Left = i * (width - this.OverlapWidth);
            }
            if (this.SelectedItem != null)
            {
                this.SelectedItem.Item.BringToFront();
            }
            this.BtnAdd.Left = tabsWidth + ((this.ChromeTheme == ChromeTheme.Chrome) ? 10 : -1);
        }
        /// <summary>
        /// Kept as a second name for SetPositions; DelItem calls it.
        /// </summary>
        public void SetPosition3()
        {
            SetPositions();
        }
        /// <summary>
        /// Raises the tab at position index, then the tabs at each higher position through
        /// recursion, and the add button last, so the stacking follows left to right. From 0 with
        /// three tabs the order is positions 0, 1, 2, then BtnAdd; each call adds one level of
        /// recursion.
        /// </summary>
        public void ControlsBringToFront(int index)
        {
            if (index >= this.ChromeTabItems.Count)
            {
                this.BtnAdd.BringToFront();
            }
            else
            {
                int num = this.ChromeTabItems.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    if (this.ChromeTabItems[i].NewTabPageIndex == index)
                    {
                        this.ChromeTabItems[i].Item.BringToFront();
                        break;
                    }
                }
                index++;
                this.ControlsBringToFront(index);
            }
        }
        /// <summary>
        /// Each page is removed by its item's collection index before the item leaves the
        /// collection, so page i and item i stay paired. The i-- re-checks the slot that the next
        /// item slides into; a tab that could not be closed is passed over.
        /// </summary>
        public void CloseAllLeft(ChromeTabItem item)
        {
            if (item != null)
            {
                // The kept tab's old index is saved before the loop, because the loop's test keeps
                // reading item.NewTabPageIndex.
                int keptIndex = item.NewTabPageIndex;
                for (int i = 0; i < this.ChromeTabItems.Count; i++)
                {
                    if (this.ChromeTabItems[i].NewTabPageIndex < item.NewTabPageIndex)
                    {
                        if (this.ChromeTabControl != null)
                        {
                            try
                            {
                                ChromeTabItem closing = this.ChromeTabItems[i];
                                // The page is removed while the item is still in the collection,
                                // so FindTabItemIndex can still find its index.
                                this.ChromeTabControl.TabPages.RemoveAt(this.FindTabItemIndex(this.ChromeTabItems[i]));
                                this.ChromeTabItems.Remove(this.ChromeTabItems[i]);
                                // The tab is freed only after it has left the collection, so the
                                // removed handler still gets a live button to animate.
                                this.DisposeTab(closing);
                                i--;
                            }
                            catch (Exception exception1)
                            {
                                ProjectData.SetProjectError(exception1);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
                int num2 = this.ChromeTabItems.Count - 1;
                for (int j = 0; j <= num2; j++)
                {
                    // Shifting every remaining index down by the kept index makes the kept tab 0:
                    // with tabs 0 to 5 and the tab at 3 kept, the rest become 0, 1 and 2.
                    this.ChromeTabItems[j].NewTabPageIndex -= keptIndex;
                }
                // When some other tab was selected, the selection moves to the rightmost remaining
                // tab, and only that tab gets IsSelected set here.
                if (this.SelectedItem != item)
                {
                    this.SelectedItem = this.FindLastItem();
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.IsSelected = true;
                    }
                }
                this.SetPositions();
            }
        }
        public void CloseAllRight(ChromeTabItem item)
        {
            if (item != null)
            {
                // Tabs to the left keep their indexes, so no renumbering follows; this loop also
                // has no try/catch, unlike CloseAllLeft.
                int num = item.NewTabPageIndex;
                for (int i = 0; i < this.ChromeTabItems.Count; i++)
                {
                    if (this.ChromeTabItems[i].NewTabPageIndex > item.NewTabPageIndex)
                    {
                        if (this.ChromeTabControl != null)
                        {
                            ChromeTabItem closing = this.ChromeTabItems[i];
                            this.ChromeTabControl.TabPages.RemoveAt(this.FindTabItemIndex(this.ChromeTabItems[i]));
                            this.ChromeTabItems.Remove(this.ChromeTabItems[i]);
                            this.DisposeTab(closing);
                            i--;
                        }
                    }
                }
                if (this.SelectedItem != item)
                {
                    this.SelectedItem = this.FindLastItem();
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.IsSelected = true;
                    }
                }
                this.SetPositions();
            }
        }
        public void CloseAllOther(ChromeTabItem item)
        {
            if (item != null)
            {
                for (int i = 0; i < this.ChromeTabItems.Count; i++)
                {
                    if (this.ChromeTabItems[i].NewTabPageIndex != item.NewTabPageIndex)
                    {
                        if (this.ChromeTabControl != null)
                        {
                            ChromeTabItem closing = this.ChromeTabItems[i];
                            this.ChromeTabControl.TabPages.RemoveAt(this.FindTabItemIndex(this.ChromeTabItems[i]));
                            this.ChromeTabItems.Remove(this.ChromeTabItems[i]);
                            this.DisposeTab(closing);
                            i--;
                        }
                    }
                }
                // The only tab left becomes index 0, so SetPositions puts it at x = 0.
                item.NewTabPageIndex = 0;
                if (this.SelectedItem != item)
                {
                    this.SelectedItem = this.FindLastItem();
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.IsSelected = true;
                    }
                }
                this.SetPositions();
            }
        }
        public void CloseOne(ChromeTabItem item)
        {
            if (item != null)
            {
                // The index is saved because the renumbering below compares against it after the
                // item has been removed.
                int newTabPageIndex = item.NewTabPageIndex;
                for (int i = 0; i < this.ChromeTabItems.Count; i++)
                {
                    if (this.ChromeTabItems[i].NewTabPageIndex == item.NewTabPageIndex)
                    {
                        if (this.ChromeTabControl != null)
                        {
                            ChromeTabItem closing = this.ChromeTabItems[i];
                            this.ChromeTabControl.TabPages.RemoveAt(this.FindTabItemIndex(this.ChromeTabItems[i]));
                            this.ChromeTabItems.Remove(this.ChromeTabItems[i]);
                            this.DisposeTab(closing);
                            // Stops at the first tab with that index, so only one tab closes even
                            // if two shared the number.
                            break;
                        }
                    }
                }
                int num3 = this.ChromeTabItems.Count - 1;
                for (int j = 0; j <= num3; j++)
                {
                    // For example, closing the tab at 1 out of 0, 1, 2 and 3 leaves 0, 1 and 2.
                    if (this.ChromeTabItems[j].NewTabPageIndex > newTabPageIndex)
                    {
                        this.ChromeTabItems[j].NewTabPageIndex--;
                    }
                }
                // When another tab was selected, the selection moves to the rightmost remaining
                // tab.
                if (this.SelectedItem != item)
                {
                    this.SelectedItem = this.FindLastItem();
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.IsSelected = true;
                    }
                }
                this.SetPositions();
            }
        }
        /// <summary>
        /// Frees a tab closed from the menu as DelItem does: its page with the browser, its address
        /// bar and its control bar. A tab from OpenNewTab has none of them.
        /// </summary>
        private void DisposeTab(ChromeTabItem item)
        {
            // Parent is the page that has just been removed from TabPages, so this frees the page
            // itself.
            item.cefBrowser?.Parent?.Dispose();
            item.cefBrowser?.Dispose();
            item.网址框?.Dispose();
            item.控制栏?.Dispose();
            item.Dispose();
        }
        public void BeginInit()
        {
        }
        /// <summary>
        /// Lays out once after designer initialization, which pairs with the ISupportInitialize
        /// calls in designer code.
        /// </summary>
        public void EndInit()
        {
            this.SetPositions();
        }

        //创建浏览器按钮

        public void OpenNewItem(CefWebBrowser browser)
        {
            // The browser and the new 网址框 are attached before the Add call below, because Add runs
            // _chromeTabItemsItemAdded, which selects the item and starts the growth that ends in
            // AddItem.
            ChromeTabItem item = new ChromeTabItem();
            item.cefBrowser = browser;
            网址框 网址框1 = new 网址框(入口函数.主程序);
            网址框1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Clearing the panel takes earlier tabs' address bars out of it without disposing
            // them, so only the newest one is shown.
            入口函数.主程序.网址框Panel.Controls.Clear();
            网址框1.Parent = 入口函数.主程序.网址框Panel;
            网址框1.BringToFront();
            入口函数.主程序.网址框Panel.Refresh();
            item.网址框 = 网址框1;
            // Links the browser to its item, the reverse of item.cefBrowser above.
            browser.ChromeTabItem = item;
            this.ChromeTabItems.Add(item);
        }
        //新建标签按钮
        public void OpenNewTab()
        {
            // This tab has no browser, address bar or control bar, which is why DisposeTab guards
            // each of them.
            ChromeTabItem item = new ChromeTabItem();

            this.ChromeTabItems.Add(item);
        }
        /// <summary>
        /// Needs ChromeTabControl to be set, since SelectedTab is read with no null check. A page
        /// that is already Html navigates in place and reports its button state; any other page is
        /// rebuilt so that its WebBrowser fills it.
        /// </summary>
        public void OpenUrl(string url)
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                if (selectedTab.TabItem.TabItemType == TabItemType.Html)
                {
                    selectedTab.WebBrowser.ScriptErrorsSuppressed = true;
                    selectedTab.WebBrowser.Navigate(url);
                    // CanGoBack and CanGoForward are read right after Navigate starts, so they
                    // describe the history as it stands at that moment.
                    this.OnBrowserBtnStyleChangedEven(this.SelectedItem, selectedTab.WebBrowser.CanGoBack, selectedTab.WebBrowser.CanGoForward);
                }
                else
                {
                    // Marking the page as Html first means that later calls take the in-place
                    // branch above.
                    selectedTab.TabItem.TabItemType = TabItemType.Html;
                    // The page's earlier controls are removed, and its WebBrowser is hosted in a
                    // fill-docked DSkinPanel instead.
                    selectedTab.Controls.Clear();
                    DSkinPanel panel = new DSkinPanel();
                    panel.Dock = DockStyle.Fill;
                    panel.Controls.Add(selectedTab.WebBrowser);
                    selectedTab.WebBrowser.ScriptErrorsSuppressed = true;
                    selectedTab.WebBrowser.Navigate(url);
                    selectedTab.Controls.Add(panel);
                    this.ChromeTabControl.SelectedTab = selectedTab;
                    this.ChromeTabControl.SelectedTab.Refresh();
                }
            }
        }
        /// <summary>
        /// Does the same as OpenUrl with HomeUrl, except that the rebuild branch raises no
        /// button-state event.
        /// </summary>
        public void Home()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                if (selectedTab.TabItem.TabItemType == TabItemType.Html)
                {
                    selectedTab.WebBrowser.ScriptErrorsSuppressed = true;
                    selectedTab.WebBrowser.Navigate(this.HomeUrl);
                    this.OnBrowserBtnStyleChangedEven(this.SelectedItem, selectedTab.WebBrowser.CanGoBack, selectedTab.WebBrowser.CanGoForward);
                }
                else
                {
                    selectedTab.TabItem.TabItemType = TabItemType.Html;
                    selectedTab.Controls.Clear();
                    DSkinPanel panel = new DSkinPanel();
                    panel.Dock = DockStyle.Fill;
                    panel.Controls.Add(selectedTab.WebBrowser);
                    selectedTab.WebBrowser.ScriptErrorsSuppressed = true;
                    selectedTab.WebBrowser.Navigate(this.HomeUrl);
                    selectedTab.Controls.Add(panel);
                    this.ChromeTabControl.SelectedTab = selectedTab;
                    this.ChromeTabControl.SelectedTab.Refresh();
                }
            }
        }
        /// <summary>
        /// This helper and the four after it open the selected page's WebBrowser dialog and do
        /// nothing when no page is selected.
        /// </summary>
        public void Print()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                selectedTab.WebBrowser.ShowPrintDialog();
            }
        }
        public void PrintPreview()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                selectedTab.WebBrowser.ShowPrintPreviewDialog();
            }
        }
        public void Properties()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                selectedTab.WebBrowser.ShowPropertiesDialog();
            }
        }
        public void PageSetup()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                selectedTab.WebBrowser.ShowPageSetupDialog();
            }
        }
        public void SaveAs()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                selectedTab.WebBrowser.ShowSaveAsDialog();
            }
        }
        /// <summary>
        /// Refreshes only pages whose type is Html.
        /// </summary>
        public void Reload()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage)ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                if (selectedTab.TabItem.TabItemType == TabItemType.Html)
                {
                    selectedTab.WebBrowser.Refresh();
                }
            }
        }

        public void ReloadAll()
        {
            int num = ChromeTabControl.TabPages.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                // The cast throws for a page of any other type rather than giving null, so the
                // null check only covers a null entry.
                ChromeWebTabPage tabpage = (ChromeWebTabPage)ChromeTabControl.TabPages[i];
                if (tabpage != null)
                {
                    if (tabpage.TabItem.TabItemType == TabItemType.Html)
                    {
                        tabpage.WebBrowser.Refresh();

                    }
                }
            }
        }

        /// <summary>
        /// Goes back only when the browser has history to go back to, and only on Html pages.
        /// </summary>
        public void GoBack()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                if (selectedTab.TabItem.TabItemType == TabItemType.Html)
                {
                    if (selectedTab.WebBrowser.CanGoBack)
                    {
                        selectedTab.WebBrowser.GoBack();
                    }
                }
            }
        }
        /// <summary>
        /// Goes forward only when CanGoForward is true, and only on Html pages.
        /// </summary>
        public void GoForword()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                if (selectedTab.TabItem.TabItemType == TabItemType.Html)
                {
                    if (selectedTab.WebBrowser.CanGoForward)
                    {
                        selectedTab.WebBrowser.GoForward();
                    }
                }
            }
        }
        public void GetSourceCode()
        {
            ChromeWebTabPage selectedTab = (ChromeWebTabPage) this.ChromeTabControl.SelectedTab;
            if (selectedTab != null)
            {
                if (selectedTab.TabItem.TabItemType == TabItemType.Html)
                {
                }
            }
        }
        /// <summary>
        /// Gives unselected titles titleForeColor and makes every tab's borders transparent, the
        /// selected one included, which also removes the right-border line that
        /// ChangedQQWebbrowserTheme draws. Always returns null.
        /// </summary>
        public object setForeColor()
        {
            IEnumerator enumerator = null;
            ChromeTabItem item;
            try
            {
                enumerator = this.ChromeTabItems.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    item = (ChromeTabItem) enumerator.Current;
                    if (!item.IsSelected)
                    {
                        item.LblTitle.ForeColor = this.titleForeColor;
                    }
                    item.Item.Borders.AllColor = Color.Transparent;
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            return null;
        }
        [Category("选项卡选中改变事件"), Description("选项卡选中下标改变时触发")]
        public event TabItemEvenHandle ItemTabIndexChangedEven
        {
            // The CompareExchange loop retries until the field still holds the value the new
            // delegate was built from, so no concurrent add or remove is lost. The remaining
            // events below use the same pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                TabItemEvenHandle handle2;
                TabItemEvenHandle itemTabIndexChangedEvenEvent = this.ItemTabIndexChangedEvenEvent;
                do
                {
                    handle2 = itemTabIndexChangedEvenEvent;
                    TabItemEvenHandle handle3 = (TabItemEvenHandle) Delegate.Combine(handle2, value);
                    itemTabIndexChangedEvenEvent = Interlocked.CompareExchange<TabItemEvenHandle>(ref this.ItemTabIndexChangedEvenEvent, handle3, handle2);
                }
                while (itemTabIndexChangedEvenEvent != handle2);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                TabItemEvenHandle handle2;
                TabItemEvenHandle itemTabIndexChangedEvenEvent = this.ItemTabIndexChangedEvenEvent;
                do
                {
                    handle2 = itemTabIndexChangedEvenEvent;
                    TabItemEvenHandle handle3 = (TabItemEvenHandle) Delegate.Remove(handle2, value);
                    itemTabIndexChangedEvenEvent = Interlocked.CompareExchange<TabItemEvenHandle>(ref this.ItemTabIndexChangedEvenEvent, handle3, handle2);
                }
                while (itemTabIndexChangedEvenEvent != handle2);
            }
        }
        /// <summary>
        /// The field is copied to a local before the null check, so a handler removed between the
        /// check and the call cannot cause a null call. The other On... methods do the same.
        /// </summary>
        protected virtual void OnItemTabIndexChangedEven(ChromeTabItem e)
        {
            TabItemEvenHandle handle = this.ItemTabIndexChangedEvenEvent;
            if (handle != null)
            {
                handle(e);
            }
        }
        /// <summary>
        /// Public entry that lets other code raise SelectedItemCaptionChangedEven for a tab.
        /// </summary>
        public void SelectedItemCaptionChanged(ChromeTabItem e)
        {
            this.OnSelectedItemCaptionChangedEven(e);
        }
        public event TabItemEvenHandle SelectedItemCaptionChangedEven
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                TabItemEvenHandle handle2;
                TabItemEvenHandle selectedItemCaptionChangedEvenEvent = this.SelectedItemCaptionChangedEvenEvent;
                do
                {
                    handle2 = selectedItemCaptionChangedEvenEvent;
                    TabItemEvenHandle handle3 = (TabItemEvenHandle) Delegate.Combine(handle2, value);
                    selectedItemCaptionChangedEvenEvent = Interlocked.CompareExchange<TabItemEvenHandle>(ref this.SelectedItemCaptionChangedEvenEvent, handle3, handle2);
                }
                while (selectedItemCaptionChangedEvenEvent != handle2);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                TabItemEvenHandle handle2;
                TabItemEvenHandle selectedItemCaptionChangedEvenEvent = this.SelectedItemCaptionChangedEvenEvent;
                do
                {
                    handle2 = selectedItemCaptionChangedEvenEvent;
                    TabItemEvenHandle handle3 = (TabItemEvenHandle) Delegate.Remove(handle2, value);
                    selectedItemCaptionChangedEvenEvent = Interlocked.CompareExchange<TabItemEvenHandle>(ref this.SelectedItemCaptionChangedEvenEvent, handle3, handle2);
                }
                while (selectedItemCaptionChangedEvenEvent != handle2);
            }
        }
        protected virtual void OnSelectedItemCaptionChangedEven(ChromeTabItem e)
        {
            TabItemEvenHandle handle = this.SelectedItemCaptionChangedEvenEvent;
            if (handle != null)
            {
                handle(e);
            }
        }
        [Description("浏览器前进后退按钮是否可用状态改变时触发"), Category("浏览器前进后退按钮是否可用事件")]
        public event BorwserHandle BrowserBtnStyleChangedEven
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                BorwserHandle handle2;
                BorwserHandle browserBtnStyleChangedEvenEvent = this.BrowserBtnStyleChangedEvenEvent;
                do
                {
                    handle2 = browserBtnStyleChangedEvenEvent;
                    BorwserHandle handle3 = (BorwserHandle) Delegate.Combine(handle2, value);
                    browserBtnStyleChangedEvenEvent = Interlocked.CompareExchange<BorwserHandle>(ref this.BrowserBtnStyleChangedEvenEvent, handle3, handle2);
                }
                while (browserBtnStyleChangedEvenEvent != handle2);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                BorwserHandle handle2;
                BorwserHandle browserBtnStyleChangedEvenEvent = this.BrowserBtnStyleChangedEvenEvent;
                do
                {
                    handle2 = browserBtnStyleChangedEvenEvent;
                    BorwserHandle handle3 = (BorwserHandle) Delegate.Remove(handle2, value);
                    browserBtnStyleChangedEvenEvent = Interlocked.CompareExchange<BorwserHandle>(ref this.BrowserBtnStyleChangedEvenEvent, handle3, handle2);
                }
                while (browserBtnStyleChangedEvenEvent != handle2);
            }
        }
        /// <summary>
        /// Public entry that lets other code report a tab's back and forward state.
        /// </summary>
        public void OnBrowserBtnStyleChanged(ChromeTabItem e, bool iscanback, bool iscanforword)
        {
            this.OnBrowserBtnStyleChangedEven(e, iscanback, iscanforword);
        }
        protected virtual void OnBrowserBtnStyleChangedEven(ChromeTabItem e, bool iscanback, bool iscanforword)
        {
            BorwserHandle handle = this.BrowserBtnStyleChangedEvenEvent;
            if (handle != null)
            {
                handle(e, iscanback, iscanforword);
            }
        }
        [Description("在添加TabItem时发生"), Category("添加TabItem事件")]
        public event TabItemEvenHandle AddTabItemsEven
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                TabItemEvenHandle handle2;
                TabItemEvenHandle addTabItemsEvenEvent = this.AddTabItemsEvenEvent;
                do
                {
                    handle2 = addTabItemsEvenEvent;
                    TabItemEvenHandle handle3 = (TabItemEvenHandle) Delegate.Combine(handle2, value);
                    addTabItemsEvenEvent = Interlocked.CompareExchange<TabItemEvenHandle>(ref this.AddTabItemsEvenEvent, handle3, handle2);
                }
                while (addTabItemsEvenEvent != handle2);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                TabItemEvenHandle handle2;
                TabItemEvenHandle addTabItemsEvenEvent = this.AddTabItemsEvenEvent;
                do
                {
                    handle2 = addTabItemsEvenEvent;
                    TabItemEvenHandle handle3 = (TabItemEvenHandle) Delegate.Remove(handle2, value);
                    addTabItemsEvenEvent = Interlocked.CompareExchange<TabItemEvenHandle>(ref this.AddTabItemsEvenEvent, handle3, handle2);
                }
                while (addTabItemsEvenEvent != handle2);
            }
        }
        protected virtual void OnAddTabItemsEven(ChromeTabItem e)
        {
            TabItemEvenHandle handle = this.AddTabItemsEvenEvent;
            if (handle != null)
            {
                handle(e);
            }
        }
        [Description("在删除TabItem时发生"), Category("删除TabItem事件")]
        public event TabItemEvenHandle DelTabItemsEven
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                TabItemEvenHandle handle2;
                TabItemEvenHandle delTabItemsEvenEvent = this.DelTabItemsEvenEvent;
                do
                {
                    handle2 = delTabItemsEvenEvent;
                    TabItemEvenHandle handle3 = (TabItemEvenHandle) Delegate.Combine(handle2, value);
                    delTabItemsEvenEvent = Interlocked.CompareExchange<TabItemEvenHandle>(ref this.DelTabItemsEvenEvent, handle3, handle2);
                }
                while (delTabItemsEvenEvent != handle2);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                TabItemEvenHandle handle2;
                TabItemEvenHandle delTabItemsEvenEvent = this.DelTabItemsEvenEvent;
                do
                {
                    handle2 = delTabItemsEvenEvent;
                    TabItemEvenHandle handle3 = (TabItemEvenHandle) Delegate.Remove(handle2, value);
                    delTabItemsEvenEvent = Interlocked.CompareExchange<TabItemEvenHandle>(ref this.DelTabItemsEvenEvent, handle3, handle2);
                }
                while (delTabItemsEvenEvent != handle2);
            }
        }
        protected virtual void OnDelTabItemsEven(ChromeTabItem e)
        {
            TabItemEvenHandle handle = this.DelTabItemsEvenEvent;
            if (handle != null)
            {
                handle(e);
            }
        }

        [Category("浏览器弹出框捕获事件"), Description("浏览器弹出框捕获事件")]
        public event WebBrowserEvenHandle GetAlert
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                WebBrowserEvenHandle handle2;
                WebBrowserEvenHandle getAlertEvent = this.GetAlertEvent;
                do
                {
                    handle2 = getAlertEvent;
                    WebBrowserEvenHandle handle3 = (WebBrowserEvenHandle) Delegate.Combine(handle2, value);
                    getAlertEvent = Interlocked.CompareExchange<WebBrowserEvenHandle>(ref this.GetAlertEvent, handle3, handle2);
                }
                while (getAlertEvent != handle2);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                WebBrowserEvenHandle handle2;
                WebBrowserEvenHandle getAlertEvent = this.GetAlertEvent;
                do
                {
                    handle2 = getAlertEvent;
                    WebBrowserEvenHandle handle3 = (WebBrowserEvenHandle) Delegate.Remove(handle2, value);
                    getAlertEvent = Interlocked.CompareExchange<WebBrowserEvenHandle>(ref this.GetAlertEvent, handle3, handle2);
                }
                while (getAlertEvent != handle2);
            }
        }
        /// <summary>
        /// Public entry that lets other code pass a tab's alert box to GetAlert subscribers.
        /// </summary>
        public void OnGetAlert(ChromeTabItem item, AlertBoxEventArgs e)
        {
            this.OnGetAlertEven(item, e);
        }
        protected virtual void OnGetAlertEven(ChromeTabItem item, AlertBoxEventArgs e)
        {
            WebBrowserEvenHandle handle = this.GetAlertEvent;
            if (handle != null)
            {
                handle(item, e);
            }
        }
        /// <summary>
        /// Builds a /favicon.ico request on the host of u over plain http, whatever the scheme or
        /// port of u. A failure in the request or in decoding loads file instead; an invalid u
        /// throws before the try, and a file that cannot be loaded throws out of the method.
        /// </summary>
        public static Image favicon(string u, string file)
        {
            Image image;
            Uri uri = new Uri(u);
            WebRequest request = WebRequest.Create("http://" + uri.Host + "/favicon.ico");
            try
            {
                Stream responseStream = request.GetResponse().GetResponseStream();
                image = Image.FromStream(responseStream);
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                image = Image.FromFile(file);
                ProjectData.ClearProjectError();
            }
            return image;
        }

        /// <summary>
        /// DebuggerHidden makes the debugger step over this handler.
        /// </summary>
        [DebuggerHidden]
        private void ChromeTab_DoubleClick(object sender, EventArgs e)
        {
            this.RaiseMouseDoubleClick();
        }

        private void RaiseMouseDoubleClick()
        {
            _mouseDoubleClickEventHandler handler = this._mouseDoubleClickEvent;
            if (handler != null)
            {
                handler();
            }
        }

        /// <summary>
        /// A click on the add button only raises addClick; the button does not add a tab by itself.
        /// </summary>
        private void BtnAdd_MouseClick(object s, DuiMouseEventArgs e)
        {
            addClickEventHandler handler = this.addClickEvent;
            if (handler != null)
            {
                handler();
            }
        }

        /// <summary>
        /// Forwards a tab's mouse-down, hooked in _chromeTabItemsItemAdded, to itemmousedown
        /// subscribers.
        /// </summary>
        private void Item_MouseDownRaised(MouseEventArgs e1)
        {
            itemmousedownEventHandler handler = this.itemmousedownEvent;
            if (handler != null)
            {
                handler(e1);
            }
        }

        /// <summary>
        /// Carries the tab with the back and forward availability of its browser.
        /// </summary>
        public delegate void BorwserHandle(ChromeTabItem e, bool iscanback, bool iscanforword);

        /// <summary>
        /// DelItem passes the closed tab's main-frame URL and its Title.
        /// </summary>
        public delegate void ItemRemoveEventHandler(string url,string name);

        public delegate void TabItemEvenHandle(ChromeTabItem e);

        public delegate void WebBrowserEvenHandle(ChromeTabItem item, AlertBoxEventArgs e);

        public delegate void _mouseDoubleClickEventHandler();

        public delegate void _mouseDownEventHandler(object sender, MouseEventArgs e);

        public delegate void _mouseMoveEventHandler(object sender, MouseEventArgs e);

        public delegate void _mouseUpEventHandler();

        public delegate void _mouseWheelEventHandler(object sender, MouseEventArgs e);

        public delegate void addClickEventHandler();

        public delegate void itemmousedownEventHandler(MouseEventArgs e);
    }
}
