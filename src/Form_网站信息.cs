using System;

namespace 游隼浏览器
{
    public partial class Form_网站信息
    {
        /// <summary>Shows the page's title and its address (info), which the caller filled in.</summary>
        private void Form_网站信息_Load(object sender, EventArgs e)
        {
            this.DSkinLabel1.Text = this.title;
            this.DSkinLabel2.Text = this.info;
        }
    }
}
