using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using 游隼浏览器.DSkinChrome.ChromeTab;
using DSkin.Forms;
using Xilium.CefGlue.Demo.Browser;

namespace 游隼浏览器
{
    public partial class 主程序 : DSkinForm
    {
        private delegate void setRichTexBox(Image image);

        internal sealed partial class bl
        {
            [SpecialName]
            internal void ty()
            {
                bm state = default(bm);
                IEnumerator e = default(IEnumerator);
                // Nested state object for ty. It starts with no image and points back to this
                // instance so ub can reach tw.
                state = new bm(state);
                state.ua = this;
                state.tz = null;

                PictureBox p = new PictureBox();
                p.Load(tv);
                // Only an image that loaded non-null is saved and applied. Otherwise the user gets
                // a message box and nothing changes.
                bool fp = ((object)p.Image) == ((object)null);
                if (fp)
                {
                    Interaction.MsgBox("图片不可用", MsgBoxStyle.OkOnly, null);
                }
                else
                {
                    state.tz = p.Image;

                    try
                    {
                        // Any earlier bkg.png is removed first. A failed delete, such as when the
                        // file does not exist, is ignored.
                        My.MyProject.Computer.FileSystem.DeleteFile(Application.StartupPath + "\\bkg.png");

                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Exception ex2 = ex;
                        ProjectData.ClearProjectError();
                    }


                    try
                    {
                        p.Image.Save(Application.StartupPath + "\\bkg.png");

                        // Both the local file path and the source tv are stored, so later new-tab
                        // loads can rebuild the background from the saved bkgUrl.
                        Interaction.SaveSetting("ysbrowser", "setting", "bkgPath", Application.StartupPath + "\\bkg.png");
                        Interaction.SaveSetting("ysbrowser", "setting", "bkgUrl", tv);

                        try
                        {
                            e = tw.ChromeTab.ChromeTabItems.GetEnumerator();
                            while (e.MoveNext())
                            {
                                ChromeTabItem item = (ChromeTabItem)e.Current;
                                // Only tabs whose main-frame URL contains the new-tab page path
                                // are reloaded. Other pages keep their content.
                                bool fp4 = (Strings.InStr(item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, "browser_pc/newtab.php", CompareMethod.Binary) > 0);
                                if (fp4)
                                {
                                    string fp2 = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
                                    string b = fp2;
                                    // A blank or whitespace bkgUrl loads the plain home page.
                                    // Otherwise the value is appended as ?bkg=, for example
                                    // homePage + "?bkg=" + the stored URL.
                                    bool fp3 = (Operators.CompareString(Strings.Trim(b), "", false) == 0);
                                    if (fp3)
                                    {
                                        item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(tw.homePage);
                                    }
                                    else
                                    {
                                        item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(tw.homePage + "?bkg=" + Uri.EscapeDataString(b));
                                    }
                                }
                            }
                        }
                        finally
                        {
                            if (e is IDisposable)
                                (e as IDisposable).Dispose();
                        }


                    }
                    catch (Exception ex3)
                    {
                        ProjectData.SetProjectError(ex3);
                        Exception ex4 = ex3;
                        ProjectData.ClearProjectError();
                    }

                    // Invoke runs ub on the thread that owns tw, since the form's background may
                    // only be changed there. It returns only after ub finishes.
                    tw.Invoke(new g(state.ub));
                    p.Dispose();
                }
            }
        }

        internal sealed class bm
        {
            public Image tz;
            public bl ua;

            /// <summary>
            /// Copies only tz. The back reference ua must be set by the caller.
            /// </summary>
            public bm(bm source)
            {
                if (source != null)
                {
                    tz = source.tz;
                }
            }
            [SpecialName]
            internal void ub()
            {
                // Clearing first makes the setter see a change even when tz is the same object as
                // before, so the form repaints.
                ua.tw.BackgroundImage = null;
                ua.tw.BackgroundImage = tz;
            }
        }

        internal sealed class bn
        {
            public Array uc;
            public FolderBrowserDialog ud;

