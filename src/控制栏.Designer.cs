using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器
{
    [DesignerGenerated()]
    public partial class 控制栏 : DSkin.Controls.DSkinUserControl
    {

        // UserControl 重写释放方法，以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // 组件设计器所必需的
        private IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(控制栏));
            this.Back = new 按钮();
            this.tohome = new 按钮();
            this.Fresh = new 按钮();
            this.Forward = new 按钮();
            this.viewbook = new 按钮();
            this.restore = new 按钮2();
            this.SuspendLayout();
            // 
            // Back
            // 
            this.Back._cursor = System.Windows.Forms.Cursors.Default;
            this.Back._hoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Back._Hoverpic = (Image)resources.GetObject("Back._Hoverpic");
            this.Back._offset = new System.Drawing.Point(0, 0);
            this.Back._pic = (Image)resources.GetObject("Back._pic");
            this.Back._PressColor = System.Drawing.Color.Silver;
            this.Back._ratio = 0;
            this.Back.BackColor = System.Drawing.Color.Transparent;
            this.Back.BitmapCache = false;
            this.Back.Location = new System.Drawing.Point(0, 1);
            this.Back.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(35, 35);
            this.Back.TabIndex = 71;
            // 
            // tohome
            // 
            this.tohome._cursor = System.Windows.Forms.Cursors.Default;
            this.tohome._hoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tohome._Hoverpic = (Image)resources.GetObject("tohome._Hoverpic");
            this.tohome._offset = new System.Drawing.Point(0, -1);
            this.tohome._pic = (Image)resources.GetObject("tohome._pic");
            this.tohome._PressColor = System.Drawing.Color.Silver;
            this.tohome._ratio = 0;
            this.tohome.BackColor = System.Drawing.Color.Transparent;
            this.tohome.BitmapCache = false;
            this.tohome.Location = new System.Drawing.Point(104, 1);
            this.tohome.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tohome.Name = "tohome";
            this.tohome.Size = new System.Drawing.Size(35, 35);
            this.tohome.TabIndex = 72;
            // 
            // Fresh
            // 
            this.Fresh._cursor = System.Windows.Forms.Cursors.Default;
            this.Fresh._hoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Fresh._Hoverpic = (Image)resources.GetObject("Fresh._Hoverpic");
            this.Fresh._offset = new System.Drawing.Point(0, 0);
            this.Fresh._pic = (Image)resources.GetObject("Fresh._pic");
            this.Fresh._PressColor = System.Drawing.Color.Silver;
            this.Fresh._ratio = 0;
            this.Fresh.BackColor = System.Drawing.Color.Transparent;
            this.Fresh.BitmapCache = false;
            this.Fresh.Location = new System.Drawing.Point(70, 1);
            this.Fresh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Fresh.Name = "Fresh";
            this.Fresh.Size = new System.Drawing.Size(35, 35);
            this.Fresh.TabIndex = 73;
            // 
            // Forward
            // 
            this.Forward._cursor = System.Windows.Forms.Cursors.Default;
            this.Forward._hoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Forward._Hoverpic = (Image)resources.GetObject("Forward._Hoverpic");
            this.Forward._offset = new System.Drawing.Point(0, 0);
            this.Forward._pic = (Image)resources.GetObject("Forward._pic");
            this.Forward._PressColor = System.Drawing.Color.Silver;
            this.Forward._ratio = 0;
            this.Forward.BackColor = System.Drawing.Color.Transparent;
            this.Forward.BitmapCache = false;
            this.Forward.Location = new System.Drawing.Point(35, 1);
            this.Forward.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Forward.Name = "Forward";
            this.Forward.Size = new System.Drawing.Size(35, 35);
            this.Forward.TabIndex = 74;
            // 
            // viewbook
            // 
            this.viewbook._cursor = System.Windows.Forms.Cursors.Default;
            this.viewbook._hoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.viewbook._Hoverpic = (Image)resources.GetObject("viewbook._Hoverpic");
            this.viewbook._offset = new System.Drawing.Point(0, -1);
            this.viewbook._pic = (Image)resources.GetObject("viewbook._pic");
            this.viewbook._PressColor = System.Drawing.Color.Silver;
            this.viewbook._ratio = 0;
            this.viewbook.BackColor = System.Drawing.Color.Transparent;
            this.viewbook.BitmapCache = false;
            this.viewbook.Location = new System.Drawing.Point(140, 1);
            this.viewbook.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.viewbook.Name = "viewbook";
            this.viewbook.Size = new System.Drawing.Size(35, 35);
            this.viewbook.TabIndex = 72;
            // 
            // restore
            // 
            this.restore._cursor = System.Windows.Forms.Cursors.Default;
            this.restore._hoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.restore._Hoverpic = (Image)resources.GetObject("restore._Hoverpic");
            this.restore._offset = new System.Drawing.Point(0, 0);
            this.restore._offset2 = new System.Drawing.Point(0, 0);
            this.restore._pic = (Image)resources.GetObject("restore._pic");
            this.restore._PressColor = System.Drawing.Color.Silver;
            this.restore._ratio = 0;
            this.restore.BackColor = System.Drawing.Color.Transparent;
            this.restore.BitmapCache = false;
            this.restore.Location = new System.Drawing.Point(175, 0);
            this.restore.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.restore.Name = "restore";
            this.restore.Size = new System.Drawing.Size(48, 35);
            this.restore.TabIndex = 75;
            // 
            // 控制栏
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None; // laid out for 宋体; where it is missing, scaling by the stand-in font pushes buttons out
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.restore);
            this.Controls.Add(this.Back);
            this.Controls.Add(this.viewbook);
            this.Controls.Add(this.tohome);
            this.Controls.Add(this.Fresh);
            this.Controls.Add(this.Forward);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "控制栏";
            this.Size = new System.Drawing.Size(233, 37);
            this.ResumeLayout(false);
        }

        private 按钮 _Back;

        internal virtual 按钮 Back
        {
            get
            {
                return _Back;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value_myClick = this.Back_myClick;
                if (_Back != null)
                {
                    _Back.myClick -= value_myClick;
                }

                _Back = value;
                if (_Back != null)
                {
                    _Back.myClick += value_myClick;
                }
            }
        }

        private 按钮 _tohome;

        internal virtual 按钮 tohome
        {
            get
            {
                return _tohome;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value_myClick = this.tohome_myClick;
                if (_tohome != null)
                {
                    _tohome.myClick -= value_myClick;
                }

                _tohome = value;
                if (_tohome != null)
                {
                    _tohome.myClick += value_myClick;
                }
            }
        }

        private 按钮 _Fresh;

        internal virtual 按钮 Fresh
        {
            get
            {
                return _Fresh;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value_myClick = this.Fresh_myClick;
                if (_Fresh != null)
                {
                    _Fresh.myClick -= value_myClick;
                }

                _Fresh = value;
                if (_Fresh != null)
                {
                    _Fresh.myClick += value_myClick;
                }
            }
        }

        private 按钮 _Forward;

        internal virtual 按钮 Forward
        {
            get
            {
                return _Forward;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value_myClick = this.Forward_myClick;
                if (_Forward != null)
                {
                    _Forward.myClick -= value_myClick;
                }

                _Forward = value;
                if (_Forward != null)
                {
                    _Forward.myClick += value_myClick;
                }
            }
        }

        private 按钮 _viewbook;

        internal virtual 按钮 viewbook
        {
            get
            {
                return _viewbook;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value_myClick = this.viewbook_myClick;
                if (_viewbook != null)
                {
                    _viewbook.myClick -= value_myClick;
                }

                _viewbook = value;
                if (_viewbook != null)
                {
                    _viewbook.myClick += value_myClick;
                }
            }
        }

        private 按钮2 _restore;

        internal virtual 按钮2 restore
        {
            get
            {
                return _restore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮2.myClickEventHandler value_myClick = this.restore_myClick;
                按钮2.myClick2EventHandler value_myClick2 = restore_myClick2;
                if (_restore != null)
                {
                    _restore.myClick -= value_myClick;
                    _restore.myClick2 -= value_myClick2;
                }

                _restore = value;
                if (_restore != null)
                {
                    _restore.myClick += value_myClick;
                    _restore.myClick2 += value_myClick2;
                }
            }
        }

        public 主程序 form;
        public 网址框 网址框;
        public int isAddHandler;
        public 控制栏(主程序 主程序)
        {
            Load += 控制栏_Load;
            isAddHandler = 0;
            InitializeComponent();
            form = 主程序;
        }

        private void Back_myClick()
        {
            if (网址框.browser is object && (!(网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)))
            {
                网址框.browser.Browser_WebBrowser.CefBrowser.GoBack();
            }
        }

        private void tohome_myClick()
        {
            string st = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
            if (Strings.Trim(st) == "")
            {
                if (网址框.browser is object && (!(网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)))
                {
                    网址框.browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(form.homePage);
                }
            }
            else if (网址框.browser is object && (!(网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)))
            {
                网址框.browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(form.homePage + "?bkg=" + st);
            }
        }

        private void Forward_myClick()
        {
            if (网址框.browser is object && (!(网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)))
            {
                网址框.browser.Browser_WebBrowser.CefBrowser.GoForward();
            }
        }

        private void Fresh_myClick()
        {
            if (网址框.browser is object && (!(网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)))
            {
                网址框.browser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
            }
        }

        private void viewbook_myClick()
        {
            if (!form.form_收藏管理.Visible)
            {
                form.form_收藏管理.Show(form.遮罩层);
                form.form_收藏管理.BringToFront();
                form.form_收藏管理.Left = form.Left;
                form.form_收藏管理.Top = form.Top + form.FavorBar1.Top + form.FavorBar1.Height;
                form.form_收藏管理.Height = form.Height - form.FavorBar1.Top - form.FavorBar1.Height;
                form.form_收藏管理.refreshALL();
            }
            else
            {
                form.form_收藏管理.Visible = false;
            }
        }

        private void restore_myClick()
        {
            form.打开恢复页面();
        }

        private void 控制栏_Load(object sender, EventArgs e)
        {
        }

        private void restore_myClick2()
        {
            try
            {
                form.恢复记录菜单.Items.Clear();

                var sql = mod_恢复记录.恢复get();
                while (sql.Read())
                {
                    var img2 = mod_WebPic.getCacheImage(sql["url"].ToString());
                    var time1 = Conversions.ToString(功能函数_新_.toPC(sql["time"].ToString()));
                    form.恢复记录菜单.Items.Add(sql["name"].ToString() + "   (" + time1 + ")", img2, restoreItem_Click).Tag = sql["id"].ToString() + "[]" + sql["url"].ToString();
                }

                功能函数_新_.init菜单(form.恢复记录菜单, false, true, 210);
                form.恢复记录菜单.Show(restore, new Point(0, restore.Height));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void restoreItem_Click(object sender, EventArgs e)
        {
            var s = (ToolStripMenuItem)sender;
            var b = Strings.Split(Conversions.ToString(s.Tag), "[]");
            mod_恢复记录.恢复del(b[1]);
            form.Newtab(b[1]);
        }
    }
}
