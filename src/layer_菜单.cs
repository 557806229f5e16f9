/*
 * Holds three popups built on layer_chrome菜单. The main menu's rows first close the menu, then run
 * a job of the main window. The search-engine chooser reports the chosen engine's key. The startup
 * tip records in the VB settings store that it was acknowledged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 游隼浏览器
{
    /// <summary>
    /// The main menu that 按钮8 opens: a row for each job of the main window that has no button of
    /// its own, each calling the code that already does it.
    /// </summary>
    public class layer_菜单 : layer_chrome菜单
    {
        private readonly 主程序 form;

        public layer_菜单(主程序 主程序) : base(主程序)
        {
            this.form = 主程序;
            this.Width = 180;
            this._add菜单项目("新建标签页", (s, e) => Run(form.OpenHomePage), 0);
            // History and favourites toggle, so choosing either again hides the open panel.
            this._add菜单项目("历史记录", (s, e) => Run(() => Toggle(form.form_历史管理, form.form_历史管理.refreshALL)), 1);
            this._add菜单项目("收藏夹", (s, e) => Run(() => Toggle(form.form_收藏管理, form.form_收藏管理.refreshALL)), 0);
            this._add菜单项目("下载管理", (s, e) => Run(My.MyProject.Forms.Form_下载管理.Show), 0);
            this._add菜单项目("查找", (s, e) => Run(form.打开查找框), 1);
            this._add菜单项目("全屏", (s, e) => Run(form.全屏), 0);
            this._add菜单项目("退出", (s, e) => Run(form.按钮1_myClick), 1);
        }

        private void Run(Action job)
        {
            // The menu is hidden, mh is disabled and 按钮8's highlight is cleared before the job
            // runs, so any window the job opens appears with the menu already gone.
            this.Hide();
            if (this.mh != null) this.mh.Enabled = false;
            form.按钮8.button.BaseColor = Color.Transparent;
            job();
        }

        /// <summary>Shows a side panel under the favourites bar, as 控制栏.viewbook_myClick shows the favourites manager, or hides it.</summary>
        private void Toggle(Form panel, Func<object> refresh)
        {
            if (!panel.Visible)
            {
                // The panel is owned by the main form's 遮罩层 and sits below the favourites bar.
                // With form Top 100 and a bar at Top 60 that is 30 high, it goes to Top 190 with
                // Height form.Height − 90. refresh runs after placing.
                panel.Show(form.遮罩层);
                panel.BringToFront();
                panel.Left = form.Left;
                panel.Top = form.Top + form.FavorBar1.Top + form.FavorBar1.Height;
                panel.Height = form.Height - form.FavorBar1.Top - form.FavorBar1.Height;
                refresh();
            }
            else
            {
                panel.Visible = false;
            }
        }
    }

    /// <summary>The search-engine chooser of the search box: choosing a row raises changeNowSearchEngine with the engine's name.</summary>
    public class layer_搜索选择 : layer_chrome菜单
    {
        public delegate void changeNowSearchEngineEventHandler(string name);
        public event changeNowSearchEngineEventHandler changeNowSearchEngine;

        /// <summary>
        /// Takes the main form from 入口函数.主程序, so it needs that to be set first.
        /// </summary>
        public layer_搜索选择() : base(入口函数.主程序)
        {
            Add("百度", "baidu", My.Resources.Resources.baidu);
            Add("必应", "biying", My.Resources.Resources.bing);
            Add("谷歌", "google", My.Resources.Resources.google);
            Add("淘宝", "taobao", My.Resources.Resources.taobao);
        }

        private void Add(string title, string name, Image icon)
        {
            listItem2 row = this._add菜单项目(title, (s, e) =>
            {
                this.Hide();
                if (this.mh != null) this.mh.Enabled = false;
                // Reports the key, such as biying for 必应, not the shown title.
                changeNowSearchEngine?.Invoke(name);
            }, 0);
            row.setImage(icon);
        }
    }

    /// <summary>The startup tip: shown at start until its button stores ysbrowser/onload/promote = "1".</summary>
    public class layer_启动提示 : class_layer_form
    {
        public static 主程序 主程序;
        internal DSkin.Controls.DSkinLabel DSkinLabel1;
        internal DSkin.Controls.DSkinButton DSkinButton1;

        public layer_启动提示()
        {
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
            this.DSkinLabel1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.DSkinLabel1.Location = new Point(20, 24);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Text = "小提示：按住鼠标右键拖动可使用手势，\r\n右键向左后退、向右前进，左右来回刷新。";
            //
            // DSkinButton1
            //
            this.DSkinButton1.BaseColor = Color.FromArgb(60, 148, 212);
            this.DSkinButton1.HoverColor = Color.FromArgb(80, 168, 232);
            this.DSkinButton1.ForeColor = Color.White;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new Point(200, 70);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.Size = new Size(80, 24);
            this.DSkinButton1.Text = "知道了";
            this.DSkinButton1.Click += new EventHandler(DSkinButton1_Click);
            //
            // layer_启动提示
            //
            this.ClientSize = new Size(300, 108);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.DSkinButton1);
            this.Name = "layer_启动提示";
            this.ResumeLayout(false);
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            // The stored "1" marks the tip as seen.
            Microsoft.VisualBasic.Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
            this.Close();
        }
    }
}
