/*
 * Exposes the form's child controls and menu items as properties backed by private fields, which
 * hold the actual instances. Every setter is marked Synchronized, so an assignment locks on the
 * form instance, while getters read the field without locking. Setters for controls with events
 * follow a fixed sequence: unsubscribe the form's handler from the instance being replaced, store
 * the new value, then subscribe the handler to it. Reassigning a property therefore moves the
 * wiring instead of duplicating it, and assigning null leaves nothing subscribed. Properties
 * without event wiring simply store and return their field.
 */
using DSkin;
using DSkin.Controls;
using DSkin.Forms;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xilium.CefGlue;

namespace 游隼浏览器
{
	public partial class 主程序 : DSkinForm
	{
		/// <summary>
		/// Plain pass-through property. The setter only stores the panel, so replacing it attaches
		/// no handlers to the new instance.
		/// </summary>
		internal virtual DSkinPanel panel1
		{
			get
			{
				return this._panel1;
			}
			// Synchronized locks on the form instance while the setter runs. The getter above
			// takes no lock, so a read can overlap an assignment happening on another thread.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._panel1 = value;
			}
		}

		internal virtual DSkinChrome.ChromeTab.ChromeTab ChromeTab
		{
			get
			{
				return this._ChromeTab;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ChromeTab = value;
			}
		}

		internal virtual 按钮 按钮1
		{
			get
			{
				return this._按钮1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A fresh delegate is built on each call. Removing it still detaches the earlier
				// subscription because delegates to the same method on the same target compare
				// equal.
				按钮.myClickEventHandler handler = new 按钮.myClickEventHandler(this.按钮1_myClick);
				// The null check covers the first assignment, when no instance has been stored
				// yet. It also lets null be assigned later just to drop the subscription.
				bool isSet = this._按钮1 != null;
				if (isSet)
				{
					// Detaching from the outgoing instance before the field is overwritten stops
					// the old control from still invoking 按钮1_myClick after it has been replaced.
					this._按钮1.myClick -= handler;
				}
				this._按钮1 = value;
				isSet = (this._按钮1 != null);
				if (isSet)
				{
					// Subscribing only after the field is updated means assigning the same
					// instance twice first removes and then re-adds the handler. One subscription
					// remains, not two.
					this._按钮1.myClick += handler;
				}
			}
		}

		internal virtual 按钮 按钮2
		{
			get
			{
				return this._按钮2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This is the same detach, store, attach sequence as 按钮1, here routing myClick to
				// 按钮2_myClick.
				按钮.myClickEventHandler handler = new 按钮.myClickEventHandler(this.按钮2_myClick);
				bool isSet = this._按钮2 != null;
				if (isSet)
				{
					this._按钮2.myClick -= handler;
				}
				this._按钮2 = value;
				isSet = (this._按钮2 != null);
				if (isSet)
				{
					this._按钮2.myClick += handler;
				}
			}
		}

		internal virtual 按钮 按钮3
		{
			get
			{
				return this._按钮3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The same pattern routes myClick to 按钮3_myClick. A subscription added elsewhere
				// with this handler would also be removed by the -= below.
				按钮.myClickEventHandler handler = new 按钮.myClickEventHandler(this.按钮3_myClick);
				bool isSet = this._按钮3 != null;
				if (isSet)
				{
					this._按钮3.myClick -= handler;
				}
				this._按钮3 = value;
				isSet = (this._按钮3 != null);
				if (isSet)
				{
					this._按钮3.myClick += handler;
				}
			}
		}

		/// <summary>
		/// Unlike the panels and 按钮 properties above it, Status is private and non-virtual. It
		/// cannot be overridden and is reachable only inside this class.
		/// </summary>
		private global::DSkin.Controls.DSkinLabel Status
		{
			get
			{
				return this._Status;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Status = value;
			}
		}

		internal virtual DSkinPanel HeaderPanel
		{
			get
			{
				return this._HeaderPanel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._HeaderPanel = value;
			}
		}

		/// <summary>
		/// 搜索框1 is stored with no event wiring in this setter. Replacing it subscribes nothing from
		/// this form.
		/// </summary>
		internal virtual 搜索框 搜索框1
		{
			get
			{
				return this._搜索框1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._搜索框1 = value;
			}
		}

		internal virtual DSkinPanel 网址框Panel
		{
			get
			{
				return this._网址框Panel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._网址框Panel = value;
			}
		}

