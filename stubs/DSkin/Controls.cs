// Stand-in for the DSkin skin library's controls (namespace DSkin.Controls): Windows Forms controls
// with the look settings the program sets kept as plain values; only the members it uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public enum ePageImagePosition { Left }

    /// <summary>A control that holds Dui items (DUIControls) and draws its borders.</summary>
    public class DSkinBaseControl : Control
    {
        public DSkinBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Borders = new Borders(this);
        }
        public Borders Borders { get; }
        public ControlCollection DUIControls => Controls;
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Borders.Draw(e.Graphics, ClientRectangle); }
    }

    public class DSkinUserControl : UserControl
    {
        public DSkinUserControl() { Borders = new Borders(this); }
        public Borders Borders { get; }
        public ControlCollection DUIControls => Controls;
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }
        public void DoEffect(int from, int to, int milliseconds, string propertyName, Action<int> callback)
        {
            Effects.Animate(this, from, to, milliseconds, propertyName, callback);
        }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Borders.Draw(e.Graphics, ClientRectangle); }
    }

    public class DSkinPanel : Panel
    {
        public DSkinPanel() { Borders = new Borders(this); }
        public Borders Borders { get; }
        public void DoEffect(int from, int to, int milliseconds, string propertyName, Action<int> callback)
        {
            Effects.Animate(this, from, to, milliseconds, propertyName, callback);
        }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Borders.Draw(e.Graphics, ClientRectangle); }
    }

    /// <summary>A button drawn from its colours and its images by state; DialogResult closes its form as a Button does.</summary>
    public class DSkinButton : Button
    {
        private bool hover, pressed;

        public DSkinButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Borders = new Borders(this) { AllWidth = 0 };
        }

        public Borders Borders { get; }
        public ControlCollection DUIControls => Controls;
        public bool AdaptImage { get; set; }
        public Color BaseColor { get; set; } = SystemColors.Control;
        public Color HoverColor { get; set; } = Color.Transparent;
        public Color PressColor { get; set; } = Color.Transparent;
        public Color EffectColor { get; set; }
        public Color ButtonBorderColor { get; set; } = Color.Gray;
        public int ButtonBorderWidth { get; set; } = 1;
        public bool ShowButtonBorder { get; set; }
        public bool DrawButtonSudoku { get; set; }
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }
        public bool IsPureColor { get; set; }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Point ImageOffset { get; set; }
        public Padding TextInnerPadding { get; set; }
        public int TextPadding { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color back = pressed && PressColor.A > 0 ? PressColor : hover && HoverColor.A > 0 ? HoverColor : BaseColor;
            if (Parent != null && back.A < 255) using (var b = new SolidBrush(Parent.BackColor)) g.FillRectangle(b, ClientRectangle);
            if (back.A > 0) using (var b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);
            Image state = pressed && PressedImage != null ? PressedImage : hover && HoverImage != null ? HoverImage : NormalImage;
            if (state != null) g.DrawImage(state, ClientRectangle);
            if (Image != null)
            {
                Size size = AdaptImage ? ClientSize : Image.Size;
                Rectangle r = DuiBaseControl.Align(ClientRectangle, size, ImageAlign);
                r.Offset(ImageOffset);
                g.DrawImage(Image, r);
            }
            if (!string.IsNullOrEmpty(Text))
            {
                var r = new Rectangle(TextInnerPadding.Left, TextInnerPadding.Top, Width - TextInnerPadding.Horizontal, Height - TextInnerPadding.Vertical);
                TextRenderer.DrawText(g, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, DuiBaseControl.Flags(TextAlign, true));
            }
            if (ShowButtonBorder) using (var pen = new Pen(ButtonBorderColor, ButtonBorderWidth)) g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            Borders.Draw(g, ClientRectangle);
        }
    }

    public class DSkinLabel : Label
    {
        public DSkinLabel() { BackColor = Color.Transparent; }
        public ControlCollection DUIControls => Controls;
        public Padding TextInnerPadding { get => Padding; set => Padding = value; }
    }

    /// <summary>Shows HTML text without its tags; a click on its link raises LinkClicked with the link's href.</summary>
    public class DSkinHtmlLabel : LinkLabel
    {
        private string href = "";

        public DSkinHtmlLabel() { BackColor = Color.Transparent; base.LinkClicked += (s, e) => LinkClicked?.Invoke(this, new Html.Core.Entities.HtmlLinkClickedEventArgs(href)); }

        public string BaseStylesheet { get; set; }
        public new event EventHandler<Html.Core.Entities.HtmlLinkClickedEventArgs> LinkClicked;

        public override string Text
        {
            get => base.Text;
            set
            {
                string html = value ?? "";
                Match a = Regex.Match(html, "<a\\b[^>]*?href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string before = a.Success ? Strip(html.Substring(0, a.Index)) : Strip(html);
                string link = a.Success ? Strip(a.Groups[2].Value) : "";
                href = a.Success ? a.Groups[1].Value : "";
                base.Text = before + link + (a.Success ? Strip(html.Substring(a.Index + a.Length)) : "");
                LinkArea = a.Success ? new LinkArea(before.Length, link.Length) : new LinkArea(0, 0);
            }
        }

        private static string Strip(string s) => System.Net.WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
    }

    /// <summary>A picture box that cycles through Images every Interval milliseconds and holds Dui items.</summary>
    public class DSkinPictureBox : PictureBox
    {
        private Image[] images;
        private int frame;
        private readonly Timer timer = new Timer();

        public DSkinPictureBox()
        {
            Borders = new Borders(this) { AllWidth = 0 };
            DuiBackgroundRender = new BackgroundRender(this);
            timer.Tick += (s, e) => { if (images != null && images.Length > 0) { frame = (frame + 1) % images.Length; base.Image = images[frame]; } };
        }

        public Borders Borders { get; }
        public BackgroundRender DuiBackgroundRender { get; }
        public ControlCollection DUIControls => Controls;
        public int Interval { get => timer.Interval; set => timer.Interval = Math.Max(1, value); }

        public Image[] Images
        {
            get => images;
            set
            {
                images = value; frame = 0;
                timer.Enabled = images != null && images.Length > 1;
                if (images != null && images.Length > 0) base.Image = images[0];
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DuiBackgroundRender.Draw(e.Graphics, ClientRectangle);
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }

    /// <summary>A tab control; its look settings are kept as values.</summary>
    public class DSkinTabControl : TabControl
    {
        /// <summary>
        /// These tab colours and images are only stored, and the tabs are drawn as a plain
        /// TabControl. DSkin's tab control paints its tabs with them.
        /// </summary>
        public bool BitmapCache { get; set; }
        public Color[] HoverBackColors { get; set; }
        public Color[] NormalBackColors { get; set; }
        public Color[] SelectedBackColors { get; set; }
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }
    }

    public class DSkinTextBox : TextBox { }

    /// <summary>A scrolling vertical list of Dui items; LayoutContent stacks them by their heights.</summary>
    public class DSkinListBox : Panel, ISupportInitialize
    {
        public DSkinListBox()
        {
            AutoScroll = true;
            Borders = new Borders(this) { AllWidth = 1 };
            ControlAdded += (s, e) => LayoutContent();
            ControlRemoved += (s, e) => LayoutContent();
        }

        public Borders Borders { get; }
        public ControlCollection Items => Controls;

        protected override ControlCollection CreateControlsInstance() => new ItemCollection(this);

        /// <summary>Enumerates a copy, so callers may remove items as they go.</summary>
        private sealed class ItemCollection : ControlCollection
        {
            public ItemCollection(Control owner) : base(owner) { }

            public override System.Collections.IEnumerator GetEnumerator()
            {
                var items = new Control[Count];
                CopyTo(items, 0);
                return items.GetEnumerator();
            }
        }
        public bool EnabledFloat { get; set; }
        public bool Ulmul { get; set; }
        public int ScrollBarWidth { get; set; }
        public bool ShowScrollBar { get => AutoScroll; set => AutoScroll = value; }

        public double Value
        {
            get => VerticalScroll.Value;
            set { if (AutoScroll) AutoScrollPosition = new Point(0, (int)value); }
        }

        // How far the wheel has scrolled the items while the scroll bar is hidden, and their full height.
        private int scrolled, extent;

        /// <summary>One item a row at the list's width; with EnabledFloat, items keep their size and
        /// margin and flow left to right, wrapping at the list's width.</summary>
        public void LayoutContent()
        {
            if (Controls.Count == 0) scrolled = 0;
            int top = AutoScroll ? AutoScrollPosition.Y : -scrolled, x = 0, y = top, row = 0;
            foreach (Control item in Controls)
            {
                if (!EnabledFloat)
                {
                    item.SetBounds(0, y, ClientSize.Width, item.Height);
                    y += item.Height;
                    continue;
                }
                Padding m = item.Margin;
                if (x > 0 && x + m.Horizontal + item.Width > ClientSize.Width) { x = 0; y += row; row = 0; }
                item.Location = new Point(x + m.Left, y + m.Top);
                x += m.Horizontal + item.Width;
                row = Math.Max(row, m.Vertical + item.Height);
            }
            extent = y + row - top;
        }

        // Mono hands the wheel to the focused control; as on Windows, the list under the mouse takes it.
        private sealed class WheelFilter : IMessageFilter
        {
            private readonly DSkinListBox list;
            public WheelFilter(DSkinListBox list) { this.list = list; }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x20a || list.AutoScroll || !list.Visible || !list.RectangleToScreen(list.ClientRectangle).Contains(Cursor.Position)) return false;
                list.OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 0, 0, (short)((long)m.WParam >> 16)));
                return true;
            }
        }

        private WheelFilter wheelFilter;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Application.AddMessageFilter(wheelFilter = new WheelFilter(this)); }
        protected override void OnHandleDestroyed(EventArgs e) { Application.RemoveMessageFilter(wheelFilter); base.OnHandleDestroyed(e); }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (AutoScroll) return;
            scrolled = Math.Max(0, Math.Min(extent - ClientSize.Height, scrolled - e.Delta / 120 * 60));
            LayoutContent();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutContent(); }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Borders.Draw(e.Graphics, ClientRectangle); }
        public void BeginInit() { }
        public void EndInit() { LayoutContent(); }
    }

    /// <summary>A context menu strip; its colour and radius settings are kept as values.</summary>
    public class DSkinContextMenuStrip : ContextMenuStrip
    {
        /// <summary>
        /// These colour and radius values are only stored, and the menu is drawn as a plain
        /// ContextMenuStrip. DSkin's skinned menu paints itself with them.
        /// </summary>
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    public class DSkinToolTip : ToolTip
    {
        public DSkinToolTip(IContainer container) : base(container) { }
        public Color BackColor2 { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public Color TipFore { get; set; }
        public Color TitleFore { get; set; }
    }
}
