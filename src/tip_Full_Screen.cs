/*
 * Shows a notice that full-screen mode is on. It closes itself on the first tick of Timer1, or it
 * leaves full screen and hides when its "#" link is clicked.
 */
using System;
using System.Windows.Forms;

namespace 游隼浏览器
{
    partial class tip_Full_Screen : class_layer_form
    {
        public tip_Full_Screen()
            : base()
        {
            //此调用是设计器所必需的。
            this.InitializeComponent();
            // Timer1 is enabled in the designer, so the countdown starts when the object is built,
            // not when it is shown.
            this.Visible = false;
        }

        /// <summary>
        /// 消失时间间隔
        /// </summary>
        public int 消失间隔
        {
            get { return this.Timer1.Interval; }
            set { this.Timer1.Interval = value; }
        }

        private void DSkinHtmlLabel1_LinkClicked(object sender, DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs e)
        {
            if (e.Link == "#")
            {
                入口函数.主程序.取消全屏();
                this.Hide();
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The first tick closes the form, so 消失间隔 is the delay before the notice disappears.
            this.Close();
        }



    }
}
