/*
 * Holds small state objects that carry data from the main form's event handlers into parameterless
 * callbacks and handlers. BackgroundSet loads an image from ImageUrl and saves it beside the
 * executable. It stores the file path and URL with Interaction.SaveSetting, reloads every open
 * new-tab page with the background URL, and then passes the image to BackgroundShow to apply on
 * the form's thread. PageImagesSave downloads a list of image URLs into a chosen folder, and
 * TabParts puts a tab's address box, control bar and item into the form. SharedHandlers holds
 * context-menu and download handlers, and ClosedTabRecord and SelectedFavouriteButtonUpdate carry
 * values for closed tabs and the favourite button.
 */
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

        internal sealed partial class BackgroundSet
        {
            [SpecialName]
            internal void SetBackground()
            {
                // Declared before the try blocks so the finally below can dispose it. It is
                // assigned only when the tab loop starts.
                IEnumerator e = null;
                // Nested state object for SetBackground. It starts with no image and points back to this
                // instance so ShowBackground can reach Owner.
                BackgroundShow state = new BackgroundShow(null);
                state.Setting = this;
                state.Image = null;

                PictureBox p = new PictureBox();
                // PictureBox.Load fetches the image synchronously from a path or URL. A failed
                // load throws out of SetBackground, because no handler surrounds this call.
                p.Load(ImageUrl);
                if (p.Image == null)
                {
                    Interaction.MsgBox("图片不可用", MsgBoxStyle.OkOnly, null);
                }
                else
                {
                    state.Image = p.Image;

                    try
                    {
                        // The previous background file is deleted first. If it is missing or
                        // locked, the exception is swallowed and the save below still runs.
                        My.MyProject.Computer.FileSystem.DeleteFile(Application.StartupPath + "\\bkg.png");

                    }
                    catch (Exception ex)
                    {
                        // SetProjectError and ClearProjectError record the exception in the Visual
                        // Basic Err object and then clear it, so the failure leaves no trace.
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }


                    try
                    {
                        p.Image.Save(Application.StartupPath + "\\bkg.png");

                        // Both the local file path and the source ImageUrl are stored, so later new-tab
                        // loads can rebuild the background from the saved bkgUrl.
                        Interaction.SaveSetting("ysbrowser", "setting", "bkgPath", Application.StartupPath + "\\bkg.png");
                        Interaction.SaveSetting("ysbrowser", "setting", "bkgUrl", ImageUrl);

                        try
                        {
                            // Each open tab is checked. Only those whose main frame URL contains
                            // the new-tab page path are reloaded, and every other tab keeps its
                            // page.
                            e = Owner.ChromeTab.ChromeTabItems.GetEnumerator();
                            while (e.MoveNext())
                            {
                                ChromeTabItem item = (ChromeTabItem)e.Current;
                                if (Strings.InStr(item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, "browser_pc/newtab.php", CompareMethod.Binary) > 0)
                                {
                                    // Reads back the value saved above, so b normally equals
                                    // ImageUrl. A blank or whitespace-only value loads the plain
                                    // home page instead.
                                    string b = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
                                    if (Operators.CompareString(Strings.Trim(b), "", false) == 0)
                                    {
                                        item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(Owner.homePage);
                                    }
                                    else
                                    {
                                        // With homePage "h" and bkgUrl "a b.png", the tab loads
                                        // "h?bkg=a%20b.png". EscapeDataString also encodes ? and
                                        // &, so the background URL cannot break the query string.
                                        item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(Owner.homePage + "?bkg=" + Uri.EscapeDataString(b));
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
                        // A failure while saving or reloading tabs skips the remaining steps of
                        // this try, but the background is still applied below.
                        ProjectData.SetProjectError(ex3);
                        ProjectData.ClearProjectError();
                    }

                    // Invoke runs ShowBackground on the thread that owns Owner, since the form's background may
                    // only be changed there. It returns only after ShowBackground finishes.
                    Owner.Invoke(new g(state.ShowBackground));
                    // Disposed only after Invoke has returned, so ShowBackground has already taken
                    // the image.
                    p.Dispose();
                }
            }
        }

        /// <summary>
        /// Carries the loaded image to the form's thread. Setting gives ShowBackground access to
        /// the form through BackgroundSet.Owner.
        /// </summary>
        internal sealed class BackgroundShow
        {
            public Image Image;
            public BackgroundSet Setting;

            /// <summary>
            /// Copies only Image. The back reference Setting must be set by the caller.
            /// </summary>
            public BackgroundShow(BackgroundShow source)
            {
                if (source != null)
                {
                    Image = source.Image;
                }
            }
            [SpecialName]
            internal void ShowBackground()
            {
                // Clearing first makes the setter see a change even when Image is the same object as
                // before, so the form repaints.
                Setting.Owner.BackgroundImage = null;
                Setting.Owner.BackgroundImage = Image;
            }
        }

        /// <summary>
        /// Pairs the list of image URLs with the folder dialog, so that SaveAll, or OnSaveAll as an
        /// EventHandler, can run after the user has picked a folder.
        /// </summary>
        internal sealed class PageImagesSave
        {
            public Array ImageUrls;
            public FolderBrowserDialog Dialog;

            /// <summary>
            /// Copies both fields. A null source leaves both fields null.
            /// </summary>
            public PageImagesSave(PageImagesSave source)
            {
                if (source != null)
                {
                    ImageUrls = source.ImageUrls;
                    Dialog = source.Dialog;
                }
            }

            [SpecialName]
            [DebuggerHidden()]
            internal void OnSaveAll(object sender, EventArgs e)
            {
                SaveAll();
            }

            [SpecialName]
            internal void SaveAll()
            {
                // An empty array saves nothing, but the completion dialog still shows.
                for (int i = 0; i < ImageUrls.Length; i++)
                {
                    // ImageUrls is an untyped Array, so each entry is turned into a URL string.
                    Image img = mod_WebPic.getdImageFromUrl(Conversions.ToString(ImageUrls.GetValue(i)));
                    // Files are named by their index in the chosen folder. Three URLs give 0.jpg,
                    // 1.jpg and 2.jpg.
                    img.Save(Dialog.SelectedPath + "\\" + i.ToString() + ".jpg");
                    // Each image is disposed right after it is saved, so only one downloaded image
                    // is held at a time.
                    img.Dispose();
                }
                My.MyProject.Forms.Form_提示框.content = "保存完成~";
                // The prompt is modal, so this call returns only when the user closes it.
                My.MyProject.Forms.Form_提示框.ShowDialog();
            }
        }


        /// <summary>
        /// Holds a tab's address box, control bar and tab item, so each step of showing a tab can
        /// be called without arguments.
        /// </summary>
        internal sealed class TabParts
        {
            public 网址框 AddressBox;
            public 控制栏 ControlBar;
            public ChromeTabItem Item;
            public TabState Tab;

            /// <summary>
            /// Tab is not copied and must be set before ShowAddressBox, ShowControlBar or AddItem run.
            /// </summary>
            public TabParts(TabParts source)
            {
                if ((source != null))
                {
                    AddressBox = source.AddressBox;
                    ControlBar = source.ControlBar;
                    Item = source.Item;
                }
            }
            [SpecialName]
            internal void ShowAddressBox()
            {
                AddressBox.Dock = DockStyle.Fill;
                // Clearing first leaves the new address box as the panel's only child.
                // Controls.Clear removes the previous box but does not dispose it.
                Tab.Owner.网址框Panel.Controls.Clear();
                // Setting Parent adds the box to the panel's Controls, where Dock Fill sizes it to
                // the panel.
                AddressBox.Parent = Tab.Owner.网址框Panel;
                AddressBox.BringToFront();
                Tab.Owner.网址框Panel.Refresh();
            }

            [SpecialName]
            internal void ShowControlBar()
            {
                // Same as ShowAddressBox: the control bar replaces whatever the panel held.
                Tab.Owner.Panel控制栏.Controls.Clear();
                Tab.Owner.Panel控制栏.Controls.Add(ControlBar);
                ControlBar.BringToFront();
                Tab.Owner.Panel控制栏.Refresh();
            }

            [SpecialName]
            internal void AddItem()
            {
                // Adding the item to the collection puts the tab into the tab strip.
                Tab.Owner.ChromeTab.ChromeTabItems.Add(Item);
            }
        }

        /// <summary>
        /// Handlers that keep no per-call state, reached through the single static Instance. The
        /// static delegate fields have the signatures of these handlers.
        /// </summary>
        [Serializable()]
        internal sealed class SharedHandlers
        {
            public static readonly 主程序.SharedHandlers Instance = new 主程序.SharedHandlers();
            public static EventHandler<LoadErrorEventArgs> LoadErrorCall;
            public static EventHandler CopyLinkCall;
            public static EventHandler SaveImageCall;
            public static EventHandler CopyImageAddressCall;
            public static EventHandler CopyTextCall;
            public static EventHandler<BeforeDownloadEventArgs> BeforeDownloadCall;

            /// <summary>
            /// Takes no action, so page load errors pass without any response.
            /// </summary>
            [SpecialName]
            internal void OnLoadError(object sender, LoadErrorEventArgs e)
            {
             
            }

            [SpecialName]
            internal void CopyLinkAddress(object s2, EventArgs e2)
            {
                // The clicked menu item's Tag holds the link address. The cast throws if sender is
                // not a ToolStripMenuItem, and Clipboard.SetText throws on an empty string.
                Clipboard.SetText(Conversions.ToString(((ToolStripMenuItem)s2).Tag));
            }

            [SpecialName]
            internal void SaveImageAs(object sender, EventArgs e)
            {
                // The clicked item and a new save dialog are kept on a state object, and its
                // OnSave method is later handed to 功能函数_新_.MyThread.
                ImageMenuItemSave state = new ImageMenuItemSave(null);
                state.MenuItem = sender;
                state.Dialog = new SaveFileDialog();
                if (state.Dialog.ShowDialog() == DialogResult.OK)
                {
                    // An OK result with an empty file name starts nothing.
                    if (Operators.CompareString(state.Dialog.FileName, "", false) != 0)
                    {
                        功能函数_新_.MyThread(new EventHandler(state.OnSave));
                    }
                }
            }

            [SpecialName]
            internal void CopyImageAddress(object sender, EventArgs e)
            {
                // Works like CopyLinkAddress: the image address is read from the menu item's Tag.
                Clipboard.SetText(Conversions.ToString(((ToolStripMenuItem)sender).Tag));
            }

            [SpecialName]
            internal void CopySelectedText(object sender, EventArgs e)
            {
                // The selected text also arrives through the menu item's Tag, not from the page.
                Clipboard.SetText(Conversions.ToString(((ToolStripMenuItem)sender).Tag));
            }

            [SpecialName]
            internal void OnBeforeDownload(object sender, BeforeDownloadEventArgs e)
            {
                try
                {
                    // Fills the download form with the URL, the suggested file name and the
                    // desktop as the target folder. It then shows the form without blocking.
                    My.MyProject.Forms.form_新建下载.DuiTextBox1.Text = e.downloadItem.Url;


                    My.MyProject.Forms.form_新建下载.DuiTextBox2.Text = e.suggestedName;


                    My.MyProject.Forms.form_新建下载.DuiTextBox3.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                    My.MyProject.Forms.form_新建下载.BringToFront();
                    My.MyProject.Forms.form_新建下载.Show();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    // Any failure while filling the form shows its message in the prompt form.
                    My.MyProject.Forms.Form_提示框.Text = ex.Message.ToString();
                    My.MyProject.Forms.Form_提示框.ShowDialog();
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Records a closed tab's URL and title, so that RecordClosed can pass them to 恢复add when
        /// the event fires.
        /// </summary>
        internal sealed class ClosedTabRecord
        {
            public string Url;
            public string Title;
            [SpecialName]
            [DebuggerHidden()]
            internal void OnRecordClosed(object sender, EventArgs e)
            {
                RecordClosed();
            }

            [SpecialName]
            internal void RecordClosed()
            {
                mod_恢复记录.恢复add(Url, Title);
            }
        }
        /// <summary>
        /// Applies a favourite flag to the address box of the selected tab. The copy constructor
        /// copies IsFavourite but not Owner, so the caller must set Owner.
        /// </summary>
        internal sealed class SelectedFavouriteButtonUpdate
        {
            public int IsFavourite;
            public 主程序 Owner;
            public SelectedFavouriteButtonUpdate(SelectedFavouriteButtonUpdate source)
            {
                if (source != null)
                {
                    IsFavourite = source.IsFavourite;
                }
            }
            [SpecialName]
            internal void SetFavouriteButton()
            {
                // IsFavourite = 1 passes 1 to setUIFaver. Any other value, 0 or 2 for example, passes 0.
                if (IsFavourite == 1)
                {
                    // Acts on whichever tab is selected when this runs. That is not necessarily
                    // the tab the flag was computed for.
                    Owner.ChromeTab.SelectedItem.cefBrowser.ChromeTabItem.网址框.setUIFaver(1);
                }
                else
                {
                    Owner.ChromeTab.SelectedItem.cefBrowser.ChromeTabItem.网址框.setUIFaver(0);
                }
            }



        }

    }
}
