/*
 * Keeps the download window's list in step with the data_download table and with the transfers
 * that are running. startDownload adds a 下载中item row and runs a WebClient download; when it ends,
 * a finished download is written to the table, the row is removed, and the list is reloaded.
 * Reloads clear every finished 下载item row, read the whole table on a worker thread and add rows
 * back on the UI thread, optionally keeping only names that contain the search text. Both reload
 * paths lock DSkinListBox1, so two reloads never run at once.
 */
using DSkin.DirectUI;
using ImageTool;
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;
using System.Windows.Forms;

using DSkin;
using DSkin.Controls;
using DSkin.Forms;
using DSkin.Core.Win32;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
namespace 游隼浏览器
{
	public partial class Form_下载管理 : class_form
	{
		/// <summary>
		/// Raised once per started download and lowered when one completes or when the user
		/// declines the name prompt; its value decides 公共变量.isDownloading when a download ends.
		/// </summary>
		public int DownloadingCount;
		/// <summary>
		/// The Load and VisibleChanged handlers are attached before InitializeComponent, so they
		/// are already in place when the controls are created.
		/// </summary>
		public Form_下载管理()
		{
			Load += Form_下载管理_Load;
			VisibleChanged += Form_下载管理_VisibleChanged;
			DownloadingCount = 0;
			// 此调用是设计器所必需的。
			InitializeComponent();
			ShowInTaskbar = true;
		}

		/// <summary>
		/// Tints the two button images, adds a second VisibleChanged handler that centres the title
		/// and reloads the list, then sets the close style.
		/// </summary>
		private void Form_下载管理_Load(object sender, EventArgs e)
		{
			DSkinButton2.Image = ImageTool.ImageTool.颜色叠加(DSkinButton2.Image, Color.ForestGreen, 255); //着色
			DSkinButton1.Image = ImageTool.ImageTool.颜色叠加(DSkinButton1.Image, Color.Orange, 255); //着色
			ShowInTaskbar = true;
			VisibleChanged += Form_下载管理_VisibleChanged_Refresh;
			_changeCloseStyle(2);
		}

		/// <summary>
		/// Hands RefreshAllThread to 功能函数_新_.MyThread and returns null at once without waiting for
		/// the reload.
		/// </summary>
		public object refreshALL()
		{
			功能函数_新_.MyThread(new EventHandler(RefreshAllThread));
			return default;
		}

		/// <summary>
		/// Returns null on every path; the transfer goes on after the call returns.
		/// </summary>
		public object startDownload(string url, string localPath)
		{
			DownloadingCount += 1;
			var TempItem = new 下载中item();
			TempItem.Text.Text = Conversions.ToString(getFileName(localPath));

			// Dir returns an empty string when no file matches, so this branch runs only when the
			// target already exists.
			if (Operators.CompareString(Microsoft.VisualBasic.FileSystem.Dir(localPath), "", false) != 0)
			{
				string tempDir = getFileDirectory(localPath);
				int rand = 功能函数_新_.toUnix(DateAndTime.Now);
				// getFileDirectory keeps the trailing backslash, so "C:\d\a.zip" becomes
				// "C:\d\<number>_a.zip", where the number comes from 功能函数_新_.toUnix of the current
				// time.
				localPath = tempDir + rand.ToString() + "_" + TempItem.Text.Text;
				TempItem.Text.Text = Conversions.ToString(getFileName(localPath));
				My.MyProject.Forms.Form_询问框.content = "已存在同名文件，是否覆盖？";
				// Only OK carries on, using the renamed path; any other result undoes the count
				// and adds no row.
				if (My.MyProject.Forms.Form_询问框.ShowDialog() != DialogResult.OK)
				{
					DownloadingCount -= 1;
					return null;
				}
			}

			TempItem.Icon.Image = null;