		/// <summary>
		/// Routes myClick to 按钮8_myClick with the same remove-then-add order.
		/// </summary>
		internal virtual 按钮 按钮8
		{
			get
			{
				return this._按钮8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				按钮.myClickEventHandler handler = new 按钮.myClickEventHandler(this.按钮8_myClick);
				bool isSet = this._按钮8 != null;
				if (isSet)
				{
					this._按钮8.myClick -= handler;
				}
				this._按钮8 = value;
				isSet = (this._按钮8 != null);
				if (isSet)
				{
					this._按钮8.myClick += handler;
				}
			}
		}

		internal virtual 按钮 按钮9
		{
			get
			{
				return this._按钮9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				按钮.myClickEventHandler handler = new 按钮.myClickEventHandler(this.按钮9_myClick);
				// 按钮9 is the only 按钮 property here that wires two events. Both delegates are built
				// up front so the matching pair is removed from the old instance and added to the
				// new one.
				按钮.myMouseDownEventHandler mouseDownHandler = new 按钮.myMouseDownEventHandler(this.按钮9_MouseDown);
				bool isSet = this._按钮9 != null;
				if (isSet)
				{
					this._按钮9.myClick -= handler;
					// Both events are detached together. Leaving either out would keep the
					// replaced 按钮9 calling back into this form.
					this._按钮9.myMouseDown -= mouseDownHandler;
				}
				this._按钮9 = value;
				isSet = (this._按钮9 != null);
				if (isSet)
				{
					this._按钮9.myClick += handler;
					// myMouseDown is attached after myClick. Each is a separate subscription, and
					// neither depends on the order in which they were added.
					this._按钮9.myMouseDown += mouseDownHandler;
				}
			}
		}

		internal virtual 按钮 按钮10
		{
			get
			{
				return this._按钮10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Routes myClick to 按钮10_myClick. Assigning null detaches it and leaves the field
				// empty.
				按钮.myClickEventHandler handler = new 按钮.myClickEventHandler(this.按钮10_myClick);
				bool isSet = this._按钮10 != null;
				if (isSet)
				{
					this._按钮10.myClick -= handler;
				}
				this._按钮10 = value;
				isSet = (this._按钮10 != null);
				if (isSet)
				{
					this._按钮10.myClick += handler;
				}
			}
		}

		/// <summary>
		/// Panel控制栏 is a plain stored panel with no handlers attached here.
		/// </summary>
		internal virtual DSkinPanel Panel控制栏
		{
			get
			{
				return this._Panel控制栏;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel控制栏 = value;
			}
		}

		/// <summary>
		/// The type is written with global:: so it resolves from the root namespace to
		/// 游隼浏览器.FavorBar, whatever other names are in scope.
		/// </summary>
		internal virtual global::游隼浏览器.FavorBar FavorBar1
		{
			get
			{
				return this._FavorBar1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._FavorBar1 = value;
			}
		}

		internal virtual 按钮 按钮4
		{
			get
			{
				return this._按钮4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The subscribed method is 按钮4_myClick_2. Renaming or removing that method breaks
				// this setter at compile time.
				按钮.myClickEventHandler handler = new 按钮.myClickEventHandler(this.按钮4_myClick_2);
				bool isSet = this._按钮4 != null;
				if (isSet)
				{
					this._按钮4.myClick -= handler;
				}
				this._按钮4 = value;
				isSet = (this._按钮4 != null);
				if (isSet)
				{
					this._按钮4.myClick += handler;
				}
			}
		}

		/// <summary>
		/// Unlike the other 按钮 properties, 按钮5 gets no myClick wiring here, so assigning it
		/// subscribes nothing.
		/// </summary>
		internal virtual 按钮 按钮5
		{
			get
			{
				return this._按钮5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._按钮5 = value;
			}
		}

		internal virtual 按钮 按钮6
		{
			get
			{
				return this._按钮6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Routes myClick to 按钮6_myClick with the usual detach-before-store order.
				按钮.myClickEventHandler handler = new 按钮.myClickEventHandler(this.按钮6_myClick);
				bool isSet = this._按钮6 != null;
				if (isSet)
				{
					this._按钮6.myClick -= handler;
				}
				this._按钮6 = value;
				isSet = (this._按钮6 != null);
				if (isSet)
				{
					this._按钮6.myClick += handler;
				}
			}
		}

