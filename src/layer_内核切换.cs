/*
 * Shows two buttons for choosing the browser's rendering mode, fast mode or IE compatibility mode.
 * A button click calls setChromeMode, which repaints both buttons so the chosen one is blue with
 * white text and the other white with black text. It then raises chromeModeSet or IEModeSet so the
 * form that owns this panel can switch the engine. The Load handler tints the icons once to match
 * the fast-mode look that the designer sets up.
 */
namespace 游隼浏览器
{
    using DSkin.Controls;
    using ImageTool;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    public partial class layer_内核切换 : class_layer_form
    {
        private System.ComponentModel.IContainer components;
        [field: AccessedThroughProperty("DSkinButton1")]
        private DSkinButton _DSkinButton1;
        [field: AccessedThroughProperty("DSkinButton2")]
        private DSkinButton _DSkinButton2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private chromeModeSetEventHandler chromeModeSetEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEModeSetEventHandler IEModeSetEvent;
        public layer_内核切换()
        {
            // The Load handler is hooked up before InitializeComponent runs; it does not fire
            // until the form is first shown.
            this.Load += new EventHandler(this.layer_内核切换_Load);
            this.InitializeComponent();
            //在 InitializeComponent() 调用之后添加任何初始化。
        }

        public event chromeModeSetEventHandler chromeModeSet
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.chromeModeSetEvent = (chromeModeSetEventHandler)Delegate.Combine(this.chromeModeSetEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.chromeModeSetEvent = (chromeModeSetEventHandler)Delegate.Remove(this.chromeModeSetEvent, value);
            }
        }

        public event IEModeSetEventHandler IEModeSet
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.IEModeSetEvent = (IEModeSetEventHandler)Delegate.Combine(this.IEModeSetEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.IEModeSetEvent = (IEModeSetEventHandler)Delegate.Remove(this.IEModeSetEvent, value);
            }
        }

        private DSkinButton DSkinButton1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._DSkinButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // A fresh delegate to the same method on the same instance compares equal, so the
                // -= below removes the handler attached by the previous assignment. Reassigning
                // the button therefore moves the Click handler and never attaches it twice.
                EventHandler handler = new EventHandler(this.DSkinButton1_Click);
                DSkinButton button = this._DSkinButton1;
                if (button != null)
                {
                    button.Click -= handler;
                }
                this._DSkinButton1 = value;
                button = this._DSkinButton1;
                if (button != null)
                {
                    button.Click += handler;
                }
            }
        }

        private DSkinButton DSkinButton2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._DSkinButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.DSkinButton2_Click);
                DSkinButton button = this._DSkinButton2;
                if (button != null)
                {
                    button.Click -= handler;
                }
                this._DSkinButton2 = value;
                button = this._DSkinButton2;
                if (button != null)
                {
                    button.Click += handler;
                }
            }
        }
        /// <summary>
        /// 设置内核模式：1 为极速模式，其余为IE兼容模式
        /// </summary>
        public object setChromeMode(int mode)
        {
            // Both events fire on every call, even when the mode is already selected, so
            // subscribers must be able to handle a repeated switch.
            if(mode == 1)
            {
                //设置为极速模式 
                DSkinButton1.BaseColor = Color.DodgerBlue;
                DSkinButton2.BaseColor = Color.White;
                DSkinButton1.HoverColor = Color.DodgerBlue;
                DSkinButton2.HoverColor = Color.FromArgb(224, 224, 224);
                DSkinButton1.ForeColor = Color.White;
                DSkinButton2.ForeColor = Color.Black;
                // The icons follow the text colours: white on the selected blue button and
                // DodgerBlue on the white one.
                DSkinButton1.Image = ImageTool.颜色叠加(DSkinButton1.Image, Color.White, 255);
                DSkinButton2.Image = ImageTool.颜色叠加(DSkinButton2.Image, Color.DodgerBlue, 255);
                // Reading the delegate into a local first means a handler removed on another
                // thread between the null check and the call cannot make the call hit null.
                chromeModeSetEventHandler chromeModeSetEvent = this.chromeModeSetEvent;
                if (chromeModeSetEvent != null)
                {
                    chromeModeSetEvent();
                }
            }
            else
            {
                DSkinButton2.BaseColor = Color.DodgerBlue;
                DSkinButton1.BaseColor = Color.White;

                DSkinButton2.HoverColor = Color.DodgerBlue;
                DSkinButton1.HoverColor = Color.FromArgb(224, 224, 224);

                DSkinButton2.ForeColor = Color.White;
                DSkinButton1.ForeColor = Color.Black;

                DSkinButton2.Image = ImageTool.颜色叠加(DSkinButton2.Image, Color.White, 255);
                DSkinButton1.Image = ImageTool.颜色叠加(DSkinButton1.Image, Color.DodgerBlue, 255);

                IEModeSetEventHandler iEModeSetEvent = this.IEModeSetEvent;
                if (iEModeSetEvent != null)
                {
                    iEModeSetEvent();
                }
            }
            // The return value is always null; callers get nothing back.
            return null;
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
          this.setChromeMode(0);
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
          this.setChromeMode(1);
        }

        private void layer_内核切换_Load(object sender, EventArgs e)
        {
            // Without this first pass the icons keep their untinted resource colours until a
            // button is clicked.
            DSkinButton1.Image = ImageTool.颜色叠加(DSkinButton1.Image, Color.White, 255);
            DSkinButton2.Image = ImageTool.颜色叠加(DSkinButton2.Image, Color.DodgerBlue, 255);

        }

        /// <summary>
        /// Handlers take no arguments; the event that fires is what tells the subscriber which mode
        /// was chosen.
        /// </summary>
        public delegate void chromeModeSetEventHandler();

        public delegate void IEModeSetEventHandler();
    }
}
