/*
 * Shows a message with one OK button. The message lives only in the label's text, whether set
 * through content or Text, and the label is recentred whenever the form's visibility changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器
{
    /// <summary>A message box in the style of Form_询问框: its content and one button that closes it.</summary>
    public class Form_提示框 : class_form
    {
        internal DSkin.Controls.DSkinLabel DSkinLabel1;
        internal DSkin.Controls.DSkinButton DSkinButton1;

        public Form_提示框()
        {
            VisibleChanged += Form_提示框_VisibleChanged;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            //
            // DSkinLabel1
            //
            this.DSkinLabel1.AutoSize = true;
            this.DSkinLabel1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.DSkinLabel1.Location = new Point(40, 52);
            this.DSkinLabel1.Name = "DSkinLabel1";
            //
            // DSkinButton1
            //
            this.DSkinButton1.BaseColor = Color.FromArgb(60, 148, 212);
            this.DSkinButton1.HoverColor = Color.FromArgb(80, 168, 232);
            this.DSkinButton1.PressColor = Color.FromArgb(40, 128, 192);
            this.DSkinButton1.ForeColor = Color.White;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.DialogResult = DialogResult.OK;
            this.DSkinButton1.Location = new Point(85, 104);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.Size = new Size(70, 26);
            this.DSkinButton1.Text = "确定";
            this.DSkinButton1.Click += new EventHandler(DSkinButton1_Click);
            //
            // Form_提示框
            //
            this.ClientSize = new Size(240, 150);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.DSkinButton1);
            this.Name = "Form_提示框";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string content
        {
            get => this.DSkinLabel1.Text;
            set => this.DSkinLabel1.Text = value;
        }

        /// <summary>Callers set the message as content or as Text: both are the label's text.</summary>
        public override string Text
        {
            get => DSkinLabel1?.Text ?? base.Text;
            // Before InitializeComponent has made the label, as when a base constructor sets Text,
            // the value goes to the form's own text instead.
            set { if (DSkinLabel1 == null) base.Text = value; else content = value; }
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_提示框_VisibleChanged(object sender, EventArgs e)
        {
            // Centres by the form's outer width: a 240-wide form with a 100-wide label gives Left
            // 70.
            this.DSkinLabel1.Left = (this.Width - this.DSkinLabel1.Width) / 2;
        }
    }
}