			// Takes the text after the last dot: "a.tar.gz" gives "gz", and a name with no dot
			// gives the whole name.
			string type = Strings.Split(TempItem.Text.Text, ".", -1, 0)[Information.UBound(Strings.Split(TempItem.Text.Text, ".", -1, 0), 1)];
			// The match is case-sensitive, so "A.ZIP" falls to the default icon.
			switch (type ?? "")
			{
				case "rar":
					{
						TempItem.Icon.Image = My.Resources.Resources.zip;
						break;
					}

				case "zip":
					{
						TempItem.Icon.Image = My.Resources.Resources.zip;
						break;
					}

				case "mp3":
					{
						TempItem.Icon.Image = My.Resources.Resources.audio;
						break;
					}

				case "jpg":
					{
						TempItem.Icon.Image = My.Resources.Resources.pic;

						break;
					}

				case "png":
					{
						TempItem.Icon.Image = My.Resources.Resources.pic;

						break;
					}

				case "gif":
					{
						TempItem.Icon.Image = My.Resources.Resources.pic;

						break;
					}

				case "pdf":
					{
						TempItem.Icon.Image = My.Resources.Resources.pdf;

						break;
					}

				case "txt":
					{
						TempItem.Icon.Image = My.Resources.Resources.text;

						break;
					}

				case "ppt":
					{
						TempItem.Icon.Image = My.Resources.Resources.ppt;

						break;
					}

				case "pptx":
					{
						TempItem.Icon.Image = My.Resources.Resources.ppt;

						break;
					}

				case "xls":
					{
						TempItem.Icon.Image = My.Resources.Resources.excel;

						break;
					}

				case "xlsx":
					{
						TempItem.Icon.Image = My.Resources.Resources.excel;

						break;
					}

				case "doc":
					{
						TempItem.Icon.Image = My.Resources.Resources.word;

						break;
					}

				case "docx":
					{
						TempItem.Icon.Image = My.Resources.Resources.word;

						break;
					}

				default:
					{
						TempItem.Icon.Image = My.Resources.Resources.exe;
						break;
					}
			}

			TempItem.Icon.BackColor = Color.Transparent;
			// Tag keeps the final local path, which the completion handler stores in the table.
			TempItem.Tag = localPath;
			TempItem.Width = DSkinListBox1.Width;
			DSkinListBox1.Items.Add(TempItem);
			公共变量.isDownloading = 1;
			var client = new WebClient();
			// A null proxy makes WebClient connect directly instead of through the system proxy
			// settings.
			client.Proxy = null;
			client.DownloadProgressChanged += delegate (object sender, System.Net.DownloadProgressChangedEventArgs e)
			{
				// Desc shows the percent with the sign in front, e.g. "%42", while sizeLabel shows
				// the raw byte count received.
				TempItem.DuiProgressBar1.Value = e.ProgressPercentage;
				TempItem.Desc.Text = "%" + e.ProgressPercentage;
				TempItem.sizeLabel.Text = Conversions.ToString(e.BytesReceived);
			};
			
			client.DownloadFileCompleted += delegate (object sender, System.ComponentModel.AsyncCompletedEventArgs e)
			{
				// Single quotes in the path are doubled so a name such as it's.zip stays inside
				// the SQL string literal. The final path held in Tag is what later listings read
				// back. A failed or cancelled download is not recorded as finished.
				if (e.Error == null && !e.Cancelled)
					mode_sqlite.setSQLite("insert into data_download(fullpath,status) values('" + Conversions.ToString(TempItem.Tag).Replace("'", "''") + "','" + "下载完成" + "')");
				// The in-progress row is removed and disposed, then the reload adds the row just
				// inserted as a finished 下载item.
				DownloadingCount -= 1;
				DSkinListBox1.Items.Remove(TempItem);
				TempItem.Dispose();
				refreshALL();
				// Still downloading while another download runs.
				公共变量.isDownloading = DownloadingCount > 0 ? 1 : 0;
			};
			// DownloadFileAsync returns at once; progress and completion arrive only through the
			// two handlers above.
			client.DownloadFileAsync(new Uri(url), localPath);
			return null;
		}

