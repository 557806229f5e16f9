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

        /// <summary>Filled again at each showing: the form is hidden and reused for later pages.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible) Form_网站信息_Load(this, e);
            base.OnVisibleChanged(e);
        }
    }
}
