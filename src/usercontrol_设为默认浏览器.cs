/*
 * A one-line prompt bar asks whether to make the browser the default, with 确定, 取消 and 不再提示 buttons
 * anchored to its right edge. The button properties' setters wire each button's Click handler when
 * InitializeComponent assigns the buttons. 确定 stores the "default" setting and calls
 * 公共变量.addDefaultBrowser, 不再提示 stores the setting only, and 取消 stores nothing. Each button then
 * runs a height effect, hides the bar, detaches it from its parent and disposes it, so one bar
 * instance handles one answer.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.ComponentModel;
using DSkin.Controls;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DSkin.DirectUI;
using System.Drawing;
using System.Drawing.Text;

namespace 游隼浏览器
{
    [DesignerGenerated()]
    public class usercontrol_设为默认浏览器 : DSkinUserControl
    {
        private IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel1")]
        private DSkinLabel _DSkinLabel1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinButton1")]
        private DSkinButton _DSkinButton1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinButton2")]
        private DSkinButton _DSkinButton2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinButton3")]
        private DSkinButton _DSkinButton3;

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
            DSkinLabel1 = new DSkinLabel();
            DSkinButton1 = new DSkinButton();
            DSkinButton2 = new DSkinButton();
            DSkinButton3 = new DSkinButton();
            SuspendLayout();
            // 
            // DSkinLabel1
            // 
            DSkinLabel1.Font = new Font("微软雅黑", 15.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinLabel1.Location = new System.Drawing.Point(12, 7);
            DSkinLabel1.Name = "DSkinLabel1";
            DSkinLabel1.Size = new System.Drawing.Size(268, 22);
            DSkinLabel1.TabIndex = 0;
            DSkinLabel1.Text = "是否将游隼浏览器设置为默认浏览器？";
            // 
            // DSkinButton1
            // 
            DSkinButton1.AdaptImage = true;
            DSkinButton1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            DSkinButton1.BaseColor = Color.White;
            DSkinButton1.ButtonBorderColor = Color.Gainsboro;
            DSkinButton1.ButtonBorderWidth = 1;
            DSkinButton1.DialogResult = DialogResult.None;
            DSkinButton1.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton1.HoverColor = Color.FromArgb(250, 250, 250);
            DSkinButton1.HoverImage = null;
            DSkinButton1.IsPureColor = true;
            DSkinButton1.Location = new System.Drawing.Point(375, 1);
            DSkinButton1.Name = "DSkinButton1";
            DSkinButton1.NormalImage = null;
            DSkinButton1.PressColor = Color.Empty;
            DSkinButton1.PressedImage = null;
            DSkinButton1.Radius = 0;
            DSkinButton1.ShowButtonBorder = true;
            DSkinButton1.Size = new System.Drawing.Size(97, 32);
            DSkinButton1.TabIndex = 1;
            DSkinButton1.Text = "确定";
            DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            DSkinButton1.TextPadding = 0;
            DSkinButton1.TextRenderingHint = TextRenderingHint.SystemDefault;
            // 
            // DSkinButton2
            // 
            DSkinButton2.AdaptImage = true;
            DSkinButton2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            DSkinButton2.BaseColor = Color.White;
            DSkinButton2.ButtonBorderColor = Color.Gainsboro;
            DSkinButton2.ButtonBorderWidth = 1;
            DSkinButton2.DialogResult = DialogResult.None;
            DSkinButton2.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton2.HoverColor = Color.FromArgb(250, 250, 250);
            DSkinButton2.HoverImage = null;
            DSkinButton2.IsPureColor = true;
            DSkinButton2.Location = new System.Drawing.Point(573, 1);
            DSkinButton2.Name = "DSkinButton2";
            DSkinButton2.NormalImage = null;
            DSkinButton2.PressColor = Color.Empty;
            DSkinButton2.PressedImage = null;
            DSkinButton2.Radius = 0;
            DSkinButton2.ShowButtonBorder = true;
            DSkinButton2.Size = new System.Drawing.Size(97, 32);
            DSkinButton2.TabIndex = 1;
            DSkinButton2.Text = "不再提示";
            DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            DSkinButton2.TextPadding = 0;
            DSkinButton2.TextRenderingHint = TextRenderingHint.SystemDefault;
            // 
            // DSkinButton3
            // 
            DSkinButton3.AdaptImage = true;
            DSkinButton3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            DSkinButton3.BaseColor = Color.White;
            DSkinButton3.ButtonBorderColor = Color.Gainsboro;
            DSkinButton3.ButtonBorderWidth = 1;
            DSkinButton3.DialogResult = DialogResult.None;
            DSkinButton3.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton3.HoverColor = Color.FromArgb(250, 250, 250);
            DSkinButton3.HoverImage = null;
            DSkinButton3.IsPureColor = true;
            DSkinButton3.Location = new System.Drawing.Point(474, 1);
            DSkinButton3.Name = "DSkinButton3";
            DSkinButton3.NormalImage = null;
            DSkinButton3.PressColor = Color.Empty;
            DSkinButton3.PressedImage = null;
            DSkinButton3.Radius = 0;
            DSkinButton3.ShowButtonBorder = true;
            DSkinButton3.Size = new System.Drawing.Size(97, 32);
            DSkinButton3.TabIndex = 1;
            DSkinButton3.Text = "取消";
            DSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
            DSkinButton3.TextPadding = 0;
            DSkinButton3.TextRenderingHint = TextRenderingHint.SystemDefault;
            // 
            // usercontrol_设为默认浏览器
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(250, 250, 250);
            Borders.BottomColor = Color.Silver;
            Controls.Add(DSkinButton2);
            Controls.Add(DSkinButton3);
            Controls.Add(DSkinButton1);
            Controls.Add(DSkinLabel1);
            Name = "usercontrol_设为默认浏览器";
            Size = new System.Drawing.Size(671, 35);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual DSkinLabel DSkinLabel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DSkinLabel1;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel1 = value;
            }
        }

        /// <summary>
        /// The setter moves the Click handler: it unhooks DSkinButton1_Click from the previous
        /// button, if any, and hooks it to the new one. Assigning the button in InitializeComponent
        /// is therefore what wires the click, and reassigning never leaves two buttons firing it.
        /// Assigning null only unhooks.
        /// </summary>
        internal virtual DSkinButton DSkinButton1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DSkinButton1;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler DSkinButton1ClickEventHandler = DSkinButton1_Click;
                var X = _DSkinButton1;

                if (X != null)
                {
                    X.Click -= DSkinButton1ClickEventHandler;
                }

                _DSkinButton1 = value;

                X = _DSkinButton1;

                if (X != null)
                {
                    X.Click += DSkinButton1ClickEventHandler;
                }
            }
        }

        /// <summary>
        /// Same handler swap as DSkinButton1, for DSkinButton2_Click.
        /// </summary>
        internal virtual DSkinButton DSkinButton2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DSkinButton2;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler DSkinButton2ClickEventHandler = DSkinButton2_Click;
                var X = _DSkinButton2;

                if (X != null)
                {
                    X.Click -= DSkinButton2ClickEventHandler;
                }

                _DSkinButton2 = value;

                X = _DSkinButton2;

                if (X != null)
                {
                    X.Click += DSkinButton2ClickEventHandler;
                }
            }
        }

        /// <summary>
        /// Same handler swap as DSkinButton1, for DSkinButton3_Click.
        /// </summary>
        internal virtual DSkinButton DSkinButton3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DSkinButton3;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler DSkinButton3ClickEventHandler = DSkinButton3_Click;
                var X = _DSkinButton3;

                if (X != null)
                {
                    X.Click -= DSkinButton3ClickEventHandler;
                }

                _DSkinButton3 = value;

                X = _DSkinButton3;

                if (X != null)
                {
                    X.Click += DSkinButton3ClickEventHandler;
                }
            }
        }
        public usercontrol_设为默认浏览器()
        {
            Load += new EventHandler(usercontrol_设为默认浏览器_Load);

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Writes "1" to key "default" in section "browser" under "ysbrowser" in the Visual Basic
        /// per-user settings store, then calls addDefaultBrowser. DoEffect goes from the current
        /// Height (35 by design) toward 1 over 200 with an empty callback, and the bar is hidden
        /// and removed right after that call. Parent must be non-null here, or removal throws
        /// NullReferenceException.
        /// </summary>
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            Interaction.SaveSetting("ysbrowser", "browser", "default", "1");
            公共变量.addDefaultBrowser();
            this.DoEffect(this.Height, 1, 200, "Height", (p) =>
            {
            });
            Visible = false;
            Parent.Controls.Remove(this);
            Dispose();
        }

        /// <summary>
        /// Records the same setting as 确定, so the answer is stored, but skips addDefaultBrowser.
        /// </summary>
        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            Interaction.SaveSetting("ysbrowser", "browser", "default", "1");
            this.DoEffect(this.Height, 1, 200, "Height", (p) =>
            {
            });
            Visible = false;
            Parent.Controls.Remove(this);
            Dispose();
        }

        private void usercontrol_设为默认浏览器_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaves the setting untouched, so this answer is not recorded; it only closes the bar the
        /// same way as the other buttons.
        /// </summary>
        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            this.DoEffect(this.Height, 1, 200, "Height", (p) =>
            {
            });
            Visible = false;
            Parent.Controls.Remove(this);
            Dispose();
        }
    }
}
