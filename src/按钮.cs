/*
 * Wraps a DuiButton that fills the control, so its mouse events and painting stand for the whole
 * control. The inner button's handlers keep the hover flag and raise the outer events only while
 * enabled, and its Paint calls DrawPictures. DrawPictures chooses the picture and DrawPicture
 * centres it in an area. 按钮2 keeps that path but narrows the picture area and splits clicks by x.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器
{
    /// <summary>
    /// The skinned image button: _pic drawn at _offset from the centre (_Hoverpic while hovered) over
    /// the inner button's colours; raises myClick on a left click and myMouseDown on any press.
    /// </summary>
    public class 按钮 : DSkin.Controls.DSkinUserControl
    {
        public delegate void myClickEventHandler();
        public delegate void myMouseDownEventHandler(object sender, MouseEventArgs e);

        public event myClickEventHandler myClick;
        public event myMouseDownEventHandler myMouseDown;

        internal DSkin.DirectUI.DuiButton button;
        private Image pic, hoverPic;
        private bool hover, enable = true;
        private Color hoverColor;

        public 按钮()
        {
            this.button = new DSkin.DirectUI.DuiButton();
            this.SuspendLayout();
            this.button.Dock = DockStyle.Fill;
            this.button.BaseColor = Color.Transparent;
            this.button.IsPureColor = true;
            // Invalidate makes the inner button repaint, so DrawPictures swaps between _pic and
            // _Hoverpic as the pointer enters and leaves.
            this.button.MouseEnter += (s, e) => { hover = true; button.Invalidate(); };
            this.button.MouseLeave += (s, e) => { hover = false; button.Invalidate(); };
            this.button.MouseDown += (s, e) => { if (enable) myMouseDown?.Invoke(this, e); };
            // X is relative to the inner button, which fills the control, so OnPartClick can tell
            // the parts apart by x alone.
            this.button.MouseClick += (s, e) => { if (enable && e.Button == MouseButtons.Left) OnPartClick(e.X); };
            this.button.Paint += (s, e) => DrawPictures(e.Graphics);
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.button);
            this.Size = new Size(35, 35);
            this.ResumeLayout(false);
        }

        public Image _pic { get => pic; set { pic = value; button.Invalidate(); } }
        public Image _Hoverpic { get => hoverPic; set { hoverPic = value; button.Invalidate(); } }
        public Point _offset { get; set; }
        /// <summary>
        /// The colour is kept in hoverColor as well because setEnable(false) makes the inner
        /// HoverColor transparent, and setEnable(true) restores it from this field.
        /// </summary>
        public Color _hoverColor { get => hoverColor; set => button.HoverColor = hoverColor = value; }
        public Color _PressColor { get => button.PressColor; set => button.PressColor = value; }
        public Cursor _cursor { get => button.Cursor; set => button.Cursor = value; }
        /// <summary>How far the picture is shrunk from each side, in pixels; 0 draws it at its own size.</summary>
        public int _ratio { get; set; }
        public bool BitmapCache { get; set; }

        /// <summary>Greyed and not clickable while false.</summary>
        public void setEnable(bool value)
        {
            enable = value;
            button.HoverColor = value ? hoverColor : Color.Transparent;
            button.Invalidate();
        }

        protected virtual void OnPartClick(int x) { myClick?.Invoke(); }

        protected virtual void DrawPictures(Graphics g)
        {
            // The hover picture is used only while hovered, enabled and set; otherwise _pic is
            // drawn.
            DrawPicture(g, hover && hoverPic != null && enable ? hoverPic : pic, new Rectangle(0, 0, PictureWidth, button.Height), _offset);
        }

        protected virtual int PictureWidth => button.Width;

        protected void DrawPicture(Graphics g, Image image, Rectangle area, Point offset)
        {
            if (image == null) return;
            // With a 35x33 area and _ratio 4 the picture is drawn at 27x25; with 0 it keeps its
            // own size, whatever the area.
            Size size = _ratio > 0 ? new Size(area.Width - 2 * _ratio, area.Height - 2 * _ratio) : image.Size;
            // Centred, then shifted: a 16-wide picture in a 35-wide area starts at x = (35 - 16) /
            // 2 = 9, plus offset.X.
            var r = new Rectangle(area.X + (area.Width - size.Width) / 2 + offset.X, area.Y + (area.Height - size.Height) / 2 + offset.Y, size.Width, size.Height);
            if (enable) g.DrawImage(image, r);
            else ControlPaint.DrawImageDisabled(g, image, r.X, r.Y, Color.Transparent);
        }
    }

    /// <summary>The button of two parts: the picture raises myClick, the arrow beside it (at _offset2) myClick2.</summary>
    public class 按钮2 : 按钮
    {
        public delegate void myClick2EventHandler();
        public event myClick2EventHandler myClick2;

        public Point _offset2 { get; set; }

        /// <summary>
        /// The picture takes a square as wide as the control is tall on the left; the arrow part is
        /// the rest.
        /// </summary>
        private int ArrowLeft => Height;
        protected override int PictureWidth => ArrowLeft;

        protected override void OnPartClick(int x)
        {
            // With Width 50 and Height 33, clicks at x 33 to 49 raise myClick2.
            if (x >= ArrowLeft) myClick2?.Invoke(); else base.OnPartClick(x);
        }

        protected override void DrawPictures(Graphics g)
        {
            base.DrawPictures(g);
            // For Width 50 and Height 33, cx = 33 + 17 / 2 = 41 and cy = 16, giving a downward
            // triangle 7 pixels wide and 4 tall.
            int cx = ArrowLeft + (Width - ArrowLeft) / 2 + _offset2.X, cy = Height / 2 + _offset2.Y;
            g.FillPolygon(Brushes.DimGray, new[] { new Point(cx - 3, cy - 1), new Point(cx + 4, cy - 1), new Point(cx, cy + 3) });
        }
    }
}
