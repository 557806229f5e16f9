using System.Windows.Forms;
using System.Media;
using System.Runtime.CompilerServices;

namespace 游隼浏览器
{
        public partial class 控制栏
        {

        }
}
