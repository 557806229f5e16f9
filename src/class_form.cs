/*
 * A borderless DSkin popup form with two close buttons pinned to its top-right corner; Escape or
 * either button hides it rather than disposing it. When customeEnableAnimation is 1, it fades in
 * each time its visibility changes and fades out while closing, using DSkin's DoEffect callbacks
 * that step Opacity by 0.1. The close-button properties rewire their click handlers whenever a
 * control is assigned. On Load, both buttons are aligned to the current width.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace 游隼浏览器
{
    public class class_form : DSkin.Forms.DSkinForm
    {
        [AccessedThroughProperty("关闭按钮2")]
        private DSkin.Controls.DSkinButton _关闭按钮2;
        [AccessedThroughProperty("关闭按钮")]
        private 按钮 _关闭按钮;

        /// <summary>
        /// The fade handlers run only while this equals 1; the constructor sets it before
        /// InitializeComponent runs.
        /// </summary>
        public int customeEnableAnimation;

        private DSkin.Controls.DSkinButton 关闭按钮2
        {
            get
            {
                return this._关闭按钮2;
            }
            // The old button's handler is detached before the new button is stored, so reassigning
            // the property never leaves the handler on the replaced control.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler mouseEventHandler = new MouseEventHandler(this.关闭按钮2_MouseClick);
                DSkin.Controls.DSkinButton dSkinButton = this._关闭按钮2;
                if (dSkinButton != null)
                {
                    dSkinButton.MouseClick -= mouseEventHandler;
                }
                this._关闭按钮2 = value;
                dSkinButton = this._关闭按钮2;
                if (dSkinButton != null)
                {
                    dSkinButton.MouseClick += mouseEventHandler;
                }
            }
        }

        internal virtual 按钮 关闭按钮
        {
            get
            {
                return this._关闭按钮;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method and target compares equal, so the -= below
                // removes the one added earlier.
                按钮.myClickEventHandler myClickEventHandler = new 按钮.myClickEventHandler(关闭按钮_myClick);
                按钮 button = this._关闭按钮;
                if (button != null)
                {
                    button.myClick -= myClickEventHandler;
                }
                this._关闭按钮 = value;
                button = this._关闭按钮;
                if (button != null)
                {
                    button.myClick += myClickEventHandler;
                }
            }
        }

        /// <summary>
        /// This reads and writes only 关闭按钮; 关闭按钮2 keeps its own visibility.
        /// </summary>
        public Boolean _showCloseBtn
        {
            get
            {
                return this.关闭按钮.Visible;
            }
            set
            {
                this.关闭按钮.Visible = value;
            }
        }

        /// <summary>
        /// Only style 2 changes anything: it swaps the visible button to 关闭按钮2. Other values leave
        /// both buttons as they are, and null is always returned.
        /// </summary>
        public object _changeCloseStyle(int style)
        {
            if (style == 2)
            {
                this.关闭按钮2.Visible = true;
                this.关闭按钮.Visible = false;
            }
            return null;
        }

        public class_form()
        {
            VisibleChanged += class_form_VisibleChanged;
            Closing += class_form_Closing;
            customeEnableAnimation = 1;
            InitializeComponent();

            // These run after InitializeComponent, so they override the designer values; the
            // caption offset and icon rectangle at y -1000 put both well above the visible area.
            EnableAnimation = false;
            DoubleClickMaximized = false;
            ShowSystemButtons = false;
            ShowIcon = false;
            CaptionOffset = new Point(0, -1000);
            IconRectangle = new Rectangle(0, -1000, 1, 1);
            ShowShadow = true;
            ShadowWidth = 12;
            ShadowColor = Color.FromArgb(120, 50, 50, 50);
            BorderColor = Color.FromArgb(90, 50, 50, 50);
            Radius = 0;
            CanResize = false;
            BackgroundImageLayout = ImageLayout.Stretch;
            BackColor = Color.White;
            ShowInTaskbar = false;
            Load += class_form_Load;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(class_form));
            this.关闭按钮 = new 按钮();
            this.关闭按钮2 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // 关闭按钮
            // 
            this.关闭按钮._cursor = System.Windows.Forms.Cursors.Default;
            this.关闭按钮._hoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.关闭按钮._Hoverpic = ((System.Drawing.Image)(resources.GetObject("关闭按钮._Hoverpic")));
            this.关闭按钮._offset = new System.Drawing.Point(0, 0);
            this.关闭按钮._pic = ((System.Drawing.Image)(resources.GetObject("关闭按钮._pic")));
            this.关闭按钮._PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.关闭按钮._ratio = 0;
            this.关闭按钮.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.关闭按钮.BackColor = System.Drawing.Color.Transparent;
            this.关闭按钮.BitmapCache = false;
            this.关闭按钮.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.关闭按钮.Location = new System.Drawing.Point(333, 3);
            this.关闭按钮.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.关闭按钮.Name = "关闭按钮";
            this.关闭按钮.Size = new System.Drawing.Size(35, 23);
            this.关闭按钮.TabIndex = 85;
            // 
            // 关闭按钮2
            // 
            this.关闭按钮2.AdaptImage = true;
            this.关闭按钮2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.关闭按钮2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.关闭按钮2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.关闭按钮2.ButtonBorderWidth = 1;
            this.关闭按钮2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.关闭按钮2.HoverColor = System.Drawing.Color.Empty;
            this.关闭按钮2.HoverImage = null;
            this.关闭按钮2.IsPureColor = false;
            this.关闭按钮2.Location = new System.Drawing.Point(217, 121);
            this.关闭按钮2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.关闭按钮2.Name = "关闭按钮2";
            this.关闭按钮2.NormalImage = ((System.Drawing.Image)(resources.GetObject("关闭按钮2.NormalImage")));
            this.关闭按钮2.PressColor = System.Drawing.Color.Empty;
            this.关闭按钮2.PressedImage = null;
            this.关闭按钮2.Radius = 10;
            this.关闭按钮2.RoundStyle = DSkin.Common.RoundStyle.Bottom;
            this.关闭按钮2.ShowButtonBorder = true;
            this.关闭按钮2.Size = new System.Drawing.Size(20, 20);
            this.关闭按钮2.TabIndex = 86;
            this.关闭按钮2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.关闭按钮2.TextPadding = 0;
            this.关闭按钮2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.关闭按钮2.Visible = false;
            // 
            // class_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 312);
            this.Controls.Add(this.关闭按钮2);
            this.Controls.Add(this.关闭按钮);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "class_form";
            this.ResumeLayout(false);
        }

        private void 关闭按钮_myClick()
        {
            this.Hide();
        }

        private void 关闭按钮2_myClick()
        {
            this.Hide();
        }

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Boolean result;
            Keys keys = keyData;
            if (keys == Keys.Escape)
            {
                // A modal dialog ends as Cancel: under Mono, hiding it would leave its owner disabled.
                if (this.Modal) this.DialogResult = DialogResult.Cancel; else this.Hide();
            }
            // Escape is acted on first, but every key still reaches the base handler, and its
            // result is returned.
            result = base.ProcessCmdKey(ref msg, keyData);
            return result;
        }

        /// <summary>
        /// VisibleChanged fires on hiding as well as showing, so this also runs when the form is
        /// hidden.
        /// </summary>
        private void class_form_VisibleChanged(System.Object sender, EventArgs e)
        {
            if (!base.DesignMode & customeEnableAnimation == 1)
            {
                // Starting at 0.1, each callback adds 0.1 and returns true. Once Opacity reaches
                // 1.0, it is pinned there and the callback returns false.
                this.Opacity = 0.1d;
                this.DoEffect(() =>
                {

                    Boolean flag2 = this.Opacity < 1.0d;
                    bool fuck;
                    if (flag2)
                    {
                        this.Opacity += 0.1d;
                        fuck = true;
                    }
                    else
                    {
                        this.Opacity = 1.0d;
                        fuck = false;
                    }
                    return fuck;

                });
            }
        }

        private void class_form_Closing(System.Object sender, CancelEventArgs e)
        {
            if (!base.DesignMode & customeEnableAnimation == 1)
            {
                // The close goes ahead. The callback lowers Opacity by 0.1 per call, then pins it
                // at 0.1, hides the form and returns false.
                e.Cancel = false;
                this.DoEffect(() =>
                {

                    Boolean flag2 = this.Opacity > 0.1d;
                    bool fuck;
                    if (flag2)
                    {
                        this.Opacity -= 0.1d;
                        fuck = true;
                    }
                    else
                    {
                        this.Opacity = 0.1d;
                        this.Hide();
                        fuck = false;
                    }
                    return fuck;

                });
            }
        }

        [DebuggerHidden]
        private void 关闭按钮2_MouseClick(System.Object sender, MouseEventArgs e)
        {
            // This routes the DSkin button's MouseClick to the same Hide used by 关闭按钮.
            this.关闭按钮2_myClick();
        }

        [DebuggerHidden]
        private void class_form_Load(System.Object sender, EventArgs e)
        {
            // By Load, the form has its final width, so the alignment is done here rather than in
            // the constructor.
            this.AlignCloseButtons();
        }

        private void AlignCloseButtons()
        {
            this.关闭按钮.Top = 0;
            // With a width of 369 and a button width of 35, Left becomes 334, flush with the right
            // edge; checked throws OverflowException instead of wrapping.
            this.关闭按钮.Left = checked(this.Width - this.关闭按钮.Width);
            this.关闭按钮2.Top = 0;
            this.关闭按钮2.Left = checked(this.Width - this.关闭按钮2.Width);
        }
    }
}
