namespace 游隼浏览器
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class layer_chrome菜单2 : global::游隼浏览器.class_layer_form
    {

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components is object))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        // NOTE: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。
        // 不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            DSkinListBox1 = new global::DSkin.Controls.DSkinListBox();
            DSkinListBox2 = new global::DSkin.Controls.DSkinListBox();
            Timer1 = new global::System.Windows.Forms.Timer(components);
            DSkinListBox3 = new global::DSkin.Controls.DSkinListBox();
            ((global::System.ComponentModel.ISupportInitialize)DSkinListBox1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)DSkinListBox2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)DSkinListBox3).BeginInit();
            SuspendLayout();
            // 
            // DSkinListBox1
            // 
            DSkinListBox1.BackColor = global::System.Drawing.Color.Transparent;
            DSkinListBox1.Location = new global::System.Drawing.Point(0, 0);
            DSkinListBox1.Name = "DSkinListBox1";
            DSkinListBox1.ScrollBarWidth = 12;
            DSkinListBox1.Size = new global::System.Drawing.Size(0, 0);
            DSkinListBox1.TabIndex = 0;
            DSkinListBox1.Value = 0d;
            // 
            // DSkinListBox2
            // 
            DSkinListBox2.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            DSkinListBox2.BackColor = global::System.Drawing.Color.Transparent;
            DSkinListBox2.Location = new global::System.Drawing.Point(12, 3);
            DSkinListBox2.Name = "DSkinListBox2";
            DSkinListBox2.ScrollBarWidth = 12;
            DSkinListBox2.Size = new global::System.Drawing.Size(226, 319);
            DSkinListBox2.TabIndex = 0;
            DSkinListBox2.Text = "DSkinListBox2";
            DSkinListBox2.Value = 0d;
            // 
            // Timer1
            // 
            Timer1.Interval = 200;
            // 
            // DSkinListBox3
            // 
            DSkinListBox3.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            DSkinListBox3.BackColor = global::System.Drawing.Color.Transparent;
            DSkinListBox3.Location = new global::System.Drawing.Point(9, 1);
            DSkinListBox3.Name = "DSkinListBox3";
            DSkinListBox3.ScrollBarWidth = 12;
            DSkinListBox3.Size = new global::System.Drawing.Size(232, 321);
            DSkinListBox3.TabIndex = 1;
            DSkinListBox3.Text = "DSkinListBox3";
            DSkinListBox3.Value = 0d;
            // 
            // layer_chrome菜单2
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(250, 341);
            Controls.Add(DSkinListBox3);
            Controls.Add(DSkinListBox2);
            Name = "layer_chrome菜单2";
            ((global::System.ComponentModel.ISupportInitialize)DSkinListBox1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)DSkinListBox2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)DSkinListBox3).EndInit();
            ResumeLayout(false);
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox1")]
        private global::DSkin.Controls.DSkinListBox _DSkinListBox1;

        internal virtual global::DSkin.Controls.DSkinListBox DSkinListBox1
        {
            get
            {
                return _DSkinListBox1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox1 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox2")]
        private global::DSkin.Controls.DSkinListBox _DSkinListBox2;

        internal virtual global::DSkin.Controls.DSkinListBox DSkinListBox2
        {
            get
            {
                return _DSkinListBox2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox2 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
        private global::System.Windows.Forms.Timer _Timer1;

        internal virtual global::System.Windows.Forms.Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox3")]
        private global::DSkin.Controls.DSkinListBox _DSkinListBox3;

        public virtual global::DSkin.Controls.DSkinListBox DSkinListBox3
        {
            get
            {
                return _DSkinListBox3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox3 = value;
            }
        }
    }
}
