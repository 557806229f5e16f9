using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using 游隼浏览器.My.Resources;

namespace 游隼浏览器
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class class_layer_form : DSkin.Forms.DSkinForm
    {

        private IContainer components;

        public int customeEnableAnimation;

        public MouseKeyboardActivityMonitor.MouseHookListener mh;

        private GlobalHooker h;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                bool flag;
                if (disposing)
                {
                    flag = (object)this.components != null;
                }
                else
                {
                    flag = false;
                }
                if (flag)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AnimationType = DSkin.Forms.AnimationTypes.ZoomEffect;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = Resources.填充;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(548, 309);
            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
            this.Name = "class_layer_form";
            this.ShowInTaskbar = false;
            this.ShowSystemButtons = false;
            this.StartPosition = FormStartPosition.Manual;
            this.SudokuDrawBackImage = true;
            this.SudokuPartitionWidth = new Padding(15);
            this.Text = "";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public class_layer_form()
        {
            Disposed += class_layer_form_Disposed;
            Load += class_layer_form_Load;
            VisibleChanged += class_layer_form_VisibleChanged;
            customeEnableAnimation = 1;
            InitializeComponent();
            base.Text = "";
            MoveMode = DSkin.Forms.MoveModes.None;
            CanResize = false;
            EnableAnimation = false;
            base.Visible = false;
            customeEnableAnimation = 1;
        }

        private void class_layer_form_Disposed(System.Object sender, EventArgs e)
        {
            if (this.mh != null)
            {
                this.mh.Dispose();
            }
        }

        private void class_layer_form_Load(System.Object sender, EventArgs e)
        {
            base.Visible = true;
            base.Text = "";
            if (this.mh == null)
            {
                this.h = new GlobalHooker();
                this.mh = new MouseHookListener(this.h);
                this.mh.Enabled = true;
                this.mh.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mh_MouseDown);
            }
        }

        private void class_layer_form_VisibleChanged(System.Object sender, EventArgs e)
        {
            if (!base.DesignMode & this.customeEnableAnimation == 1)
            {
                this.Opacity = 0.1d;
                this.DoEffect(() =>
                {

                    Boolean flag2 = this.Opacity < 1.0d;
                    bool result;
                    if (flag2)
                    {
                        this.Opacity += 0.1d;
                        result = true;
                    }
                    else
                    {
                        this.Opacity = 1.0d;
                        result = false;
                    }
                    return result;

                });
            }
        }

        private void mh_MouseDown(System.Object s1, MouseEventArgs e1)
        {
            if (!base.RectangleToScreen(base.ClientRectangle).Contains(System.Windows.Forms.Cursor.Position))
            {
                base.TopMost = true;
                if (!base.DesignMode & this.customeEnableAnimation == 1)
                {
                    this.Opacity = 1d;
                    this.DoEffect(() =>
                    {
                        Boolean visibleEnough = this.Opacity > 0.0d;
                        bool flag3;
                        if (visibleEnough)
                        {
                            this.Opacity -= 0.1d;
                            flag3 = true;
                        }
                        else
                        {
                            this.Opacity = 0.0d;
                            this.Hide();
                            this.mh.Enabled = false;
                            this.Invoke(new Action(() =>
                            {
                                ((主程序)this.Owner).按钮8.button.BaseColor = Color.Transparent;

                            }));
                            flag3 = false;
                        }
                        return flag3;
                    });
                }
                else
                {
                    this.Hide();
                    this.mh.Enabled = false;
                }
            }
        }
    }
}