		/// <summary>
		/// Divides by 1,000,000 and keeps one decimal, so 2,500,000 bytes gives "2.5MB"; a missing
		/// or unreadable file gives "0.0MB".
		/// </summary>
		public object getFileSize(string localPath)
		{
			object size = default;
			try
			{
				var info = new System.IO.FileInfo(localPath);
				size = (info.Length / 1000000.0d).ToString("0.0") + "MB";
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				size = "0.0MB";
				ProjectData.ClearProjectError();
			}

			return size;
		}

		/// <summary>
		/// Splits on backslashes only, so "C:\d\a.zip" gives "a.zip" and a path without a backslash
		/// comes back whole.
		/// </summary>
		public object getFileName(string localPath)
		{
			return localPath.Split('\\')[Information.UBound(localPath.Split('\\'), 1)];
		}

		/// <summary>
		/// Returns the icon Windows associates with the file, or null when extraction throws, for
		/// example when the file no longer exists; callers then pick an icon by extension.
		/// </summary>
		public Image getFileImage(string localPath)
		{
			Image image = default;
			try
			{
				using (var icon = System.Drawing.Icon.ExtractAssociatedIcon(localPath))
					image = icon.ToBitmap();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				image = null;
				ProjectData.ClearProjectError();
			}

			return image;
		}

		public string getFileDirectory(string localPath)
		{
			string filename = Conversions.ToString(getFileName(localPath));
			// Removes the trailing file name and keeps the backslash, e.g. "C:\d\a.zip" gives
			// "C:\d\", so a new name can be appended directly.
			return localPath.Substring(0, localPath.Length - filename.Length);
		}

		/// <summary>
		/// Opens the new-download form without a modal wait.
		/// </summary>
		private void DSkinButton2_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.form_新建下载.Show();
		}

