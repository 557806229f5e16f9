/*
 * A borderless, fixed, non-movable form hosts one tab control, whose tab headers are sized 1 by 1
 * in fixed mode, and exposes it through ChromeTab. On each resize the tab control is pinned to the
 * top-left corner and resized to the form. Every close request is cancelled in form2_Closing, so
 * Close leaves the form open.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.ComponentModel;
using DSkin.Forms;
using System.Windows.Forms;
using DSkin.Controls;
using System.Drawing;
using 游隼浏览器.Xilium.CefGlue.Demo;

namespace 游隼浏览器
{
    [DesignerGenerated()]
    public class 遮罩层 : DSkinForm
    {
        private IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TabPage")]
        private DSkinTabControl _TabPage;

        //Form 重写 Dispose，以清理组件列表。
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
            TabPage = new DSkinTabControl();
            SuspendLayout();
            // 
            // TabPage
            // 
            TabPage.Anchor = 0;
            TabPage.BitmapCache = false;
            TabPage.HoverBackColors = new Color[] { Color.Transparent, Color.FromArgb(100, 255, 255, 255) };
            TabPage.ItemBackgroundImage = null;
            TabPage.ItemBackgroundImageHover = null;
            TabPage.ItemBackgroundImageSelected = null;
            TabPage.ItemSize = new Size(1, 1);
            TabPage.Location = new Point(0, 0);
            TabPage.Name = "TabPage";
            TabPage.NormalBackColors = new Color[] { Color.FromArgb(100, 128, 128, 128), Color.FromArgb(100, 255, 255, 255) };
            TabPage.PageImagePosition = ePageImagePosition.Left;
            TabPage.SelectedBackColors = new Color[] { Color.FromArgb(100, 255, 255, 255), Color.FromArgb(200, 255, 255, 255) };
            TabPage.Size = new Size(334, 287);
            TabPage.SizeMode = TabSizeMode.Fixed;
            TabPage.TabIndex = 0;
            TabPage.UpdownBtnArrowNormalColor = Color.Black;
            TabPage.UpdownBtnArrowPressColor = Color.Gray;
            TabPage.UpdownBtnBackColor = Color.White;
            TabPage.UpdownBtnBorderColor = Color.Black;
            // 
            // 遮罩层
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(549, 452);
            Controls.Add(TabPage);
            FormBorderStyle = FormBorderStyle.None;
            Name = "f";
            ShowInTaskbar = false;
            ShowSystemButtons = false;
            Text = "";
            ResumeLayout(false);
        }

        internal virtual DSkinTabControl TabPage
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TabPage;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage = value;
            }
        }

        /// <summary>
        /// Public field that is not assigned anywhere in this class.
        /// </summary>
        public CefWebBrowser webbrowser;
        /// <summary>
        /// Resize is hooked only after InitializeComponent sets ClientSize, so the tab control
        /// keeps its designer size of 334x287 until the form's next resize.
        /// </summary>
        public 遮罩层()
        {
            Closing += new CancelEventHandler(form2_Closing);

            // 此调用是设计器所必需的。
            InitializeComponent();
            IsLayeredWindowForm = false;
            ShowSystemButtons = false;
            MoveMode = MoveModes.None;
            CanResize = false;
            Resize += new EventHandler(f_Resize);
        }

        /// <summary>
        /// Returns the tab control instance itself, so callers add and select pages directly on it.
        /// </summary>
        public DSkinTabControl ChromeTab()
        {
            return TabPage;
        }

        [DebuggerStepThrough()]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Cancelling every close request means neither the user nor a Close call can close this
        /// form.
        /// </summary>
        private void form2_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }
        private void DSkinTabPage1_Click(object sender, EventArgs e)
        {

        }

        [SpecialName()]
        private void f_Resize(object sender, EventArgs e)
        {
            LayoutTabPage();
        }
        [SpecialName()]
        private void LayoutTabPage()
        {
            // Uses the form's outer Size rather than ClientSize for the tab control's size.
            TabPage.Left = 0;
            TabPage.Top = 0;
            TabPage.Size = Size;
        }
    }
}
