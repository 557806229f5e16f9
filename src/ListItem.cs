namespace 游隼浏览器
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Each row is one button docked to fill. The icon, title and subtitle are DirectUI children of
    /// that button, so a click anywhere on the row reaches it and raises ListItemClick.
    /// </summary>
    [DesignerGenerated]
    public class ListItem : DSkin.Controls.DSkinUserControl
    {
        private IContainer components;
        [AccessedThroughProperty("SubTitle")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.DirectUI.DuiLabel _SubTitle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Title")]
        private DSkin.DirectUI.DuiLabel _Title;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("DSkinButton2")]
        private DSkin.Controls.DSkinButton _DSkinButton2;
        [AccessedThroughProperty("Icon"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.DirectUI.DuiPictureBox _Icon;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ListItemClickEventHandler ListItemClickEvent;

        public ListItem()
        {
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // The finally makes base.Dispose run even if disposing the components throws.
                base.Dispose(disposing);
            }
        }

        public event ListItemClickEventHandler ListItemClick
        {
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // This retries until no other thread has replaced the delegate between the read
                // and the compare-exchange. The remove accessor runs the same loop with
                // Delegate.Remove.
                ListItemClickEventHandler listItemClickEvent = this.ListItemClickEvent;
                while (true)
                {
                    ListItemClickEventHandler a = listItemClickEvent;
                    ListItemClickEventHandler handler3 = (ListItemClickEventHandler) Delegate.Combine(a, value);
                    // CompareExchange writes handler3 only if the field still holds a, and it
                    // returns the value it found there. A result equal to a means the write
                    // happened.
                    listItemClickEvent = Interlocked.CompareExchange<ListItemClickEventHandler>(ref this.ListItemClickEvent, handler3, a);
                    if (ReferenceEquals(listItemClickEvent, a))
                    {
                        break;
                    }
                }
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            remove
            {
                ListItemClickEventHandler listItemClickEvent = this.ListItemClickEvent;
                while (true)
                {
                    ListItemClickEventHandler source = listItemClickEvent;
                    ListItemClickEventHandler handler3 = (ListItemClickEventHandler) Delegate.Remove(source, value);
                    listItemClickEvent = Interlocked.CompareExchange<ListItemClickEventHandler>(ref this.ListItemClickEvent, handler3, source);
                    if (ReferenceEquals(listItemClickEvent, source))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// This fires when any mouse button is released, and sender is this ListItem rather than
        /// the button.
        /// </summary>
        private void DSkinButton1_MouseUp(object sender, MouseEventArgs e)
        {
            // The local copy means a handler removed on another thread between the null check and
            // the call cannot turn the call into a null call.
            ListItemClickEventHandler listItemClickEvent = this.ListItemClickEvent;
            if (listItemClickEvent != null)
            {
                listItemClickEvent(this, new EventArgs());
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerStepThrough]
        private void InitializeComponent()
        {
            DSkinButton2 = new DSkin.Controls.DSkinButton();
            Icon = new DSkin.DirectUI.DuiPictureBox();
            SubTitle = new DSkin.DirectUI.DuiLabel();
            Title = new DSkin.DirectUI.DuiLabel();
            base.SuspendLayout();
            DSkinButton2.AdaptImage = false;
            DSkinButton2.BaseColor = Color.White;
            DSkinButton2.Borders.AllWidth = 1;
            DSkinButton2.ButtonBorderColor = Color.Black;
            DSkinButton2.ButtonBorderWidth = 0;
            DSkinButton2.DialogResult = DialogResult.None;
            DSkinButton2.Dock = DockStyle.Fill;
            DSkinButton2.MouseUp += DSkinButton1_MouseUp;
            DSkinButton2.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] { Icon, SubTitle, Title });
            DSkinButton2.HoverColor = SystemColors.ActiveCaption;
            DSkinButton2.HoverImage = null;
            DSkinButton2.IsPureColor = true;
            DSkinButton2.Location = new Point(0, 0);
            DSkinButton2.Name = "DSkinButton2";
            DSkinButton2.NormalImage = null;
            DSkinButton2.PressColor = Color.FromArgb(78, 156, 253);
            DSkinButton2.PressedImage = null;
            DSkinButton2.Radius = 0;
            DSkinButton2.ShowButtonBorder = true;
            DSkinButton2.Size = new Size(784, 28);
            DSkinButton2.TabIndex = 1;
            DSkinButton2.Text = null;
            DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            DSkinButton2.TextPadding = 0;
            DSkinButton2.TextRenderingHint = TextRenderingHint.SystemDefault;
            Icon.AutoSize = false;
            Icon.Borders.AllWidth = 1;
            Icon.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon.Image = My.Resources.Resources.baidu;
            Icon.Images = new Image[] { My.Resources.Resources.baidu };
            Icon.Location = new Point(8, 7);
            Icon.Name = "Icon";
            Icon.Size = new Size(16, 16);
            Icon.SizeMode = PictureBoxSizeMode.StretchImage;
            SubTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SubTitle.AutoEllipsis = true;
            SubTitle.Borders.AllWidth = 1;
            SubTitle.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            SubTitle.ForeColor = SystemColors.ButtonShadow;
            SubTitle.Location = new Point(496, 5);
            SubTitle.Name = "SubTitle";
            SubTitle.Size = new Size(175, 18);
            SubTitle.SudokuDrawBackImage = true;
            SubTitle.Text = "某某网站名称 123";
            Title.AutoEllipsis = true;
            Title.Borders.AllWidth = 1;
            Title.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            Title.Location = new Point(31, 4);
            Title.Name = "Title";
            Title.Size = new Size(334, 20);
            Title.Text = "http://www.hao123.com/?fg=123123123123不能再长了";
            base.AutoScaleMode = AutoScaleMode.None;
            this.Borders.AllWidth = 1;
            base.Controls.Add(DSkinButton2);
            base.Name = "ListItem";
            base.Size = new Size(784, 28);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// These getters and setters each lock on the ListItem instance.
        /// </summary>
        internal virtual DSkin.DirectUI.DuiLabel SubTitle
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._SubTitle;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._SubTitle = value;
            }
        }

        internal virtual DSkin.DirectUI.DuiLabel Title
        {
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._Title;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Title = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._DSkinButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._DSkinButton2 = value;
            }
        }

        internal virtual DSkin.DirectUI.DuiPictureBox Icon
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._Icon;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Icon = value;
            }
        }

        /// <summary>
        /// This delegate is nested, so outside code names it ListItem.ListItemClickEventHandler.
        /// </summary>
        public delegate void ListItemClickEventHandler(object sender, EventArgs e);
    }
}
