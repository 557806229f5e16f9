/*
 * A download-list row that shows a file's icon, a title and a second label, plus buttons that open
 * the file, reveal it in Explorer, or delete its record from the data_download table. Tag holds
 * the file path and sqlid the record id, and the buttons read them when clicked. On Load it tints
 * the three button images and lays the buttons out from the right edge, repeating that layout on
 * every resize. Hover and press colours follow the same scheme as the plain list row, and the get
 * helpers derive display values from a local path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using ImageTool;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器
{
    public partial class 下载item : DuiBaseControl
    {
        public 下载item()
        {
            // Two Load handlers run in subscription order: listItem1_Load tints the button images
            // first, then Item_Load positions the buttons.
            Load += listItem1_Load;
            InitializeComponent();
            MouseLeave += Item_MouseLeave;
            MouseEnter += Item_MouseEnter;
            MouseDown += Item_MouseDown;
            MouseUp += Item_MouseUp;
            openBtn.MouseClick += openBtn_MouseClick;
            openDir.MouseClick += openDir_MouseClick;
            CloseBtn.MouseClick += CloseBtn_MouseClick;
            Load += Item_Load;
            SizeChanged += Item_SizeChanged;
        }
        public object setImage(Image image)
        {
            this.Icon.Image = image;
            return default;
        }
        public object setText(string text)
        {
            Title.Text = text;
            return default;
        }

        public string sqlid;
        private void listItem1_Load(object sender, EventArgs e)
        {
            resizeAll();
            this.SizeChanged += Item_SizeChangedResize;
            openBtn.Image = ImageTool.ImageTool.颜色叠加(openBtn.Image, Color.DodgerBlue, 255);
            openDir.Image = ImageTool.ImageTool.颜色叠加(openDir.Image, Color.DodgerBlue, 255);
            CloseBtn.Image = ImageTool.ImageTool.颜色叠加(CloseBtn.Image, Color.Red, 255);
        }
        public object resizeAll()
        {
            return default;
        }

        /// <summary>
        /// Divides bytes by 1,000,000 rather than 1,048,576, so 2,500,000 bytes gives "2.5MB";
        /// FileInfo.Length throws if the file does not exist.
        /// </summary>
        public object getFileSize(string localPath)
        {
            FileInfo info = new FileInfo(localPath);
            return (info.Length / 1000000d).ToString("0.0") + "MB";
        }
        public object getFileName(string localPath)
        {
            // Takes the text after the last backslash; a path with no backslash is returned whole.
            return localPath.Split('\\')[localPath.Split('\\').Length - 1];
        }
        public Image getFileImage(string localPath)
        {
            try
            {
                // Any failure, such as a missing file, falls back to a bundled resource image.
                return System.Drawing.Icon.ExtractAssociatedIcon(localPath).ToBitmap();
            }
            catch (Exception ex)
            {
                return My.Resources.Resources.新建3;
            }
        }
        public string getFileDirectory(string localPath)
        {
            // Removes the file name text from the path, leaving the folder with its trailing
            // backslash: C:\a\b.zip gives C:\a\.
            return localPath.Replace(Conversions.ToString(getFileName(localPath)), "");
        }

        private void Item_MouseLeave(object sender, EventArgs e)
        {
            SetLeaveColor();
        }

        private void SetLeaveColor()
        {
            BackColor = Color.Transparent;
        }

        private void Item_MouseEnter(object sender, MouseEventArgs e)
        {
            SetEnterColor();
        }

        private void SetEnterColor()
        {
            BackColor = Color.FromArgb(224, 224, 224);
        }

        private void Item_MouseDown(object sender, DuiMouseEventArgs e)
        {
            SetDownColor();
        }

        private void SetDownColor()
        {
            BackColor = Color.Silver;
        }

        private void Item_MouseUp(object sender, DuiMouseEventArgs e)
        {
            SetUpColor();
        }

        private void SetUpColor()
        {
            BackColor = Color.FromArgb(224, 224, 224);
        }

        private void openBtn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            OpenFile();
        }

        private void OpenFile()
        {
            try
            {
                // Tag holds the file path; it opens with its associated program.
                System.Diagnostics.Process.Start((string)Tag);
            }
            catch (Exception ex)
            {
                // Any failure to start the file, including a deleted path, ends in this modal
                // prompt instead of an exception.
                My.MyProject.Forms.Form_提示框.Text = "文件已删除";
                My.MyProject.Forms.Form_提示框.ShowDialog();
            }
        }

        private void openDir_MouseClick(object sender, DuiMouseEventArgs e)
        {
            OpenDirectory();
        }

        private void OpenDirectory()
        {
            // Quotes are stripped from the path before it is wrapped in quotes, so /select
            // receives one quoted argument and Explorer opens the folder with the file
            // highlighted.
            System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + this.Tag.ToString().Replace("\"", "") + "\"");
        }

        private void CloseBtn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            DeleteRecord();
        }

        private void DeleteRecord()
        {
            long id;
            // The record is deleted only when sqlid parses as a long, and the id is written back
            // from that number, so only digits reach the SQL text; the download manager list is
            // refreshed either way.
            if (long.TryParse(this.sqlid, out id))
                mode_sqlite.setSQLite("delete from data_download where id=" + id.ToString());
            My.MyProject.Forms.Form_下载管理.refreshALL();
        }

        private void Item_Load(object sender, EventArgs e)
        {
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            // Right-aligns the buttons with a right margin equal to CloseBtn.Top and 8-pixel gaps.
            // At the designer width 492: CloseBtn.Left = 492-20-15 = 457, openDir.Left = 457-78-8
            // = 371, openBtn.Left = 371-46-8 = 317.
            CloseBtn.Left = Width - CloseBtn.Width - CloseBtn.Top;
            openDir.Left = CloseBtn.Left - openDir.Width - 8;
            openBtn.Left = openDir.Left - openBtn.Width - 8;
        }

        private void Item_SizeChanged(object sender, EventArgs e)
        {
            RelayoutButtons();
        }

        private void RelayoutButtons()
        {
            CloseBtn.Left = Width - CloseBtn.Width - CloseBtn.Top;
            openDir.Left = CloseBtn.Left - openDir.Width - 8;
            openBtn.Left = openDir.Left - openBtn.Width - 8;
        }

        private void Item_SizeChangedResize(object sender, EventArgs e)
        {
            resizeAll();
        }
    }
}
