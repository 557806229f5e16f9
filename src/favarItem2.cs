/*
 * Holds two DirectUI items. favarItem2 is a favourites-bar button whose width follows its name; a
 * left click raises barItemClick with its stored address. 标签大图item is a 200 by 150 thumbnail that
 * paints its own picture and title, and a left click raises goClick. Both turn grey on hover and
 * clear their colour on leaving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace 游隼浏览器
{
    /// <summary>An item of the favourites bar: the site's icon and name; a click raises barItemClick with its address.</summary>
    public class favarItem2 : DuiBaseControl
    {
        public delegate void barItemClickEventHandler(string url);
        public event barItemClickEventHandler barItemClick;

        /// <summary>
        /// The click reports whatever is stored here; a click before it is set passes null.
        /// </summary>
        public string _url;
        public string _name;
        internal DuiPictureBox Icon1;
        internal DuiLabel Text1;

        public favarItem2()
        {
            this.Icon1 = new DuiPictureBox();
            this.Text1 = new DuiLabel();
            this.SuspendLayout();
            this.Icon1.Location = new Point(4, 6);
            this.Icon1.Name = "Icon1";
            this.Icon1.Size = new Size(16, 16);
            this.Icon1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Text1.AutoSize = true;
            this.Text1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.Text1.Location = new Point(22, 6);
            this.Text1.Name = "Text1";
            this.Controls.AddRange(new DuiBaseControl[] { this.Icon1, this.Text1 });
            this.Size = new Size(60, 28);
            this.ResumeLayout(false);
            this.MouseEnter += (s, e) => this.BackColor = Color.FromArgb(224, 224, 224);
            this.MouseLeave += (s, e) => this.BackColor = Color.Transparent;
            // Only left clicks count, and ?. skips the call when no handler is attached.
            this.MouseClick += (s, e) => { if (e.Button == MouseButtons.Left) barItemClick?.Invoke(_url); };
        }

        public Bitmap icon { set => this.Icon1.Image = value; }

        /// <summary>Shows the name; the item's width follows it.</summary>
        public void setText(string name)
        {
            this.Text1.Text = name;
            this.Text1.Top = (this.Height - this.Text1.Height) / 2;
            this.Icon1.Top = (this.Height - this.Icon1.Height) / 2;
            // With Text1 at Left 22 and a 40-wide name, Width becomes 22 + 40 + 6 = 68. The two
            // lines above recentre even when the width does not change, so OnSizeChanged would not
            // run.
            this.Width = this.Text1.Left + this.Text1.Width + 6;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keeps both parts vertically centred when the height changes: at height 28 the
            // 16-high icon sits at Top 6.
            this.Text1.Top = (this.Height - this.Text1.Height) / 2;
            this.Icon1.Top = (this.Height - this.Icon1.Height) / 2;
        }
    }

    /// <summary>A thumbnail of the tab overview: the page's picture and the tab's title; a click raises goClick.</summary>
    public class 标签大图item : DuiBaseControl
    {
        public event Action goClick;

        public DSkinChrome.ChromeTab.ChromeTabItem _chromeitem;
        public string _url;
        public Image _image;
        private Image backgroundImage;

        public 标签大图item()
        {
            this.Size = new Size(200, 150);
            this.Cursor = Cursors.Hand;
            this.MouseEnter += (s, e) => this.BackColor = Color.FromArgb(224, 224, 224);
            this.MouseLeave += (s, e) => this.BackColor = Color.Transparent;
            this.MouseClick += (s, e) => { if (e.Button == MouseButtons.Left) goClick?.Invoke(); };
        }

        /// <summary>
        /// Hides the base property so the picture is kept here and drawn inside the frame by
        /// OnPaint; setting it repaints.
        /// </summary>
        public new Image BackgroundImage { get => backgroundImage; set { backgroundImage = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.BackColor.A > 0) using (var b = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(b, this.ClientRectangle);
            // Leaves 6 pixels at each side and 28 below for the title: at 200 by 150 the frame is
            // 188 by 116 at (6,6), and the title band is 188 by 20 at y 124.
            var picture = new Rectangle(6, 6, this.Width - 12, this.Height - 34);
            if (backgroundImage != null) e.Graphics.DrawImage(backgroundImage, picture);
            e.Graphics.DrawRectangle(Pens.Silver, picture);
            // Uses the tab's title when a tab item is attached, otherwise the address. NoPrefix
            // keeps & literal, and EndEllipsis cuts long titles.
            string title = _chromeitem != null ? _chromeitem.Title : _url;
            TextRenderer.DrawText(e.Graphics, title, this.Font, new Rectangle(6, this.Height - 26, this.Width - 12, 20), Color.Black, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            base.OnPaint(e);
        }
    }
}
