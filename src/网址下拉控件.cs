using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DuiControls;
using DSkin.DirectUI;
using DSkin.Controls;
using 游隼浏览器.My;


namespace 游隼浏览器
{
    public partial class 网址下拉控件
    {
  
    }
}