		/// <summary>
		/// After confirmation every table row is deleted and the list reloaded; in-progress 下载中item
		/// rows are left in place, as the reload removes only 下载item rows.
		/// </summary>
		private void DSkinButton1_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form_询问框.content = "确认清空所有下载内容？";
			if (My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK)
			{
				mode_sqlite.setSQLite("delete from data_download");
				refreshALL();

			}
		}

		/// <summary>
		/// Centres the form on the primary screen's working area: a working width of 1920 and a
		/// width of 491 give 1429 / 2 = 714.5, which Math.Round takes to the even 714.
		/// </summary>
		private void Form_下载管理_VisibleChanged(object sender, EventArgs e)
		{
			Left = (int)Math.Round((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - Width) / 2.0d);
			Top = (int)Math.Round((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - Height) / 2.0d);
		}

		/// <summary>
		/// Turning the timer off and on restarts its 200 ms interval, so a search runs only once
		/// typing has paused that long.
		/// </summary>
		private void 搜索_TextChanged(object sender, EventArgs e)
		{
			Timer1.Enabled = false;
			Timer1.Enabled = true;
		}

		/// <summary>
		/// The timer is switched off after one search, so each pause in typing gives a single
		/// reload.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			refreshALL(搜索.Text);
			Timer1.Enabled = false;
		}

		/// <summary>
		/// Blank or whitespace-only text returns without touching the list, so clearing the box
		/// leaves the last results shown.
		/// </summary>
		private void refreshALL(string text)
		{
			if (Operators.CompareString(Strings.Trim(text), "", false) == 0)
			{
				return;
			}

			// The query runs on a worker thread, so every change to the list box is passed to the
			// UI thread through Invoke; it waits for any other reload, as the two would mix rows.
			EventHandler search = (sender, e) =>
			{
				Invoke((MethodInvoker)(() =>
				{
					{
						// Only finished entries (下载item) are removed; in-progress 下载中item rows
						// stay in the list.
						// A copy is walked, as rows are removed on the way.
						var rows = new System.Collections.ArrayList(DSkinListBox1.Items).GetEnumerator();
						while (rows.MoveNext())
						{
							var TempItem = (DuiBaseControl)rows.Current;
							if (TempItem is 下载item)
							{
								DSkinListBox1.Items.Remove(TempItem);
								TempItem.Dispose();
							}
						}
					}
				}
				));
				// Reads the id, fullpath and status columns of every row; the filter is applied in
				// code, not in the query.
				SQLiteDataReader reader = mode_sqlite.getSQLite("select * from data_download");
				while (reader.Read())
				{
					var TempItem = new 下载item();
					TempItem.Width = DSkinListBox1.Width;
					var fullpath = reader["fullpath"].ToString();
					try
					{
						TempItem.Title.Text = Conversions.ToString(getFileName(fullpath));

						// InStr with compare mode 0 is a case-sensitive substring test that
						// returns 0 when the text is absent; such rows are disposed and never
						// added.
						if (Strings.InStr(Conversions.ToString(getFileName(fullpath)), text, 0) == 0)
						{
							TempItem.Dispose();
							continue;
						}

						// Gives text such as "2.5MB   -   下载完成": the size read from disk now, then
						// the stored status.
						TempItem.Miaoshu.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(getFileSize(fullpath), "   -   "), reader["status"].ToString()));
						Image img = getFileImage(fullpath);
						if (img is null)
						{
							// The extension table here is smaller than the one in startDownload;
							// anything not listed gets the _default image.
							string type = Strings.Split(fullpath, ".", -1, 0)[Information.UBound(Strings.Split(fullpath, ".", -1, 0), 1)];
							switch (type ?? "")
							{
								case "zip":
									{
										img = My.Resources.Resources.zip;
										break;
									}

								case "pdf":
									{
										img = My.Resources.Resources.pdf;
										break;
									}

								case "jpg":
									{
										img = My.Resources.Resources.pic;
										break;
									}

								case "png":
									{
										img = My.Resources.Resources.pic;
										break;
									}

								case "doc":
									{
										img = My.Resources.Resources.word;
										break;
									}

								case "mp3":
									{
										img = My.Resources.Resources.audio;
										break;
									}

								case "ppt":
									{
										img = My.Resources.Resources.ppt;
										break;
									}

								case "txt":
									{
										img = My.Resources.Resources.text;
										break;
									}

								case "avi":
									{
										img = My.Resources.Resources.video;
										break;
									}

								case "xls":
									{
										img = My.Resources.Resources.excel;
										break;
									}

								case "exe":
									{
										img = My.Resources.Resources.exe;
										break;
									}

								default:
									{
										img = My.Resources.Resources._default;
										break;
									}
							}
						}

						TempItem.Icon.Image = img;
						TempItem.Tag = fullpath;
						TempItem.sqlid = reader["id"].ToString();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
								// The exception is cleared and the item is still added below with
								// whatever fields were set before it failed.
								ProjectData.ClearProjectError();
					}

					// Not waited for: a write on the UI thread (a download ending) waits for this
					// reader, so the reader must not wait for the UI thread.
					BeginInvoke((MethodInvoker)(() => DSkinListBox1.Items.Add(TempItem)));
				}
				// Closed only after every row has been queued for adding.
				reader.Close();

				// The layout is requested once, after all rows are queued, instead of after each
				// add.
				Invoke((MethodInvoker)(() =>
				{
					DSkinListBox1.LayoutContent();
				}
				));
			};
			// The lock is taken on the worker thread, so a waiting reload blocks that thread and
			// not the UI.
			功能函数_新_.MyThread((sender, e) => { lock (DSkinListBox1) search(sender, e); });
		}

		private void DuiButton1_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
		{
			refreshALL(搜索.Text);
		}


        /// <summary>
        /// Runs on each visibility change once Load has attached it.
        /// </summary>
        private void Form_下载管理_VisibleChanged_Refresh(object sender, EventArgs e)
        {
            CenterTitleAndRefresh();
        }


        /// <summary>
        /// Centres the title label in the form width: (491 - 92) / 2 = 199.5, which rounds to 200.
        /// </summary>
        private void CenterTitleAndRefresh()
        {
            DSkinLabel1.Left = (int)Math.Round((Width - DSkinLabel1.Width) / 2.0d);
            refreshALL();
        }


        private void RefreshAllThread(object sender, EventArgs e)
        {
            // Two reloads at once (the window shown, a download ended, a search) would each clear
            // the list first and then each add every row, so each waits for the other.
            lock (DSkinListBox1)
                RefreshAllItems();
        }

        /// <summary>
        /// Same reload as the search path but with no name filter, so every table row gets a
        /// 下载item.
        /// </summary>
        private void RefreshAllItems()
        {
            // Invoke waits, so the old rows are gone before any new row is queued.
            Invoke(new MethodInvoker(RemoveDownloadedItems));
            SQLiteDataReader reader = mode_sqlite.getSQLite("select * from data_download");
            while (reader.Read())
            {
                var TempItem = new 下载item();
                TempItem.Width = DSkinListBox1.Width;
                string fullpath = reader["fullpath"].ToString();
                try
                {
                    TempItem.Title.Text = Conversions.ToString(getFileName(fullpath));
                    // Size is read from the file on disk each reload; status comes from the table.
                    TempItem.Miaoshu.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(getFileSize(fullpath), "   -   "), reader["status"].ToString()));
                    Image img = getFileImage(fullpath);
                    if (img is null)
                    {
                        string type = Strings.Split(fullpath, ".", -1, 0)[Information.UBound(Strings.Split(fullpath, ".", -1, 0), 1)];
                        switch (type ?? "")
                        {
                            case "zip":
                                {
                                    img = My.Resources.Resources.zip;
                                    break;
                                }

                            case "pdf":
                                {
                                    img = My.Resources.Resources.pdf;
                                    break;
                                }

                            case "jpg":
                                {
                                    img = My.Resources.Resources.pic;
                                    break;
                                }

                            case "png":
                                {
                                    img = My.Resources.Resources.pic;
                                    break;
                                }

                            case "doc":
                                {
                                    img = My.Resources.Resources.word;
                                    break;
                                }

                            case "mp3":
                                {
                                    img = My.Resources.Resources.audio;
                                    break;
                                }

                            case "ppt":
                                {
                                    img = My.Resources.Resources.ppt;
                                    break;
                                }

                            case "txt":
                                {
                                    img = My.Resources.Resources.text;
                                    break;
                                }

                            case "avi":
                                {
                                    img = My.Resources.Resources.video;
                                    break;
                                }

                            case "xls":
                                {
                                    img = My.Resources.Resources.excel;
                                    break;
                                }

                            case "exe":
                                {
                                    img = My.Resources.Resources.exe;
                                    break;
                                }

                            default:
                                {
                                    img = My.Resources.Resources._default;
                                    break;
                                }
                        }
                    }

                    TempItem.Icon.Image = img;
                    TempItem.Tag = fullpath;
                    // sqlid holds the table id as text for the row.
                    TempItem.sqlid = reader["id"].ToString();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }

                // Not waited for: a write on the UI thread (a download ending) waits for this
                // reader, so the reader must not wait for the UI thread.
                BeginInvoke(new MethodInvoker(() => DSkinListBox1.Items.Add(TempItem)));
            }
            reader.Close();

            // This Invoke goes through the same UI-thread queue as the earlier BeginInvoke calls,
            // so it runs after the queued adds.
            Invoke(new MethodInvoker(LayoutList));
        }


        /// <summary>
        /// Runs on the UI thread through Invoke; only finished 下载item rows are removed and
        /// disposed, never 下载中item rows.
        /// </summary>
        private void RemoveDownloadedItems()
        {
            System.Collections.IEnumerator enumerator = null;
            try
            {
                // A copy is walked, as rows are removed on the way.
                enumerator = new System.Collections.ArrayList(DSkinListBox1.Items).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    DuiBaseControl item = (DuiBaseControl)enumerator.Current;
                    if (item is 下载item)
                    {
                        DSkinListBox1.Items.Remove(item);
                        item.Dispose();
                    }
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable.
                if (enumerator is System.IDisposable)
                    (enumerator as System.IDisposable).Dispose();
            }
        }


        /// <summary>
        /// Lays out the list box once after a reload has queued its rows.
        /// </summary>
        private void LayoutList()
        {
            DSkinListBox1.LayoutContent();
        }
    }
}
