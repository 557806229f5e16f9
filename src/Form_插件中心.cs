/*
 * Gives the browser's current tab a small tool panel. The constructor swaps the background and
 * tints each button icon DodgerBlue. Every click handler first disables mh and hides the panel,
 * then acts: 截图工具 copies a captured region to the clipboard, 批量下图 runs a script in the tab's main
 * frame, and 网页截屏 saves a page image to a file the user picks.
 */
using System;
using System.Windows.Forms;

namespace 游隼浏览器
{
    public partial class Form_插件中心
	{

        public Form_插件中心()
        {
            InitializeComponent();

            this.BackgroundImage = global::游隼浏览器.My.Resources.Resources.填充右侧箭头;

            DSkinButton1.Image = ImageTool.ImageTool.颜色叠加(DSkinButton1.Image, System.Drawing.Color.DodgerBlue, 255);
            DSkinButton3.Image = ImageTool.ImageTool.颜色叠加(DSkinButton3.Image, System.Drawing.Color.DodgerBlue, 255);
            DSkinButton4.Image = ImageTool.ImageTool.颜色叠加(DSkinButton4.Image, System.Drawing.Color.DodgerBlue, 255);
        }

        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            Hide();

            string Url = 入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
            // Joins every img src into one comma-separated string (two images give "a.png,b.png")
            // and returns it only as alert text after the downloadImage[=] marker.
            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ExecuteJavaScript("var imgScrs=\"\";"
                + "var imgs = document.getElementsByTagName(\"img\");"
                + "for(var i=0;i<imgs.length;i++)"
                + "{"
                + "    imgScrs+=imgs [i].src;"
                + "    if(i+1<imgs.length)imgScrs+=\",\";"
                + "} alert('downloadImage[=]' + imgScrs);", Url, 0);
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            Hide();

            // The capture tool is disposed when the using block ends, so the image must be copied
            // to the clipboard inside it; a cancelled dialog leaves the clipboard as it was.
            using (CSharpWin_JD.CaptureImage.CaptureImageTool capturePictures = new CSharpWin_JD.CaptureImage.CaptureImageTool())
            if (capturePictures.ShowDialog() == DialogResult.OK)
            {
                Clipboard.SetImage(capturePictures.Image);
            }
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            Hide();
        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            Hide();

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "选择图片保存位置";
            dialog.Filter = "图片文件(*.jpg)|*.jpg";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Microsoft.VisualBasic.VBMath.Randomize();
                入口函数.主程序.getWebImage().Save(dialog.FileName);
            }
        }
    }
}
