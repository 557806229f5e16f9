/*
 * Shows a message with OK and Cancel choices. Callers set content, and the label is recentred
 * horizontally each time the form's visibility changes. Clicking the OK button, or the hidden
 * DSkinButton1 or DSkinButton2, closes the form.
 */
using DSkin.Controls;
using System;
using System.Windows.Forms;

namespace 游隼浏览器
{
    public partial class Form_询问框 : class_form
    {
        public Form_询问框()
        {
            Load += new EventHandler(Form_询问框_Load);
            VisibleChanged += Form_询问框_VisibleChanged;
            InitializeComponent();            
        }
        public string content
        {
            set
            {
                this.DSkinLabel1.Text = value;
            }
            get
            {
                return this.DSkinLabel1.Text;
            }
        }
        private void Form_询问框_Load(object sender, EventArgs e)
        {
        }
        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_询问框_VisibleChanged(object sender, EventArgs e)
        {
            // Centres the label using the current widths. For example, a form width of 232 and a
            // label width of 92 give a Left of 70.
            this.DSkinLabel1.Left = Convert.ToInt32(Math.Round((this.Width - this.DSkinLabel1.Width) / 2d));
        }

        private void 确定按钮_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DSkinButton3_Click(object sender, EventArgs e)
        {
        }
    }
}