		/// <summary>
		/// The context menu strips are stored without wiring. Click handling sits on the
		/// ToolStripMenuItem properties that follow, each of which subscribes its own handler.
		/// </summary>
		private DSkinContextMenuStrip 主菜单
		{
			get
			{
				return this._主菜单;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._主菜单 = value;
			}
		}

		private ToolStripMenuItem 复制ToolStripMenuItem
		{
			get
			{
				return this._复制ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Menu items use the standard EventHandler for Click. The same remove-then-add
				// order applies, so swapping the item moves 复制ToolStripMenuItem_Click onto the new
				// instance.
				EventHandler handler = new EventHandler(this.复制ToolStripMenuItem_Click);
				bool isSet = this._复制ToolStripMenuItem != null;
				if (isSet)
				{
					this._复制ToolStripMenuItem.Click -= handler;
				}
				this._复制ToolStripMenuItem = value;
				isSet = (this._复制ToolStripMenuItem != null);
				if (isSet)
				{
					this._复制ToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem 后退ToolStripMenuItem
		{
			get
			{
				return this._后退ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires 后退ToolStripMenuItem_Click. The old item is released from the handler
				// before the field changes.
				EventHandler handler = new EventHandler(this.后退ToolStripMenuItem_Click);
				bool isSet = this._后退ToolStripMenuItem != null;
				if (isSet)
				{
					this._后退ToolStripMenuItem.Click -= handler;
				}
				this._后退ToolStripMenuItem = value;
				isSet = (this._后退ToolStripMenuItem != null);
				if (isSet)
				{
					this._后退ToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem 刷新ToolStripMenuItem
		{
			get
			{
				return this._刷新ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires 刷新ToolStripMenuItem_Click using the same sequence.
				EventHandler handler = new EventHandler(this.刷新ToolStripMenuItem_Click);
				bool isSet = this._刷新ToolStripMenuItem != null;
				if (isSet)
				{
					this._刷新ToolStripMenuItem.Click -= handler;
				}
				this._刷新ToolStripMenuItem = value;
				isSet = (this._刷新ToolStripMenuItem != null);
				if (isSet)
				{
					this._刷新ToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem 全选ToolStripMenuItem
		{
			get
			{
				return this._全选ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires 全选ToolStripMenuItem_Click. It is a separate method from the one bound to
				// 全选ToolStripMenuItem1 further down.
				EventHandler handler = new EventHandler(this.全选ToolStripMenuItem_Click);
				bool isSet = this._全选ToolStripMenuItem != null;
				if (isSet)
				{
					this._全选ToolStripMenuItem.Click -= handler;
				}
				this._全选ToolStripMenuItem = value;
				isSet = (this._全选ToolStripMenuItem != null);
				if (isSet)
				{
					this._全选ToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem 查看源码ToolStripMenuItem
		{
			get
			{
				return this._查看源码ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires 查看源码ToolStripMenuItem_Click with the same detach and attach steps.
				EventHandler handler = new EventHandler(this.查看源码ToolStripMenuItem_Click);
				bool isSet = this._查看源码ToolStripMenuItem != null;
				if (isSet)
				{
					this._查看源码ToolStripMenuItem.Click -= handler;
				}
				this._查看源码ToolStripMenuItem = value;
				isSet = (this._查看源码ToolStripMenuItem != null);
				if (isSet)
				{
					this._查看源码ToolStripMenuItem.Click += handler;
				}
			}
		}

		/// <summary>
		/// 标签栏菜单 is stored only. Its items, such as 关闭右侧菜单ToolStripMenuItem, carry their own
		/// handlers.
		/// </summary>
		private DSkinContextMenuStrip 标签栏菜单
		{
			get
			{
				return this._标签栏菜单;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._标签栏菜单 = value;
			}
		}

		private ToolStripMenuItem 关闭右侧菜单ToolStripMenuItem
		{
			get
			{
				return this._关闭右侧菜单ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires 关闭右侧菜单ToolStripMenuItem_Click. A null assignment unsubscribes it and
				// leaves no item in the field.
				EventHandler handler = new EventHandler(this.关闭右侧菜单ToolStripMenuItem_Click);
				bool isSet = this._关闭右侧菜单ToolStripMenuItem != null;
				if (isSet)
				{
					this._关闭右侧菜单ToolStripMenuItem.Click -= handler;
				}
				this._关闭右侧菜单ToolStripMenuItem = value;
				isSet = (this._关闭右侧菜单ToolStripMenuItem != null);
				if (isSet)
				{
					this._关闭右侧菜单ToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem ToolStripMenuItem2
		{
			get
			{
				return this._ToolStripMenuItem2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires ToolStripMenuItem2_Click with the standard sequence.
				EventHandler handler = new EventHandler(this.ToolStripMenuItem2_Click);
				bool isSet = this._ToolStripMenuItem2 != null;
				if (isSet)
				{
					this._ToolStripMenuItem2.Click -= handler;
				}
				this._ToolStripMenuItem2 = value;
				isSet = (this._ToolStripMenuItem2 != null);
				if (isSet)
				{
					this._ToolStripMenuItem2.Click += handler;
				}
			}
		}

		private ToolStripMenuItem ToolStripMenuItem3
		{
			get
			{
				return this._ToolStripMenuItem3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires ToolStripMenuItem3_Click. Repeated assignment of one instance still leaves
				// a single subscription.
				EventHandler handler = new EventHandler(this.ToolStripMenuItem3_Click);
				bool isSet = this._ToolStripMenuItem3 != null;
				if (isSet)
				{
					this._ToolStripMenuItem3.Click -= handler;
				}
				this._ToolStripMenuItem3 = value;
				isSet = (this._ToolStripMenuItem3 != null);
				if (isSet)
				{
					this._ToolStripMenuItem3.Click += handler;
				}
			}
		}

		/// <summary>
		/// 文本框菜单 is stored without wiring. The items after it hold its handlers.
		/// </summary>
		private DSkinContextMenuStrip 文本框菜单
		{
			get
			{
				return this._文本框菜单;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._文本框菜单 = value;
			}
		}

		private ToolStripMenuItem 复制ToolStripMenuItem1
		{
			get
			{
				return this._复制ToolStripMenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Bound to 复制ToolStripMenuItem1_Click, not 复制ToolStripMenuItem_Click, so the two
				// items run different handlers despite the similar names.
				EventHandler handler = new EventHandler(this.复制ToolStripMenuItem1_Click);
				bool isSet = this._复制ToolStripMenuItem1 != null;
				if (isSet)
				{
					this._复制ToolStripMenuItem1.Click -= handler;
				}
				this._复制ToolStripMenuItem1 = value;
				isSet = (this._复制ToolStripMenuItem1 != null);
				if (isSet)
				{
					this._复制ToolStripMenuItem1.Click += handler;
				}
			}
		}

		private ToolStripMenuItem 全选ToolStripMenuItem1
		{
			get
			{
				return this._全选ToolStripMenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Bound to 全选ToolStripMenuItem1_Click, separate from the handler of
				// 全选ToolStripMenuItem.
				EventHandler handler = new EventHandler(this.全选ToolStripMenuItem1_Click);
				bool isSet = this._全选ToolStripMenuItem1 != null;
				if (isSet)
				{
					this._全选ToolStripMenuItem1.Click -= handler;
				}
				this._全选ToolStripMenuItem1 = value;
				isSet = (this._全选ToolStripMenuItem1 != null);
				if (isSet)
				{
					this._全选ToolStripMenuItem1.Click += handler;
				}
			}
		}

		private ToolStripMenuItem 剪切ToolStripMenuItem
		{
			get
			{
				return this._剪切ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires 剪切ToolStripMenuItem_Click using remove-then-add.
				EventHandler handler = new EventHandler(this.剪切ToolStripMenuItem_Click);
				bool isSet = this._剪切ToolStripMenuItem != null;
				if (isSet)
				{
					this._剪切ToolStripMenuItem.Click -= handler;
				}
				this._剪切ToolStripMenuItem = value;
				isSet = (this._剪切ToolStripMenuItem != null);
				if (isSet)
				{
					this._剪切ToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem 粘贴ToolStripMenuItem
		{
			get
			{
				return this._粘贴ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires 粘贴ToolStripMenuItem_Click with the same order.
				EventHandler handler = new EventHandler(this.粘贴ToolStripMenuItem_Click);
				bool isSet = this._粘贴ToolStripMenuItem != null;
				if (isSet)
				{
					this._粘贴ToolStripMenuItem.Click -= handler;
				}
				this._粘贴ToolStripMenuItem = value;
				isSet = (this._粘贴ToolStripMenuItem != null);
				if (isSet)
				{
					this._粘贴ToolStripMenuItem.Click += handler;
				}
			}
		}

		/// <summary>
		/// 主菜单2 is stored only. Any behaviour comes from its items' Click handlers.
		/// </summary>
		private DSkinContextMenuStrip 主菜单2
		{
			get
			{
				return this._主菜单2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._主菜单2 = value;
			}
		}

		/// <summary>
		/// Separators get no event wiring. The setter just stores the instance under the lock.
		/// </summary>
		private ToolStripSeparator ToolStripSeparator1
		{
			get
			{
				return this._ToolStripSeparator1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator1 = value;
			}
		}

		private ToolStripMenuItem ToolStripMenuItem4
		{
			get
			{
				return this._ToolStripMenuItem4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires ToolStripMenuItem4_Click. The old instance is detached first.
				EventHandler handler = new EventHandler(this.ToolStripMenuItem4_Click);
				bool isSet = this._ToolStripMenuItem4 != null;
				if (isSet)
				{
					this._ToolStripMenuItem4.Click -= handler;
				}
				this._ToolStripMenuItem4 = value;
				isSet = (this._ToolStripMenuItem4 != null);
				if (isSet)
				{
					this._ToolStripMenuItem4.Click += handler;
				}
			}
		}

		private ToolStripSeparator ToolStripSeparator3
		{
			get
			{
				return this._ToolStripSeparator3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator3 = value;
			}
		}

		private ToolStripSeparator ToolStripSeparator2
		{
			get
			{
				return this._ToolStripSeparator2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator2 = value;
			}
		}

		private ToolStripMenuItem ToolStripMenuItem5
		{
			get
			{
				return this._ToolStripMenuItem5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The subscribed method carries a _1 suffix, ToolStripMenuItem5_Click_1, which
				// this line must match exactly.
				EventHandler handler = new EventHandler(this.ToolStripMenuItem5_Click_1);
				bool isSet = this._ToolStripMenuItem5 != null;
				if (isSet)
				{
					this._ToolStripMenuItem5.Click -= handler;
				}
				this._ToolStripMenuItem5 = value;
				isSet = (this._ToolStripMenuItem5 != null);
				if (isSet)
				{
					this._ToolStripMenuItem5.Click += handler;
				}
			}
		}

		private ToolStripMenuItem ToolStripMenuItem6
		{
			get
			{
				return this._ToolStripMenuItem6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Also subscribes a _1-suffixed method, ToolStripMenuItem6_Click_1.
				EventHandler handler = new EventHandler(this.ToolStripMenuItem6_Click_1);
				bool isSet = this._ToolStripMenuItem6 != null;
				if (isSet)
				{
					this._ToolStripMenuItem6.Click -= handler;
				}
				this._ToolStripMenuItem6 = value;
				isSet = (this._ToolStripMenuItem6 != null);
				if (isSet)
				{
					this._ToolStripMenuItem6.Click += handler;
				}
			}
		}

		private ToolStripSeparator ToolStripSeparator4
		{
			get
			{
				return this._ToolStripSeparator4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator4 = value;
			}
		}

		private ToolStripMenuItem ToolStripMenuItem7
		{
			get
			{
				return this._ToolStripMenuItem7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires ToolStripMenuItem7_Click with the standard detach, store, attach steps.
				EventHandler handler = new EventHandler(this.ToolStripMenuItem7_Click);
				bool isSet = this._ToolStripMenuItem7 != null;
				if (isSet)
				{
					this._ToolStripMenuItem7.Click -= handler;
				}
				this._ToolStripMenuItem7 = value;
				isSet = (this._ToolStripMenuItem7 != null);
				if (isSet)
				{
					this._ToolStripMenuItem7.Click += handler;
				}
			}
		}

		private ToolStripMenuItem ToolStripMenuItem8
		{
			get
			{
				return this._ToolStripMenuItem8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wires ToolStripMenuItem8_Click. As with the other items, null clears the field
				// and leaves no subscription.
				EventHandler handler = new EventHandler(this.ToolStripMenuItem8_Click);
				bool isSet = this._ToolStripMenuItem8 != null;
				if (isSet)
				{
					this._ToolStripMenuItem8.Click -= handler;
				}
				this._ToolStripMenuItem8 = value;
				isSet = (this._ToolStripMenuItem8 != null);
				if (isSet)
				{
					this._ToolStripMenuItem8.Click += handler;
				}
			}
		}
	}
}
