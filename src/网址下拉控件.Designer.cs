using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器
{
    [DesignerGenerated()]
    public partial class 网址下拉控件 : DSkin.Controls.DSkinUserControl
    {

        // UserControl 重写释放方法，以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // 组件设计器所必需的
        private IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)DSkinListBox1).BeginInit();
            SuspendLayout();
            // 
            // DSkinListBox1
            // 
            DSkinListBox1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            DSkinListBox1.BackColor = Color.Transparent;
            DSkinListBox1.Location = new Point(11, 3);
            DSkinListBox1.Name = "DSkinListBox1";
            DSkinListBox1.ScrollBarWidth = 12;
            DSkinListBox1.Size = new Size(525, 262);
            DSkinListBox1.TabIndex = 0;
            DSkinListBox1.Text = "DSkinListBox1";
            DSkinListBox1.Value = 0d;
            // 
            // 网址下拉控件
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = My.Resources.Resources.填充;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(DSkinListBox1);
            Name = "网址下拉控件";
            Size = new Size(547, 284);
            SudokuDrawBackImage = true;
            SudokuPartitionWidth = new Padding(15);
            ((System.ComponentModel.ISupportInitialize)DSkinListBox1).EndInit();
            ResumeLayout(false);
        }

        private DSkin.Controls.DSkinListBox _DSkinListBox1;

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
        {
            get
            {
                return _DSkinListBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox1 = value;
            }
        }

        public 网址下拉控件()
        {
            Load += 网址下拉控件_Load;
            InitializeComponent();
            Visible = false;
        }

        private void 网址下拉控件_Load(object sender, EventArgs e)
        {
            refreshKey("");
            Visible = true;
        }

        public object refreshKey(string key)
        {
            功能函数_新_.MyThread(loadSuggestions);
            return null;

            void loadSuggestions(object sender, EventArgs e)
            {
                var html = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + key);
                string list = Strings.Replace(Strings.Split(Strings.Split(html, "[")[1], "]")[0], "\"", "");
                var words = Strings.Split(list, ",");
                var index = 0;
                var rowHeight = 0;
                Invoke(new Action(clearItems));
                foreach (var i in words)
                {
                    Invoke(new Action(addItem));
                    index = index + 1;
                }

                Invoke(new Action(resizeList));

                void addItem()
                {
                    var item = new listItem1();
                    item.setImage(null);
                    item.setText(words[index]);
                    item.Width = Width;
                    DSkinListBox1.Items.Add(item);
                    rowHeight = item.Height;
                }

                void resizeList()
                {
                    DSkinListBox1.LayoutContent();
                    DSkinListBox1.Height = DSkinListBox1.Items.Count * rowHeight;
                }
            }

            void clearItems()
            {
                DSkinListBox1.Items.Clear();
            }
        }
    }
}
