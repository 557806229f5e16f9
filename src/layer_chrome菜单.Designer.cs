using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
namespace 游隼浏览器
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute()]
    public partial class layer_chrome菜单
    {
        private System.ComponentModel.IContainer components;
        [AccessedThroughProperty("DSkinListBox1")]
        private DSkin.Controls.DSkinListBox _DSkinListBox1;
        [AccessedThroughProperty("DSkinListBox2")]
        private DSkin.Controls.DSkinListBox _DSkinListBox2;
        [AccessedThroughProperty("Timer1")]
        private System.Windows.Forms.Timer _Timer1;
        [AccessedThroughProperty("DSkinListBox3")]
        private DSkin.Controls.DSkinListBox _DSkinListBox3;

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
            this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.DSkinListBox3 = new DSkin.Controls.DSkinListBox();
            this.DSkinListBox2 = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // DSkinListBox1
            // 
            this.DSkinListBox1.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox1.Location = new System.Drawing.Point(0, 0);
            this.DSkinListBox1.Name = "DSkinListBox1";
            this.DSkinListBox1.ScrollBarWidth = 12;
            this.DSkinListBox1.Size = new System.Drawing.Size(0, 0);
            this.DSkinListBox1.TabIndex = 0;
            this.DSkinListBox1.Value = 0;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 200;
            // 
            // DSkinListBox3
            // 
            this.DSkinListBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinListBox3.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox3.Location = new System.Drawing.Point(9, 1);
            this.DSkinListBox3.Name = "DSkinListBox3";
            this.DSkinListBox3.ScrollBarWidth = 12;
            this.DSkinListBox3.Size = new System.Drawing.Size(232, 321);
            this.DSkinListBox3.TabIndex = 1;
            this.DSkinListBox3.Text = "DSkinListBox3";
            this.DSkinListBox3.Value = 0;
            // 
            // DSkinListBox2
            // 
            this.DSkinListBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinListBox2.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox2.Location = new System.Drawing.Point(12, 3);
            this.DSkinListBox2.Name = "DSkinListBox2";
            this.DSkinListBox2.ScrollBarWidth = 12;
            this.DSkinListBox2.Size = new System.Drawing.Size(226, 319);
            this.DSkinListBox2.TabIndex = 0;
            this.DSkinListBox2.Text = "DSkinListBox2";
            this.DSkinListBox2.Value = 0;
            // 
            // layer_chrome菜单
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 341);
            this.Controls.Add(this.DSkinListBox3);
            this.Controls.Add(this.DSkinListBox2);
            this.Name = "layer_chrome菜单";
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox2)).EndInit();
            this.ResumeLayout(false);

        }

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DSkinListBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinListBox1 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinListBox DSkinListBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DSkinListBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinListBox2 = value;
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
                this._Timer1 = value;
            }
        }
        public virtual DSkin.Controls.DSkinListBox DSkinListBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DSkinListBox3;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinListBox3 = value;
            }
        }
    }
}
