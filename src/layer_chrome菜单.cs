/*
 * Builds a popup menu as a vertical list of rows: each call to _add菜单项目 appends a clickable
 * listItem2 to DSkinListBox3 and then resizes the form to fit every row added so far. The
 * constructor stores the 主程序 passed in and hides the list's scroll bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器
{
    public partial class layer_chrome菜单 : class_layer_form
    {
        public layer_chrome菜单(主程序 网址框)
            : base()
        {
            //此调用是设计器所必需的。
            InitializeComponent();

            //在 InitializeComponent() 调用之后添加任何初始化。
            this.customeEnableAnimation = 0;
            this.form = null;
            this.key1 = "";
            this.主程序 = 网址框;
            DSkinListBox3.ShowScrollBar = false;
        }

        public listItem2 _add菜单项目(string title, EventHandler<DSkin.DirectUI.DuiMouseEventArgs> event1, int setTopColor = 0)
        {
            listItem2 item = new listItem2();
            item.Width = this.Width;
            try
            {

                // Only the value 1 gives the row a light gray top border; any other value leaves
                // it unchanged.
                if (setTopColor == 1)
                {
                    item.Borders.TopColor = System.Drawing.Color.LightGray;
                }
                item.setText(title);
                item.MouseClick += event1;
                DSkinListBox3.Items.Add(item);
                //这样才能正确的排列listbox里面的控件
                //一定要加 不然高度不对
                DSkinListBox3.LayoutContent();
                // Height assumes every row matches the first one, plus 22 pixels: three 30-pixel
                // rows give 3 × 30 + 22 = 112.
                this.Height = DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height + 22;
            }
            catch { }

            return item;


        }
        public 主程序 form;
        public string key1;
        public listItem2 selectItem;
        public string str;
        private 主程序 主程序;

    }
}
