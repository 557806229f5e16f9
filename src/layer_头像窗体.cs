/*
 * Builds the layer form's panels of 50-pixel image buttons, then keeps the 主程序 instance passed in.
 */
using System.Windows.Forms;
using Xilium.CefGlue;

namespace 游隼浏览器
{
    public partial class layer_头像窗体 : class_layer_form
    {

        //主窗口
        主程序 主程序;
        //初始化
        public layer_头像窗体(主程序 主程序)
        {
            // Creates and places every panel and button before the reference is stored.
            InitializeComponent();
            this.主程序 = 主程序;
        }
      
    }
}
