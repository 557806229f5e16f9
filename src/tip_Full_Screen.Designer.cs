using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
namespace 游隼浏览器
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute()]
    public partial class tip_Full_Screen : class_layer_form
    {
        private System.ComponentModel.IContainer components;
        [AccessedThroughProperty("DSkinHtmlLabel1")]
        private DSkin.Controls.DSkinHtmlLabel _DSkinHtmlLabel1;
        [AccessedThroughProperty("Timer1")]
        private System.Windows.Forms.Timer _Timer1;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DSkinHtmlLabel1 = new DSkin.Controls.DSkinHtmlLabel();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // DSkinHtmlLabel1
            // 
            this.DSkinHtmlLabel1.AutoSize = false;
            this.DSkinHtmlLabel1.BaseStylesheet = null;
            this.DSkinHtmlLabel1.Location = new System.Drawing.Point(59, 22);
            this.DSkinHtmlLabel1.Name = "DSkinHtmlLabel1";
            this.DSkinHtmlLabel1.Size = new System.Drawing.Size(222, 29);
            this.DSkinHtmlLabel1.TabIndex = 0;
            this.DSkinHtmlLabel1.Text = "已经进入全屏模式 <a color=\"blue\" href=\"#\">按F11退出全屏</a>";
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 2000;
            // 
            // tip_Full_Screen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 85);
            this.Controls.Add(this.DSkinHtmlLabel1);
            this.Name = "tip_Full_Screen";
            this.ResumeLayout(false);

        }


        internal virtual DSkin.Controls.DSkinHtmlLabel DSkinHtmlLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DSkinHtmlLabel1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler<DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs> value2 = new System.EventHandler<DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs>(this.DSkinHtmlLabel1_LinkClicked);
                DSkin.Controls.DSkinHtmlLabel linkClickedEvent = this._DSkinHtmlLabel1;
                if (linkClickedEvent != null)
                {
                    linkClickedEvent.LinkClicked -= value2;
                }

                this._DSkinHtmlLabel1 = value;

                linkClickedEvent = this._DSkinHtmlLabel1;
                if (linkClickedEvent != null)
                {
                    linkClickedEvent.LinkClicked += value2;
                }
            }
        }
        internal virtual System.Windows.Forms.Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Timer1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value2 = new System.EventHandler(this.Timer1_Tick);
                System.Windows.Forms.Timer timerTickEvent = this._Timer1;
                if (timerTickEvent != null)
                {
                    timerTickEvent.Tick -= value2;
                }

                this._Timer1 = value;

                timerTickEvent = this._Timer1;
                if (timerTickEvent != null)
                {
                    timerTickEvent.Tick += value2;
                }
            }
        }
    }
}
