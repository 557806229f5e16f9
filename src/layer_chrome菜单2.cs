/*
 * Builds a popup menu form whose rows are listItem2 entries in DSkinListBox3, growing the form's
 * height to fit each added row; the constructor only stores the 主程序 reference.
 */
using System;
using System.Windows.Forms;
using Xilium.CefGlue;
using static 游隼浏览器.class_扩展功能;
namespace 游隼浏览器
{
    public partial class layer_chrome菜单2
    {
        public 主程序 form = null;
        public string key1 = "";
        public layer_chrome菜单2(主程序 网址框) : base()
        {
            InitializeComponent();
            customeEnableAnimation = 0;
            this.主程序 = 网址框;
            // The form is resized to show every row, so no scroll bar is needed.
            DSkinListBox3.ShowScrollBar = false;
        }

        private 主程序 主程序;

        public listItem2 selectItem;
        public listItem2 _add菜单项目(string title, EventHandler<DSkin.DirectUI.DuiMouseEventArgs> event1, string str = "")
        {
            listItem2 goodsitem = new listItem2();
            goodsitem.Width = Width;
            goodsitem.str = str;
            goodsitem.setText(title);
            goodsitem.MouseClick += event1;
            DSkinListBox3.Items.Add(goodsitem);
            DSkinListBox3.LayoutContent();
            // Height uses the first row's height for all rows plus 22, e.g. 5 rows of 30 give 172;
            // checked throws on overflow.
            Height = checked(DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height + 22);
            return goodsitem;
        }

        public string str;
    }
}