            public bn(bn source)
            {
                if (source != null)
                {
                    uc = source.uc;
                    ud = source.ud;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void ue(object sender, EventArgs e)
            {
                uf();
            }

            [SpecialName]
            internal void uf()
            {
                // Highest index of uc. An empty array gives -1, so nothing is saved but the
                // completion dialog still shows.
                int fd = (checked(uc.Length - 1));
                int i = 0;
                for (; i <= fd; i = checked(i + 1))
                {
                    // uc is an untyped Array, so each entry is read by late binding and turned
                    // into a URL string.
                    Image img = mod_WebPic.getdImageFromUrl(Conversions.ToString(NewLateBinding.LateIndexGet(uc, new object[] { i }, null)));
                    // Files are named by position, so three URLs give 0.jpg, 1.jpg and 2.jpg.
                    // Existing files with those names are overwritten.
                    img.Save(ud.SelectedPath + "\\" + i.ToString() + ".jpg");
                    img.Dispose();
                }
                My.MyProject.Forms.Form_提示框.content = "保存完成~";
                My.MyProject.Forms.Form_提示框.ShowDialog();
            }
        }


        internal sealed class bo
        {
            public 网址框 ug;
            public 控制栏 uh;
            public ChromeTabItem ui;
            public aq uj;

            /// <summary>
            /// uj is not copied and must be set before uk, ul or um run.
            /// </summary>
            public bo(bo source)
            {
                if ((source != null))
                {
                    ug = source.ug;
                    uh = source.uh;
                    ui = source.ui;
                }
            }
            [SpecialName]
            internal void uk()
            {
                ug.Dock = DockStyle.Fill;
                // The panel is cleared so this address bar becomes its only child.
                uj.pn.网址框Panel.Controls.Clear();
                ug.Parent = uj.pn.网址框Panel;
                ug.BringToFront();
                uj.pn.网址框Panel.Refresh();
            }

            [SpecialName]
            internal void ul()
            {
                // Same as uk: the control bar replaces whatever the panel held.
                uj.pn.Panel控制栏.Controls.Clear();
                uj.pn.Panel控制栏.Controls.Add(uh);
                uh.BringToFront();
                uj.pn.Panel控制栏.Refresh();
            }

            [SpecialName]
            internal void um()
            {
                uj.pn.ChromeTab.ChromeTabItems.Add(ui);
            }
        }

        [Serializable()]
        internal sealed class bp
        {
            /// <summary>
            /// Single shared instance. The static fields below cache handlers bound to it.
            /// </summary>
            public static readonly 主程序.bp un = new 主程序.bp();
            public static EventHandler<LoadErrorEventArgs> uo;
            public static EventHandler up;
            public static EventHandler uq;
            public static EventHandler ur;
            public static EventHandler us;
            public static EventHandler<BeforeDownloadEventArgs> ut;

            [SpecialName]
            internal void uu(object s1, LoadErrorEventArgs e1)
            {
             
            }

            [SpecialName]
            internal void uv(object s2, EventArgs e2)
            {
                // The sender must be a ToolStripMenuItem whose Tag holds the text to copy.
                Clipboard.SetText(Conversions.ToString(((ToolStripMenuItem)s2).Tag));
            }

            [SpecialName]
            internal void uw(object s2, EventArgs e2)
            {
                bi state = new bi(null);
                state.tl = s2;
                state.tm = new SaveFileDialog();
                bool fp2 = (state.tm.ShowDialog() == DialogResult.OK);
                if (fp2)
                {
                    // The save work starts on a separate thread only after OK with a non-empty
                    // file name.
                    bool fp = (Operators.CompareString(state.tm.FileName, "", false) != 0);
                    if (fp)
                    {
                        功能函数_新_.MyThread(new EventHandler(state.tn));
                    }
                }
            }

            [SpecialName]
            internal void ux(object s2, EventArgs e2)
            {
                Clipboard.SetText(Conversions.ToString(((ToolStripMenuItem)s2).Tag));
            }

            [SpecialName]
            internal void uy(object s2, EventArgs e2)
            {
                Clipboard.SetText(Conversions.ToString(((ToolStripMenuItem)s2).Tag));
            }

            [SpecialName]
            internal void uz(object s1, BeforeDownloadEventArgs e1)
            {
                try
                {
                    // Fills the download form with the item URL, the suggested file name and the
                    // desktop folder as the default target.
                    My.MyProject.Forms.form_新建下载.DuiTextBox1.Text = e1.downloadItem.Url;


                    My.MyProject.Forms.form_新建下载.DuiTextBox2.Text = e1.suggestedName;


                    My.MyProject.Forms.form_新建下载.DuiTextBox3.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                    My.MyProject.Forms.form_新建下载.BringToFront();
                    My.MyProject.Forms.form_新建下载.Show();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    // Any failure while filling the form shows its message in the prompt form.
                    My.MyProject.Forms.Form_提示框.Text = ex2.Message.ToString();
                    My.MyProject.Forms.Form_提示框.ShowDialog();
                    ProjectData.ClearProjectError();
                }
            }
        }

        internal sealed class bq
        {
            public string va;
            public string vb;
            [SpecialName]
            [DebuggerHidden()]
            internal void vc(object sender, EventArgs e)
            {
                vd();
            }

            [SpecialName]
            internal void vd()
            {
                mod_恢复记录.恢复add(va, vb);
            }
        }
        internal sealed class br
        {
            public int ve;
            public 主程序 vf;
            public br(br source)
            {
                if (source != null)
                {
                    ve = source.ve;
                }
            }
            [SpecialName]
            internal void vg()
            {
                // ve = 1 passes 1 to setUIFaver. Any other value, 0 or 2 for example, passes 0.
                bool fp = (ve == 1);
                if (fp)
                {
                    vf.ChromeTab.SelectedItem.cefBrowser.ChromeTabItem.网址框.setUIFaver(1);
                }
                else
                {
                    vf.ChromeTab.SelectedItem.cefBrowser.ChromeTabItem.网址框.setUIFaver(0);
                }
            }



        }

    }
}
