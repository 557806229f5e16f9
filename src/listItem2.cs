/*
 * A list row control that shows an icon, a title and an optional grey side text, and shades its
 * background as the mouse hovers, presses and leaves. The constructor builds the child labels and
 * hides the side text. On Load, resizeAll lays out the icon and title from the row's size, and
 * only then is SizeChanged subscribed so that later resizes repeat the layout. setText2 and
 * resizeAll run the same overflow test, which places the side text at half the row's width and
 * decides whether it is shown. Callers fill the row through setImage, setText and setText2, and
 * grey it out through setEnable.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.ComponentModel;
using DSkin.DirectUI;
using System.Drawing;

namespace 游隼浏览器
{
    [DesignerGenerated()]
    public class listItem2 : DuiBaseControl
    {
        private IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Text")]
        private DuiLabel _Text;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Icon")]
        private DuiPictureBox _Icon;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("rightLabel")]
        private DuiLabel _rightLabel;

        // UserControl 重写 Dispose，以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Icon = new DuiPictureBox();
            Text = new DuiLabel();
            rightLabel = new DuiLabel();
            // 
            // Icon
            // 
            Icon.AutoSize = false;
            Icon.Font = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Icon.Images = null;
            Icon.Location = new System.Drawing.Point(6, 3);
            Icon.Name = "Icon";
            Icon.Size = new System.Drawing.Size(16, 16);
            Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // Text
            // 
            Text.AutoSize = true;
            Text.DesignModeCanResize = false;
            Text.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            Text.Location = new System.Drawing.Point(100, 2);
            Text.Name = "Text";
            Text.Size = new System.Drawing.Size(74, 18);
            Text.Text = "Dui设计模式";
            // 
            // rightLabel
            // 
            rightLabel.AutoSize = true;
            rightLabel.DesignModeCanResize = false;
            rightLabel.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            rightLabel.ForeColor = Color.Silver;
            rightLabel.Location = new System.Drawing.Point(200, 2);
            rightLabel.Name = "rightLabel";
            rightLabel.Size = new System.Drawing.Size(2, 16);
            // 
            // listItem2
            // 
            Controls.Add(Icon);
            Controls.Add(Text);
            Controls.Add(rightLabel);
            Size = new System.Drawing.Size(280, 27);
        }

        internal virtual DuiLabel Text
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Text;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Text = value;
            }
        }

        internal virtual DuiPictureBox Icon
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Icon;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Icon = value;
            }
        }

        internal virtual DuiLabel rightLabel
        {
            [DebuggerNonUserCode()]
            get
            {
                return _rightLabel;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rightLabel = value;
            }
        }

        /// <summary>
        /// Tints the title before changing Enabled: black when enabled and light gray when not.
        /// Reading it just returns Enabled.
        /// </summary>
        public bool setEnable {
            get
            {
                return Enabled;
            }
            set
            {
                var enable = value;
                if (enable)
                {
                    this.Text.ForeColor = Color.Black;
                }
                else
                {
                    this.Text.ForeColor = Color.LightGray;
                }

                this.Enabled = value;
            }
        }

        /// <summary>
        /// Reads and writes the side label's visibility directly. Whatever is set here is
        /// overwritten the next time setText2 or resizeAll runs the overflow test.
        /// </summary>
        public bool rightTextEnable {
            get
            {
                return rightLabel.Visible;
            }
            set
            {
                rightLabel.Visible = value;
            }
        }
        /// <summary>
        /// Hooks Load, builds the children, then hooks the mouse events that drive the background
        /// colours. The side label ends hidden until setText2 or resizeAll finds room for it.
        /// </summary>
        public listItem2()
        {
            Load += new EventHandler(listItem1_Load);

            str = "";
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            MouseLeave += new EventHandler(listItem2_MouseLeave);
            MouseEnter += new EventHandler<System.Windows.Forms.MouseEventArgs>(listItem2_MouseEnter);
            MouseDown += new EventHandler<DuiMouseEventArgs>(listItem2_MouseDown);
            MouseUp += new EventHandler<DuiMouseEventArgs>(listItem2_MouseUp);


            // 在 InitializeComponent() 调用之后添加任何初始化

            rightLabel.Visible = false;
        }

        /// <summary>
        /// Set to an empty string by the constructor and not read anywhere in this class.
        /// </summary>
        internal string str;
        public object setImage(Image image)
        {
            Icon.Image = image;
            return default;
        }
        /// <summary>
        /// Replaces only the title and returns null. Unlike setText2 it does not rerun the overflow
        /// test, so the side text keeps its last visibility until the next setText2 call or resize,
        /// even if the new title now reaches past the middle.
        /// </summary>
        public object setText(string text)
        {
            Text.Text = text;
            return default;
        }

        /// <summary>
        /// Before Load has run resizeAll, the title still sits at its designer offset of 100, so
        /// this test gives a different answer than it does after layout.
        /// </summary>
        public object setText2(string text)
        {
            rightLabel.Text = text;
            rightLabel.Left = (int)System.Math.Round(Width / 2d);
            // Hidden when the title's text, from its offset, runs past the middle where the side
            // text starts, or the side text runs past the row. With Width 280 the title starts at
            // 46, so a title over 94 pixels wide, or a side text over 140, hides it.
            bool overflows = (Text.Left + System.Windows.Forms.TextRenderer.MeasureText(Text.Text, Text.Font).Width) > rightLabel.Left || (rightLabel.Left + rightLabel.Width) > Width;
            if (overflows)
            {
                rightTextEnable = false;
            }
            else
            {
                rightTextEnable = true;
            }
            return null;
        }


        /// <summary>
        /// Lays out once first, then subscribes SizeChanged, so size changes made before Load do
        /// not trigger layout.
        /// </summary>
        private void listItem1_Load(object sender, EventArgs e)
        {
            resizeAll();
            SizeChanged += new EventHandler(listItem2_SizeChanged);
        }

        /// <summary>
        /// Places the icon 15 pixels from the left, centred vertically, and gives the title the
        /// icon's height, centred, starting at 15*2+16 = 46. With Height 27 both tops are
        /// Math.Round(11/2d) = 6, since 5.5 rounds to the even 6. Turning AutoSize off lets the
        /// fixed width set below truncate long titles with an ellipsis.
        /// </summary>
        public object resizeAll()
        {
            Text.AutoSize = false;
            Text.AutoEllipsis = true;
            Icon.Top = (int)Math.Round((Height - Icon.Height) / 2d);
            Icon.Left = 15;
            Text.Height = Icon.Height;
            Text.Top = (int)Math.Round((Height - Text.Height) / 2d);
            Text.Left = Icon.Left * 2 + Icon.Width;
            rightLabel.Left = (int)System.Math.Round(Width / 2d);
            // The same check as in setText2, on the title's text rather than its label's width.
            bool overflows = (Text.Left + System.Windows.Forms.TextRenderer.MeasureText(Text.Text, Text.Font).Width) > rightLabel.Left || (rightLabel.Left + rightLabel.Width) > Width;
            if (overflows)
            {
                rightTextEnable = false;
            }
            else
            {
                rightTextEnable = true;
            }
            // The title width leaves out four icon margins plus the icon: 280 - (60 + 16) = 204
            // pixels. It is set after the overflow test, which measures the text rather than this
            // width.
            Text.Width = Width - (Icon.Left * 4 + Icon.Width);
            return null;
        }

        /// <summary>
        /// Leaving returns the background to transparent. Entering and releasing both use the same
        /// gray (224, 224, 224), and pressing uses silver, so a release over the row goes back to
        /// the hover shade.
        /// </summary>
        [SpecialName()]
        private void listItem2_MouseLeave(object sender, EventArgs e)
        {
            ApplyNormalColor();
        }
        [SpecialName()]
        private void ApplyNormalColor()
        {
            BackColor = Color.Transparent;
        }

        [SpecialName()]
        private void listItem2_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ApplyHoverColor();
        }
        [SpecialName()]
        private void ApplyHoverColor()
        {
            BackColor = Color.FromArgb(224, 224, 224);
        }

        [SpecialName()]
        private void listItem2_MouseDown(object sender, DuiMouseEventArgs e)
        {
            ApplyPressedColor();
        }
        [SpecialName()]
        private void ApplyPressedColor()
        {
            BackColor = Color.Silver;
        }

        [SpecialName()]
        private void listItem2_MouseUp(object sender, DuiMouseEventArgs e)
        {
            ApplyReleasedColor();
        }
        [SpecialName()]
        private void ApplyReleasedColor()
        {
            BackColor = Color.FromArgb(224, 224, 224);
        }
        /// <summary>
        /// Reruns the full layout, including the side-text visibility, on every size change after
        /// Load.
        /// </summary>
        [SpecialName()]
        private void listItem2_SizeChanged(object sender, EventArgs e)
        {
            resizeAll();
        }
    }
}
