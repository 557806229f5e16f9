using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.DirectUI;
using DSkin.Forms;
using ImageTool;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using 游隼浏览器;

namespace 游隼浏览器
{
    [DesignerGenerated()]
    public partial class 下载item : DuiBaseControl
    {

        //UserControl 重写 Dispose，以清理组件列表。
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

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器对它进行修改。
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(下载item));
            Icon = new DuiPictureBox();
            Title = new DuiLabel();
            Miaoshu = new DuiLabel();
            openBtn = new DuiButton();
            openDir = new DuiButton();
            CloseBtn = new DuiButton();
            Icon.AutoSize = false;
            Icon.Font = new System.Drawing.Font("宋体", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Icon.Images = null;
            Icon.Location = new System.Drawing.Point(6, 6);
            Icon.Name = "Icon";
            Icon.Size = new System.Drawing.Size(40, 40);
            Icon.SizeMode = PictureBoxSizeMode.StretchImage;
            Title.AutoSize = true;
            Title.DesignModeCanResize = false;
            Title.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            Title.Location = new System.Drawing.Point(58, 5);
            Title.Name = "Title";
            Title.Size = new System.Drawing.Size(74, 18);
            Title.Text = "Dui设计模式";
            Miaoshu.AutoSize = true;
            Miaoshu.DesignModeCanResize = false;
            Miaoshu.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            Miaoshu.Location = new System.Drawing.Point(58, 30);
            Miaoshu.Name = "Miaoshu";
            Miaoshu.Size = new System.Drawing.Size(74, 18);
            Miaoshu.Text = "Dui设计模式";
            openBtn.AdaptImage = true;
            openBtn.BaseColor = System.Drawing.Color.Transparent;
            openBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            openBtn.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            openBtn.HoverColor = System.Drawing.Color.Empty;
            openBtn.Image = (System.Drawing.Image)resources.GetObject("openBtn.Image");
            openBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            openBtn.IsPureColor = true;
            openBtn.Location = new System.Drawing.Point(276, 16);
            openBtn.Name = "openBtn";
            openBtn.PressColor = System.Drawing.Color.Empty;
            openBtn.Radius = 0;
            openBtn.ShowButtonBorder = false;
            openBtn.Size = new System.Drawing.Size(46, 21);
            openBtn.Text = "打开";
            openBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            openDir.AdaptImage = true;
            openDir.BaseColor = System.Drawing.Color.Transparent;
            openDir.Cursor = System.Windows.Forms.Cursors.Hand;
            openDir.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            openDir.HoverColor = System.Drawing.Color.Empty;
            openDir.Image = (System.Drawing.Image)resources.GetObject("openDir.Image");
            openDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            openDir.IsPureColor = true;
            openDir.Location = new System.Drawing.Point(351, 15);
            openDir.Name = "openDir";
            openDir.PressColor = System.Drawing.Color.Empty;
            openDir.Radius = 0;
            openDir.ShowButtonBorder = false;
            openDir.Size = new System.Drawing.Size(78, 20);
            openDir.Text = "打开文件夹";
            openDir.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            CloseBtn.AdaptImage = true;
            CloseBtn.BaseColor = System.Drawing.Color.Transparent;
            CloseBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            CloseBtn.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            CloseBtn.HoverColor = System.Drawing.Color.Empty;
            CloseBtn.Image = (System.Drawing.Image)resources.GetObject("CloseBtn.Image");
            CloseBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            CloseBtn.IsPureColor = true;
            CloseBtn.Location = new System.Drawing.Point(463, 15);
            CloseBtn.Name = "CloseBtn";
            CloseBtn.PressColor = System.Drawing.Color.Empty;
            CloseBtn.Radius = 0;
            CloseBtn.ShowButtonBorder = false;
            CloseBtn.Size = new System.Drawing.Size(20, 22);
            CloseBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            CloseBtn.TextInnerPadding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            Controls.AddRange((DuiBaseControl[])new DuiBaseControl[] { Icon, Title, Miaoshu, openBtn, openDir, CloseBtn });
            Size = new System.Drawing.Size(492, 52);
        }

        internal virtual DuiButton CloseBtn
        {
            [DebuggerNonUserCode()]
            get
            {
                return _CloseBtn;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CloseBtn = value;
            }
        }

        internal virtual DuiPictureBox Icon
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Icon;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Icon = value;
            }
        }

        private DuiButton openBtn
        {
            [DebuggerNonUserCode()]
            get
            {
                return _openBtn;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _openBtn = value;
            }
        }

        private DuiButton openDir
        {
            [DebuggerNonUserCode()]
            get
            {
                return _openDir;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _openDir = value;
            }
        }


        public virtual DuiLabel Title
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Title;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Title = value;
            }
        }

        private DuiButton _CloseBtn;
        private DuiPictureBox _Icon;
        private DuiButton _openBtn;
        private DuiButton _openDir;
        private DuiLabel _Title;

        public virtual DuiLabel Miaoshu
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Miaoshu;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Miaoshu = value;
            }
        }

        private DuiLabel _Miaoshu;
    }

}
