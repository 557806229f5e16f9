namespace 游隼浏览器
{
    using DSkin.DirectUI;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// One row of the download manager list. It shows an icon, a name, a progress bar, speed and
    /// size. Its close button removes the row from Form_下载管理.DSkinListBox1.
    /// </summary>
    [DesignerGenerated]
    public class 下载中item : DuiBaseControl
    {
        private IContainer components;
        [AccessedThroughProperty("DuiProgressBar1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DuiProgressBar _DuiProgressBar1;
        [AccessedThroughProperty("CloseBtn"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DuiButton _CloseBtn;
        [AccessedThroughProperty("Icon"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DuiPictureBox _Icon;
        [AccessedThroughProperty("Desc"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DuiLabel _Desc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Text")]
        private DuiLabel _Text;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("speedLabel")]
        private DuiLabel _speedLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("sizeLabel")]
        private DuiLabel _sizeLabel;
        public string sqlid;
        /// <summary>
        /// The byte count read from sizeLabel on the previous timer tick. It starts at 0, so the
        /// first tick reports the whole current count as speed.
        /// </summary>
        private long now_byte;

        public 下载中item()
        {
            // Load handlers run in the order they were subscribed: listItem1_Load first, then
            // 下载中item_Load.
            base.Load += new EventHandler(this.listItem1_Load);
            this.InitializeComponent();
            this.MouseLeave += new EventHandler(this.浏览器列表项下载_MouseLeave);
            this.MouseEnter += new EventHandler<MouseEventArgs>(this.浏览器列表项下载_MouseEnter);
            this.MouseDown += new EventHandler<DuiMouseEventArgs>(this.浏览器列表项下载_MouseDown);
            this.MouseUp += new EventHandler<DuiMouseEventArgs>(this.浏览器列表项下载_MouseUp);
            this.CloseBtn.MouseClick += new EventHandler<DuiMouseEventArgs>(this.CloseBtn_MouseClick);
            base.Load += new EventHandler(this.下载中item_Load);
            // After Load, listItem1_Load also subscribes to SizeChanged, so from then on each
            // resize runs both handlers.
            this.SizeChanged += new EventHandler(this.下载中item_Resize);
            // The timer goes into components, so disposing the row stops it.
            Timer timer = new Timer(this.components = new Container()) {
                Interval = 1000
            };
            timer.Tick += new EventHandler(this.speedTimer_Tick);
            // The timer starts in the constructor, before Load. With a 1000 ms interval, each
            // tick's byte difference is a per-second rate.
            timer.Enabled = true;
        }

        [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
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
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough, MethodImpl(MethodImplOptions.Synchronized)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(下载中item));
            this.Icon = new DuiPictureBox();
            this.Text = new DuiLabel();
            this.Desc = new DuiLabel();
            this.CloseBtn = new DuiButton();
            this.DuiProgressBar1 = new DuiProgressBar();
            this.speedLabel = new DuiLabel();
            this.sizeLabel = new DuiLabel();
            base.SuspendLayout();
            this.Icon.AutoSize = false;
            this.Icon.BackColor = Color.FromArgb(224, 224, 224);
            this.Icon.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Icon.Images = new Image[1];
            this.Icon.Location = new Point(4, 4);
            this.Icon.Name = "Icon";
            this.Icon.Size = new Size(45, 45);
            this.Icon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Text.AutoSize = true;
            this.Text.DesignModeCanResize = false;
            this.Text.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.Text.Location = new Point(52, 5);
            this.Text.Name = "Text";
            this.Text.Size = new Size(74, 18);
            this.Text.Text = "Dui设计模式";
            this.Desc.AutoSize = true;
            this.Desc.DesignModeCanResize = false;
            this.Desc.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.Desc.Location = new Point(378, 33);
            this.Desc.Name = "Desc";
            this.Desc.Size = new Size(74, 18);
            this.Desc.Text = "Dui设计模式";
            this.CloseBtn.AdaptImage = true;
            this.CloseBtn.BaseColor = Color.Transparent;
            this.CloseBtn.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.CloseBtn.HoverColor = Color.Empty;
            this.CloseBtn.Image = (Image) manager.GetObject("CloseBtn.Image");
            this.CloseBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.CloseBtn.IsPureColor = true;
            this.CloseBtn.Location = new Point(464, 17);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.PressColor = Color.Empty;
            this.CloseBtn.Radius = 0;
            this.CloseBtn.ShowButtonBorder = false;
            this.CloseBtn.Size = new Size(20, 22);
            this.CloseBtn.TextAlign = ContentAlignment.MiddleCenter;
            this.CloseBtn.TextInnerPadding = new Padding(15, 0, 0, 0);
            this.DuiProgressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DuiProgressBar1.BackColor = Color.FromArgb(220, 220, 220, 220);
            this.DuiProgressBar1.BackgroundRender.BorderColor = Color.FromArgb(220, 220, 220, 220);
            this.DuiProgressBar1.BackgroundRender.RenderBorders = true;
            this.DuiProgressBar1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DuiProgressBar1.ForeColors = new Color[] { Color.LimeGreen };
            this.DuiProgressBar1.ForeColorsAngle = 90f;
            this.DuiProgressBar1.Location = new Point(54, 24);
            this.DuiProgressBar1.Name = "DuiProgressBar1";
            this.DuiProgressBar1.Size = new Size(396, 6);
            this.DuiProgressBar1.Text = "Dui设计模式";
            this.speedLabel.AutoSize = true;
            this.speedLabel.DesignModeCanResize = false;
            this.speedLabel.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.speedLabel.Location = new Point(53, 32);
            this.speedLabel.Name = "speedLabel";
            this.speedLabel.Size = new Size(74, 18);
            this.speedLabel.Text = "Dui设计模式";
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.DesignModeCanResize = false;
            this.sizeLabel.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.sizeLabel.Location = new Point(136, 32);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new Size(74, 18);
            this.sizeLabel.Text = "Dui设计模式";
            this.sizeLabel.Visible = false;
            this.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            this.Controls.AddRange(new DuiBaseControl[] { this.Icon, this.Text, this.Desc, this.CloseBtn, this.DuiProgressBar1, this.speedLabel, this.sizeLabel });
            base.Size = new Size(492, 53);
            base.ResumeLayout();
        }

        internal virtual DuiProgressBar DuiProgressBar1
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._DuiProgressBar1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DuiProgressBar1 = value;
            }
        }

        internal virtual DuiButton CloseBtn
        {
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._CloseBtn;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CloseBtn = value;
            }
        }

        internal virtual DuiPictureBox Icon
        {
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._Icon;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Icon = value;
            }
        }

        internal virtual DuiLabel Desc
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._Desc;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Desc = value;
            }
        }

        /// <summary>
        /// This Text is the name label, not the row's own text. setText writes into it.
        /// </summary>
        internal virtual DuiLabel Text
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._Text;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Text = value;
            }
        }

        internal virtual DuiLabel speedLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._speedLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._speedLabel = value;
            }
        }

        internal virtual DuiLabel sizeLabel
        {
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._sizeLabel;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._sizeLabel = value;
            }
        }

        /// <summary>
        /// Always returns null; the return value carries nothing.
        /// </summary>
        public object setImage(Image image)
        {
            this.Icon.Image = image;
            return null;
        }

        public object setText(string text)
        {
            this.Text.Text = text;
            return null;
        }

        private void listItem1_Load(object sender, EventArgs e)
        {
            this.resizeAll();
            this.SizeChanged += new EventHandler(this.listItem1_SizeChanged);
            // The gray tint is made from Image before Image is cleared. Reversing these two lines
            // would tint null. Only the tinted NormalImage is drawn afterwards.
            this.CloseBtn.NormalImage = ImageTool.ImageTool.颜色叠加(this.CloseBtn.Image, Color.Gray, 255);
            this.CloseBtn.Image = null;
        }

        public object resizeAll()
        {
            return null;
        }

        public object getFileSize(string localPath)
        {
            FileInfo info = new FileInfo(localPath);
            // The size is in decimal megabytes: 2,500,000 bytes gives "2.5MB". FileInfo.Length
            // throws if the file does not exist.
            double size = Convert.ToDouble(info.Length / 1000000.0);
            return size.ToString("0.0") + "MB";
        }

        public object getFileName(string localPath)
        {
            // Returns the text after the last backslash: "C:\a\b.zip" gives "b.zip". A path with
            // no backslash comes back whole. '/' is not a separator here.
            string[] parts = localPath.Split(new char[] { '\\' });
            return parts[parts.Length - 1];
        }

        public Image getFileImage(string localPath)
        {
            try
            {
                // ExtractAssociatedIcon throws on a missing file or a bad path. Any exception
                // falls back to the 新建3 resource. The Icon is disposed after ToBitmap has drawn it
                // into a new Bitmap.
                using (var icon = System.Drawing.Icon.ExtractAssociatedIcon(localPath))
                    return icon.ToBitmap();
            }
            catch (Exception)
            {
                return My.Resources.Resources.新建3;
            }
        }

        public string getFileDirectory(string localPath)
        {
            // Keeps the trailing backslash: "C:\a\b.zip" gives "C:\a\".
            return localPath.Substring(0, localPath.Length - Conversions.ToString(this.getFileName(localPath)).Length);
        }

        private void 浏览器列表项下载_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
        }

        private void 浏览器列表项下载_MouseEnter(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(240, 240, 240);
        }

        private void 浏览器列表项下载_MouseDown(object sender, DuiMouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(240, 240, 240);
        }

        private void 浏览器列表项下载_MouseUp(object sender, DuiMouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(224, 224, 224);
        }

        private void CloseBtn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Removes only this row from the download manager's list box.
            My.MyProject.Forms.Form_下载管理.DSkinListBox1.Items.Remove(this);
        }

        private void 下载中item_Load(object sender, EventArgs e)
        {
            // Centres the close button with 2 px added, rounded by Math.Round to the even
            // neighbour. For a height of 53 and a button of 22, 15.5 + 2 = 17.5 rounds to 18. The
            // right gap then equals Top: 492 - 20 - 18 = 454. The bar width is 454 - 54 - 5 = 395.
            // Desc is right-aligned to the bar's end. checked turns overflow into
            // OverflowException.
            this.CloseBtn.Top = checked((int)Math.Round((this.Height - this.CloseBtn.Height) / 2.0 + 2.0));
            this.CloseBtn.Left = checked(this.Width - this.CloseBtn.Width - this.CloseBtn.Top);
            this.DuiProgressBar1.Width = checked(this.CloseBtn.Left - this.DuiProgressBar1.Left - 5);
            this.Desc.Left = checked(this.DuiProgressBar1.Left + this.DuiProgressBar1.Width - this.Desc.Width);
        }

        private void 下载中item_Resize(object sender, EventArgs e)
        {
            // Same layout as 下载中item_Load, repeated on every size change.
            this.CloseBtn.Top = checked((int)Math.Round((this.Height - this.CloseBtn.Height) / 2.0 + 2.0));
            this.CloseBtn.Left = checked(this.Width - this.CloseBtn.Width - this.CloseBtn.Top);
            this.DuiProgressBar1.Width = checked(this.CloseBtn.Left - this.DuiProgressBar1.Left - 5);
            this.Desc.Left = checked(this.DuiProgressBar1.Left + this.DuiProgressBar1.Width - this.Desc.Width);
        }

        private void speedTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Val reads the leading number of sizeLabel's text, or 0 if there is none.
                // sizeLabel is hidden but still serves as the data source. Going from 0 to 524288
                // bytes in one tick shows "512.00KB/s".
                double speed = (Microsoft.VisualBasic.Conversion.Val(this.sizeLabel.Text) - this.now_byte) / 1024.0;
                this.speedLabel.Text = speed.ToString("#0.00") + "KB/s";
                // The rounded count is kept for the next tick. Any exception in this block,
                // including checked overflow, is swallowed and leaves both labels and now_byte
                // unchanged.
                this.now_byte = checked((long)Math.Round(Microsoft.VisualBasic.Conversion.Val(this.sizeLabel.Text)));
            }
            catch (Exception)
            {
            }
        }

        private void listItem1_SizeChanged(object sender, EventArgs e)
        {
            this.resizeAll();
        }
    }
}
