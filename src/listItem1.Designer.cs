using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.DirectUI;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器
{
    [DesignerGenerated()]
    public partial class listItem1 : DuiBaseControl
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
            Icon = new DuiPictureBox();
            Text = new DuiLabel();
            Icon.AutoSize = false;
            Icon.Font = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon.Images = null;
            Icon.Location = new Point(6, 3);
            Icon.Name = "Icon";
            Icon.Size = new Size(16, 16);
            Icon.SizeMode = PictureBoxSizeMode.StretchImage;
            Text.AutoSize = true;
            Text.DesignModeCanResize = false;
            Text.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            Text.Location = new Point(100, 2);
            Text.Name = "Text";
            Text.Size = new Size(74, 18);
            Text.Text = "Dui设计模式";
            Controls.AddRange((DuiBaseControl[])new DuiBaseControl[] { Icon, Text });
            Size = new Size(280, 27);
        }

        internal virtual DuiLabel Text
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Text;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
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
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Icon = value;
            }
        }

        private DuiLabel _Text;
        private DuiPictureBox _Icon;
    }
}
