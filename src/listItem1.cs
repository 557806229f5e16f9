/*
 * A compact list row that shows a 16-pixel icon followed by a label. It recomputes that layout
 * from its own size after loading and on every later resize, and changes its background colour as
 * the mouse enters, presses, releases and leaves. setImage and setText only fill the two child
 * controls and return null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using Microsoft.VisualBasic;

namespace 游隼浏览器
{
    public partial class listItem1 : DuiBaseControl
    {
        public listItem1()
        {
            Load += listItem1_Load;
            InitializeComponent();
            MouseLeave += Item_MouseLeave;
            MouseEnter += Item_MouseEnter;
            MouseDown += Item_MouseDown;
            MouseUp += Item_MouseUp;
        }

        public object setImage(Image image)
        {
            this.Icon.Image = image;
            return default;
        }
        public object setText(string text)
        {
            Text.Text = text;
            return default;
        }

        private void listItem1_Load(object sender, EventArgs e)
        {
            resizeAll();
            // Subscribing here rather than in the constructor means size changes before Load cause
            // no relayout; the resizeAll call just above covers them.
            this.SizeChanged += Item_SizeChanged;
        }


        /// <summary>
        /// Centres icon and label vertically and gives the label the width left after a right
        /// margin of twice Icon.Left. With the designer size 280×27: Icon.Top = Math.Round(5.5) =
        /// 6, Text.Left = 15*2+16 = 46, Text.Width = 280-(60+16) = 204, ending 30 pixels from the
        /// right edge.
        /// </summary>
        public object resizeAll()
        {
            // Turning AutoSize off lets the width set below hold, with AutoEllipsis trimming text
            // that does not fit.
            Text.AutoSize = false;
            Text.AutoEllipsis = true;
            Icon.Top = (int)Math.Round((this.Height - Icon.Height) / 2d);
            Icon.Left = 15;
            Text.Height = Icon.Height;
            Text.Top = (int)Math.Round((this.Height - Text.Height) / 2d);
            Text.Left = Icon.Left * 2 + Icon.Width;
            Text.Width = Width - (Icon.Left * 4 + Icon.Width);
            return default;
        }

        private void Item_MouseLeave(object sender, EventArgs e)
        {
            SetLeaveColor();
        }

        private void SetLeaveColor()
        {
            BackColor = Color.Transparent;
        }

        private void Item_MouseEnter(object sender, MouseEventArgs e)
        {
            SetEnterColor();
        }

        private void SetEnterColor()
        {
            BackColor = Color.FromArgb(224, 224, 224);
        }

        private void Item_MouseDown(object sender, DuiMouseEventArgs e)
        {
            SetDownColor();
        }

        private void SetDownColor()
        {
            BackColor = Color.Silver;
        }

        private void Item_MouseUp(object sender, DuiMouseEventArgs e)
        {
            SetUpColor();
        }

        private void SetUpColor()
        {
            BackColor = Color.FromArgb(224, 224, 224);
        }

        private void Item_SizeChanged(object sender, EventArgs e)
        {
            resizeAll();
        }
    }
}
