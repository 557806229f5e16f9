/*
 * Collects a download address, a file name and a folder. The button hands the joined path to the
 * shared download manager and hides this form. The folder starts as the user's documents folder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace 游隼浏览器
{
    /// <summary>The new-download window: address, file name and folder; its button starts the download in the download manager.</summary>
    public class form_新建下载 : class_form
    {
        internal DSkin.Controls.DSkinPictureBox Panel1;
        internal DuiTextBox DuiTextBox1;
        internal DuiTextBox DuiTextBox2;
        internal DuiTextBox DuiTextBox3;
        internal DSkin.Controls.DSkinLabel Label1;
        internal DSkin.Controls.DSkinLabel Label2;
        internal DSkin.Controls.DSkinLabel Label3;
        internal DSkin.Controls.DSkinButton 选择按钮;
        internal DSkin.Controls.DSkinButton 下载按钮;

        public form_新建下载()
        {
            InitializeComponent();
            this.DuiTextBox3.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        private static DSkin.Controls.DSkinLabel NewLabel(string text, int top)
        {
            return new DSkin.Controls.DSkinLabel { AutoSize = true, Text = text, Location = new Point(16, top + 4) };
        }

        private static DuiTextBox NewBox(string name, int top, int width)
        {
            // Each box starts at x 76, right of its label. The folder box is 236 wide, so it ends
            // at 312, just left of the browse button at 316.
            return new DuiTextBox { Name = name, Location = new Point(76, top), Size = new Size(width, 22), BackColor = Color.White, Borders = { AllColor = Color.Silver, AllWidth = 1 } };
        }

        private void InitializeComponent()
        {
            this.Label1 = NewLabel("下载地址", 44);
            this.Label2 = NewLabel("文件名", 76);
            this.Label3 = NewLabel("保存到", 108);
            this.DuiTextBox1 = NewBox("DuiTextBox1", 44, 300);
            this.DuiTextBox2 = NewBox("DuiTextBox2", 76, 300);
            this.DuiTextBox3 = NewBox("DuiTextBox3", 108, 236);
            this.选择按钮 = new DSkin.Controls.DSkinButton();
            this.下载按钮 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            //
            // 选择按钮
            //
            this.选择按钮.BaseColor = Color.FromArgb(224, 224, 224);
            this.选择按钮.HoverColor = Color.Silver;
            this.选择按钮.IsPureColor = true;
            this.选择按钮.Location = new Point(316, 108);
            this.选择按钮.Name = "选择按钮";
            this.选择按钮.Size = new Size(60, 22);
            this.选择按钮.Text = "浏览...";
            this.选择按钮.Click += new EventHandler(选择按钮_Click);
            //
            // 下载按钮
            //
            this.下载按钮.BaseColor = Color.FromArgb(60, 148, 212);
            this.下载按钮.HoverColor = Color.FromArgb(80, 168, 232);
            this.下载按钮.ForeColor = Color.White;
            this.下载按钮.IsPureColor = true;
            this.下载按钮.Location = new Point(296, 148);
            this.下载按钮.Name = "下载按钮";
            this.下载按钮.Size = new Size(80, 28);
            this.下载按钮.Text = "下载";
            this.下载按钮.Click += new EventHandler(下载按钮_Click);
            //
            // form_新建下载
            //
            this.ClientSize = new Size(392, 192);
            this.Controls.AddRange(new Control[] { this.Label1, this.Label2, this.Label3, this.DuiTextBox1, this.DuiTextBox2, this.DuiTextBox3, this.选择按钮, this.下载按钮 });
            this.Name = "form_新建下载";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = "新建下载";
            this.ResumeLayout(false);
        }

        private void 选择按钮_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = this.DuiTextBox3.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) this.DuiTextBox3.Text = dialog.SelectedPath;
            }
        }

        private void 下载按钮_Click(object sender, EventArgs e)
        {
            // A blank address or name stops here; the folder is not checked.
            if (this.DuiTextBox1.Text.Trim() == "" || this.DuiTextBox2.Text.Trim() == "") return;
            // Only the address and name are trimmed: C:\Docs with " a.zip " gives C:\Docs\a.zip.
            My.MyProject.Forms.Form_下载管理.startDownload(this.DuiTextBox1.Text.Trim(), this.DuiTextBox3.Text + "\\" + this.DuiTextBox2.Text.Trim());
            My.MyProject.Forms.Form_下载管理.Show();
            // The form is hidden rather than closed, so the shared instance keeps its texts for
            // the next use.
            this.Hide();
        }
    }
}
