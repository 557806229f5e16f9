// Stand-in for the DSkin skin library's DirectUI items (namespace DSkin.DirectUI): each item is a
// plain Windows Forms control that draws itself; only the members the program uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;

namespace DSkin.DirectUI
{
    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
    }

    /// <summary>Base of every Dui item: a transparent control with borders, animation and mouse events
    /// that bubble to the Dui item holding it while MouseEventBubble is set.</summary>
    public class DuiBaseControl : Control
    {
        private bool loaded, hovering;

        public DuiBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Borders = new Borders(this) { AllWidth = 0 };
            BackgroundRender = new BackgroundRender(this);
        }

        public Borders Borders { get; }
        public BackgroundRender BackgroundRender { get; }
        public bool MouseEventBubble { get; set; } = true;
        public string ToolTip { get; set; }
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }
        public TextRenderingHint TextRenderMode { get; set; } = TextRenderingHint.SystemDefault;
        public Padding TextInnerPadding { get; set; }
        public bool DesignModeCanResize { get; set; }

        /// <summary>The nearest control holding this item that is not itself a Dui item.</summary>
        public Control HostControl
        {
            get
            {
                Control c = Parent;
                while (c is DuiBaseControl) c = c.Parent;
                return c;
            }
        }

        public Point LocationToScreen => PointToScreen(Point.Empty);

        public new event EventHandler<DuiMouseEventArgs> MouseClick;
        public new event EventHandler<DuiMouseEventArgs> MouseDown;
        public new event EventHandler<DuiMouseEventArgs> MouseUp;
        public new event EventHandler<DuiMouseEventArgs> MouseMove;
        public new event EventHandler<MouseEventArgs> MouseEnter;
        public event EventHandler Load;

        public void DoEffect(Func<bool> step) { Effects.Run(step); }
        public void DoEffect<T>(Func<bool> step) { Effects.Run(step); }
        public void DoEffect(int from, int to, int milliseconds, string propertyName, Action<int> callback)
        {
            Effects.Animate(this, from, to, milliseconds, propertyName, callback);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!loaded) { loaded = true; Load?.Invoke(this, EventArgs.Empty); }
        }

        private DuiBaseControl BubbleTarget => MouseEventBubble ? Parent as DuiBaseControl : null;

        private MouseEventArgs ToParent(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + Left, e.Y + Top, e.Delta);
        }

        // Windows Forms raises a press's click before its mouse-up; Dui items raise the mouse-up first,
        // with the mouse released, so a handler that throws does not leave it captured.
        private bool pressed;
        private MouseEventArgs pendingClick;
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); if (pressed) pendingClick = e; else RaiseClick(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; base.OnMouseDown(e); RaiseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Capture = false;
            base.OnMouseUp(e);
            RaiseUp(e);
            MouseEventArgs click = pendingClick;
            pendingClick = null;
            if (click != null) RaiseClick(click);
        }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); RaiseMove(e); }
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); RaiseEnter(); }
        protected override void OnMouseLeave(EventArgs e) { RaiseLeave(e); }

        private void RaiseClick(MouseEventArgs e) { MouseClick?.Invoke(this, new DuiMouseEventArgs(e)); BubbleTarget?.RaiseClick(ToParent(e)); }
        private void RaiseDown(MouseEventArgs e) { MouseDown?.Invoke(this, new DuiMouseEventArgs(e)); BubbleTarget?.RaiseDown(ToParent(e)); }
        private void RaiseUp(MouseEventArgs e) { MouseUp?.Invoke(this, new DuiMouseEventArgs(e)); BubbleTarget?.RaiseUp(ToParent(e)); }
        private void RaiseMove(MouseEventArgs e) { MouseMove?.Invoke(this, new DuiMouseEventArgs(e)); BubbleTarget?.RaiseMove(ToParent(e)); }

        private void RaiseEnter()
        {
            if (hovering) return;
            hovering = true;
            OnHoverChanged();
            MouseEnter?.Invoke(this, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            BubbleTarget?.RaiseEnter();
        }

        private void RaiseLeave(EventArgs e)
        {
            // Moving onto a child item is not leaving this one.
            if (!hovering || (!IsDisposed && ClientRectangle.Contains(PointToClient(Cursor.Position)))) return;
            hovering = false;
            OnHoverChanged();
            base.OnMouseLeave(e);
            BubbleTarget?.RaiseLeave(e);
        }

        protected bool Hovering => hovering;
        protected virtual void OnHoverChanged() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BackgroundRender.Draw(e.Graphics, ClientRectangle);
            Borders.Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws an image into a rectangle; with SudokuDrawBackImage its left and right edges keep their size.</summary>
        protected void DrawBackImage(Graphics g, Image image, Rectangle r, ImageAttributes attributes)
        {
            if (image == null) return;
            if (SudokuDrawBackImage && SudokuPartitionWidth.Horizontal > 0 && image.Width > SudokuPartitionWidth.Horizontal)
            {
                int l = SudokuPartitionWidth.Left, rt = SudokuPartitionWidth.Right;
                Draw(g, image, new Rectangle(r.X, r.Y, l, r.Height), new Rectangle(0, 0, l, image.Height), attributes);
                Draw(g, image, new Rectangle(r.X + l, r.Y, r.Width - l - rt, r.Height), new Rectangle(l, 0, image.Width - l - rt, image.Height), attributes);
                Draw(g, image, new Rectangle(r.Right - rt, r.Y, rt, r.Height), new Rectangle(image.Width - rt, 0, rt, image.Height), attributes);
            }
            else Draw(g, image, r, new Rectangle(0, 0, image.Width, image.Height), attributes);
        }

        private static void Draw(Graphics g, Image image, Rectangle dest, Rectangle src, ImageAttributes attributes)
        {
            if (dest.Width <= 0 || dest.Height <= 0) return;
            g.DrawImage(image, dest, src.X, src.Y, src.Width, src.Height, GraphicsUnit.Pixel, attributes);
        }

        internal static Rectangle Align(Rectangle r, Size size, ContentAlignment align)
        {
            int x = r.X, y = r.Y;
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) x += (r.Width - size.Width) / 2;
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) x += r.Width - size.Width;
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) y += (r.Height - size.Height) / 2;
            if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) y += r.Height - size.Height;
            return new Rectangle(new Point(x, y), size);
        }

        internal static TextFormatFlags Flags(ContentAlignment align, bool ellipsis)
        {
            TextFormatFlags f = TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
            if (ellipsis) f |= TextFormatFlags.EndEllipsis;
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) f |= TextFormatFlags.HorizontalCenter;
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Right;
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) f |= TextFormatFlags.VerticalCenter;
            if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Bottom;
            return f;
        }
    }

    /// <summary>A button drawn from colours and images by its state: normal, hovered, pressed.</summary>
    public class DuiButton : DuiBaseControl
    {
        private bool pressed;
        private Image image, normalImage, hoverImage, pressedImage, backgroundImage;

        public DuiButton() { Size = new Size(75, 23); }

        public bool AdaptImage { get; set; }
        public Color BaseColor { get; set; } = Color.Transparent;
        public Color HoverColor { get; set; } = Color.Transparent;
        public Color PressColor { get; set; } = Color.Transparent;
        public Color ButtonBorderColor { get; set; } = Color.Transparent;
        public int ButtonBorderWidth { get; set; } = 1;
        public bool ShowButtonBorder { get; set; }
        public bool ShowBorder { get; set; }
        public bool IsPureColor { get; set; }
        public int Radius { get; set; }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleCenter;
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public ImageAttributes ImageAttribute { get; set; }
        public new Image BackgroundImage { get => backgroundImage; set { backgroundImage = value; Invalidate(); } }
        public Image Image { get => image; set { image = value; Invalidate(); } }
        public Image NormalImage { get => normalImage; set { normalImage = value; Invalidate(); } }
        public Image HoverImage { get => hoverImage; set { hoverImage = value; Invalidate(); } }
        public Image PressedImage { get => pressedImage; set { pressedImage = value; Invalidate(); } }

        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color back = pressed && PressColor.A > 0 ? PressColor : Hovering && HoverColor.A > 0 ? HoverColor : BaseColor;
            if (back.A > 0) using (var brush = new SolidBrush(back)) g.FillRectangle(brush, ClientRectangle);
            DrawBackImage(g, backgroundImage, ClientRectangle, null);
            Image state = pressed && pressedImage != null ? pressedImage : Hovering && hoverImage != null ? hoverImage : normalImage;
            if (state != null) g.DrawImage(state, ClientRectangle, 0, 0, state.Width, state.Height, GraphicsUnit.Pixel, ImageAttribute);
            if (image != null)
            {
                Size size = AdaptImage ? ClientSize : image.Size;
                Rectangle r = Align(ClientRectangle, size, ImageAlign);
                g.DrawImage(image, r, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, ImageAttribute);
            }
            if (!string.IsNullOrEmpty(Text))
            {
                g.TextRenderingHint = TextRenderMode;
                Rectangle r = ClientRectangle;
                r = new Rectangle(r.X + TextInnerPadding.Left, r.Y + TextInnerPadding.Top, r.Width - TextInnerPadding.Horizontal, r.Height - TextInnerPadding.Vertical);
                TextRenderer.DrawText(g, Text, Font, r, ForeColor, Flags(TextAlign, true));
            }
            if (ShowButtonBorder && ButtonBorderColor.A > 0)
                using (var pen = new Pen(ButtonBorderColor, ButtonBorderWidth)) g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            base.OnPaint(e);
        }
    }

    /// <summary>A line of text; with AutoSize its size follows the text.</summary>
    public class DuiLabel : DuiBaseControl
    {
        private ContentAlignment textAlign = ContentAlignment.TopLeft;

        public DuiLabel() { AutoSize = true; }

        public bool AutoEllipsis { get; set; }
        public ContentAlignment TextAlign { get => textAlign; set { textAlign = value; Invalidate(); } }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = TextRenderer.MeasureText(Text ?? "", Font, Size.Empty, TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            return new Size(s.Width + TextInnerPadding.Horizontal, s.Height + TextInnerPadding.Vertical);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (AutoSize) Size = GetPreferredSize(Size.Empty); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (AutoSize) Size = GetPreferredSize(Size.Empty); }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderMode;
            Rectangle r = new Rectangle(TextInnerPadding.Left, TextInnerPadding.Top, Width - TextInnerPadding.Horizontal, Height - TextInnerPadding.Vertical);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, Flags(textAlign, AutoEllipsis || !AutoSize));
            base.OnPaint(e);
        }
    }

    /// <summary>Shows Image, or cycles through Images.</summary>
    public class DuiPictureBox : DuiBaseControl
    {
        private Image image;
        private Image[] images;
        private int frame;
        private Timer timer;

        public DuiPictureBox() { Size = new Size(50, 50); }

        public PictureBoxSizeMode SizeMode { get; set; }
        public int Interval { get; set; } = 100;
        public Image Image { get => image; set { image = value; Invalidate(); } }

        public Image[] Images
        {
            get => images;
            set
            {
                images = value; frame = 0;
                timer?.Dispose(); timer = null;
                if (images != null && images.Length > 1)
                {
                    timer = new Timer { Interval = Math.Max(10, Interval) };
                    timer.Tick += (s, e) => { frame = (frame + 1) % images.Length; Invalidate(); };
                    timer.Start();
                }
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) timer?.Dispose(); base.Dispose(disposing); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image shown = images != null && images.Length > 1 ? images[frame] : image ?? (images != null && images.Length == 1 ? images[0] : null);
            if (shown != null)
            {
                // Zoom is drawn stretched to the whole item here, the same as StretchImage,
                // whereas the Windows Forms PictureBoxSizeMode.Zoom keeps the image's
                // width-to-height ratio.
                Rectangle r = SizeMode == PictureBoxSizeMode.StretchImage || SizeMode == PictureBoxSizeMode.Zoom ? ClientRectangle
                    : SizeMode == PictureBoxSizeMode.CenterImage ? Align(ClientRectangle, shown.Size, ContentAlignment.MiddleCenter)
                    : new Rectangle(Point.Empty, shown.Size);
                e.Graphics.DrawImage(shown, r);
            }
            base.OnPaint(e);
        }
    }

    /// <summary>A bar filled to Value percent.</summary>
    public class DuiProgressBar : DuiBaseControl
    {
        private int value;

        public DuiProgressBar() { Size = new Size(100, 10); }

        public Color[] ForeColors { get; set; } = { Color.SteelBlue };
        public float ForeColorsAngle { get; set; }
        public int Value { get => value; set { this.value = Math.Max(0, Math.Min(100, value)); Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            int w = Width * value / 100;
            if (w > 0 && ForeColors != null && ForeColors.Length > 0)
            {
                var r = new Rectangle(0, 0, w, Height);
                using (Brush b = ForeColors.Length > 1 ? new LinearGradientBrush(r, ForeColors[0], ForeColors[ForeColors.Length - 1], ForeColorsAngle) : (Brush)new SolidBrush(ForeColors[0]))
                    e.Graphics.FillRectangle(b, r);
            }
            base.OnPaint(e);
        }
    }

    /// <summary>The text box's scroll bar settings; the inner text box scrolls by itself.</summary>
    public class DuiScrollBar : Control
    {
        public DuiScrollBar() { Visible = false; }
        public bool BitmapCache { get; set; }
        public bool KeyChangeValue { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        public int SmallChange { get; set; }
    }

    /// <summary>An editable line of text: a real TextBox inside the item.</summary>
    public class DuiTextBox : DuiBaseControl
    {
        private readonly TextBox box = new TextBox { BorderStyle = BorderStyle.None };

        public DuiTextBox()
        {
            Size = new Size(100, 21);
            BackColor = Color.White;
            InnerScrollBar = new DuiScrollBar();
            Controls.Add(box);
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            box.GotFocus += (s, e) => FocusedChanged?.Invoke(this, EventArgs.Empty);
            box.LostFocus += (s, e) => FocusedChanged?.Invoke(this, EventArgs.Empty);
            box.MouseClick += (s, e) => OnMouseClick(new MouseEventArgs(e.Button, e.Clicks, e.X + box.Left, e.Y + box.Top, e.Delta));
            Layout += (s, e) => PlaceBox();
        }

        public DuiScrollBar InnerScrollBar { get; }
        public Color SelectionBackColor { get; set; }
        public new event EventHandler<KeyEventArgs> KeyDown;
        public event EventHandler FocusedChanged;

        public override string Text { get => box.Text; set => box.Text = value; }
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public override bool Focused => box.Focused;
        public new bool Focus() => box.Focus();
        public void Copy() => box.Copy();
        public void Cut() => box.Cut();
        public void Paste() => box.Paste();
        public void SelectAll() => box.SelectAll();

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); box.Font = Font; PlaceBox(); }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); box.ForeColor = ForeColor; }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); box.BackColor = BackColor.A == 255 ? BackColor : Color.White; }
        protected override void OnCursorChanged(EventArgs e) { base.OnCursorChanged(e); box.Cursor = Cursor; }

        private void PlaceBox()
        {
            box.Width = Math.Max(1, Width - 4);
            box.Left = 2;
            box.Top = Math.Max(0, (Height - box.Height) / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            base.OnPaint(e);
        }
    }
}
