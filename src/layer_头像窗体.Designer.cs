namespace 游隼浏览器
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class layer_头像窗体 : class_layer_form
    {
        // LAYER FORM 覆盖 DISPOSE 以清理组件列表。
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
        // 层窗体设计器所必需的
        private System.ComponentModel.IContainer components;
        // 注意: 以下过程是层窗体设计器所必需的
        // 可以使用层窗体设计器修改它。
        // 不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(layer_头像窗体));
            this.logoPanel = new DSkin.Controls.DSkinPanel();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton3 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton4 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton5 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton6 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton7 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel7 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton8 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel8 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton9 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel9 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton10 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel10 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton11 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel11 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton12 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel12 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton13 = new DSkin.Controls.DSkinButton();
            this.DSkinPanel13 = new DSkin.Controls.DSkinPanel();
            this.DSkinButton14 = new DSkin.Controls.DSkinButton();
            this.logoPanel.SuspendLayout();
            this.DSkinPanel1.SuspendLayout();
            this.DSkinPanel2.SuspendLayout();
            this.DSkinPanel3.SuspendLayout();
            this.DSkinPanel4.SuspendLayout();
            this.DSkinPanel5.SuspendLayout();
            this.DSkinPanel6.SuspendLayout();
            this.DSkinPanel7.SuspendLayout();
            this.DSkinPanel8.SuspendLayout();
            this.DSkinPanel9.SuspendLayout();
            this.DSkinPanel10.SuspendLayout();
            this.DSkinPanel11.SuspendLayout();
            this.DSkinPanel12.SuspendLayout();
            this.DSkinPanel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoPanel
            // 
            this.logoPanel.BackColor = System.Drawing.Color.White;
            this.logoPanel.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.logoPanel.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.logoPanel.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.logoPanel.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.logoPanel.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.logoPanel.Controls.Add(this.DSkinButton1);
            this.logoPanel.Location = new System.Drawing.Point(9, 1);
            this.logoPanel.Name = "logoPanel";
            this.logoPanel.Size = new System.Drawing.Size(69, 68);
            this.logoPanel.TabIndex = 77;
            this.logoPanel.Text = "DSkinPanel1";
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = false;
            this.DSkinButton1.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton1.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.IsPureColor = false;
            this.DSkinButton1.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton1.NormalImage");
            this.DSkinButton1.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 10;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton1.TabIndex = 75;
            this.DSkinButton1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel1
            // 
            this.DSkinPanel1.BackColor = System.Drawing.Color.White;
            this.DSkinPanel1.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel1.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel1.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel1.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel1.Controls.Add(this.DSkinButton2);
            this.DSkinPanel1.Location = new System.Drawing.Point(77, 1);
            this.DSkinPanel1.Name = "DSkinPanel1";
            this.DSkinPanel1.Size = new System.Drawing.Size(205, 68);
            this.DSkinPanel1.TabIndex = 78;
            this.DSkinPanel1.Text = "DSkinPanel1";
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton2.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton2.Name = "DSkinButton1";
            this.DSkinButton2.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton2.NormalImage");
            this.DSkinButton2.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 10;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton2.TabIndex = 75;
            this.DSkinButton2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel2
            // 
            this.DSkinPanel2.BackColor = System.Drawing.Color.White;
            this.DSkinPanel2.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel2.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel2.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel2.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel2.Controls.Add(this.DSkinButton3);
            this.DSkinPanel2.Location = new System.Drawing.Point(9, 68);
            this.DSkinPanel2.Name = "DSkinPanel2";
            this.DSkinPanel2.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel2.TabIndex = 78;
            this.DSkinPanel2.Text = "DSkinPanel1";
            // 
            // DSkinButton3
            // 
            this.DSkinButton3.AdaptImage = false;
            this.DSkinButton3.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton3.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton3.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.IsPureColor = false;
            this.DSkinButton3.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton3.Name = "DSkinButton1";
            this.DSkinButton3.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton3.NormalImage");
            this.DSkinButton3.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 10;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton3.TabIndex = 75;
            this.DSkinButton3.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            this.DSkinButton3.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel3
            // 
            this.DSkinPanel3.BackColor = System.Drawing.Color.White;
            this.DSkinPanel3.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel3.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel3.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel3.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel3.Controls.Add(this.DSkinButton4);
            this.DSkinPanel3.Location = new System.Drawing.Point(9, 135);
            this.DSkinPanel3.Name = "DSkinPanel3";
            this.DSkinPanel3.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel3.TabIndex = 78;
            this.DSkinPanel3.Text = "DSkinPanel1";
            // 
            // DSkinButton4
            // 
            this.DSkinButton4.AdaptImage = false;
            this.DSkinButton4.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton4.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton4.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton4.HoverImage = null;
            this.DSkinButton4.IsPureColor = false;
            this.DSkinButton4.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton4.Name = "DSkinButton1";
            this.DSkinButton4.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton4.NormalImage");
            this.DSkinButton4.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton4.PressedImage = null;
            this.DSkinButton4.Radius = 10;
            this.DSkinButton4.ShowButtonBorder = true;
            this.DSkinButton4.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton4.TabIndex = 75;
            this.DSkinButton4.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.TextPadding = 0;
            this.DSkinButton4.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel4
            // 
            this.DSkinPanel4.BackColor = System.Drawing.Color.White;
            this.DSkinPanel4.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel4.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel4.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel4.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel4.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel4.Controls.Add(this.DSkinButton5);
            this.DSkinPanel4.Location = new System.Drawing.Point(9, 202);
            this.DSkinPanel4.Name = "DSkinPanel4";
            this.DSkinPanel4.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel4.TabIndex = 78;
            this.DSkinPanel4.Text = "DSkinPanel1";
            // 
            // DSkinButton5
            // 
            this.DSkinButton5.AdaptImage = false;
            this.DSkinButton5.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton5.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton5.ButtonBorderWidth = 1;
            this.DSkinButton5.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton5.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton5.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton5.HoverImage = null;
            this.DSkinButton5.IsPureColor = false;
            this.DSkinButton5.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton5.Name = "DSkinButton1";
            this.DSkinButton5.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton5.NormalImage");
            this.DSkinButton5.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton5.PressedImage = null;
            this.DSkinButton5.Radius = 10;
            this.DSkinButton5.ShowButtonBorder = true;
            this.DSkinButton5.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton5.TabIndex = 75;
            this.DSkinButton5.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton5.TextPadding = 0;
            this.DSkinButton5.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel5
            // 
            this.DSkinPanel5.BackColor = System.Drawing.Color.White;
            this.DSkinPanel5.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel5.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel5.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel5.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel5.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel5.Controls.Add(this.DSkinButton6);
            this.DSkinPanel5.Location = new System.Drawing.Point(77, 68);
            this.DSkinPanel5.Name = "DSkinPanel5";
            this.DSkinPanel5.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel5.TabIndex = 78;
            this.DSkinPanel5.Text = "DSkinPanel1";
            // 
            // DSkinButton6
            // 
            this.DSkinButton6.AdaptImage = false;
            this.DSkinButton6.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton6.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton6.ButtonBorderWidth = 1;
            this.DSkinButton6.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton6.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton6.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton6.HoverImage = null;
            this.DSkinButton6.IsPureColor = false;
            this.DSkinButton6.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton6.Name = "DSkinButton1";
            this.DSkinButton6.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton6.NormalImage");
            this.DSkinButton6.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton6.PressedImage = null;
            this.DSkinButton6.Radius = 10;
            this.DSkinButton6.ShowButtonBorder = true;
            this.DSkinButton6.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton6.TabIndex = 75;
            this.DSkinButton6.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton6.TextPadding = 0;
            this.DSkinButton6.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel6
            // 
            this.DSkinPanel6.BackColor = System.Drawing.Color.White;
            this.DSkinPanel6.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel6.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel6.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel6.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel6.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel6.Controls.Add(this.DSkinButton7);
            this.DSkinPanel6.Location = new System.Drawing.Point(77, 135);
            this.DSkinPanel6.Name = "DSkinPanel6";
            this.DSkinPanel6.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel6.TabIndex = 78;
            this.DSkinPanel6.Text = "DSkinPanel1";
            // 
            // DSkinButton7
            // 
            this.DSkinButton7.AdaptImage = false;
            this.DSkinButton7.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton7.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton7.ButtonBorderWidth = 1;
            this.DSkinButton7.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton7.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton7.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton7.HoverImage = null;
            this.DSkinButton7.IsPureColor = false;
            this.DSkinButton7.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton7.Name = "DSkinButton1";
            this.DSkinButton7.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton7.NormalImage");
            this.DSkinButton7.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton7.PressedImage = null;
            this.DSkinButton7.Radius = 10;
            this.DSkinButton7.ShowButtonBorder = true;
            this.DSkinButton7.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton7.TabIndex = 75;
            this.DSkinButton7.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton7.TextPadding = 0;
            this.DSkinButton7.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel7
            // 
            this.DSkinPanel7.BackColor = System.Drawing.Color.White;
            this.DSkinPanel7.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel7.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel7.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel7.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel7.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel7.Controls.Add(this.DSkinButton8);
            this.DSkinPanel7.Location = new System.Drawing.Point(77, 202);
            this.DSkinPanel7.Name = "DSkinPanel7";
            this.DSkinPanel7.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel7.TabIndex = 78;
            this.DSkinPanel7.Text = "DSkinPanel1";
            // 
            // DSkinButton8
            // 
            this.DSkinButton8.AdaptImage = false;
            this.DSkinButton8.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton8.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton8.ButtonBorderWidth = 1;
            this.DSkinButton8.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton8.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton8.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton8.HoverImage = null;
            this.DSkinButton8.IsPureColor = false;
            this.DSkinButton8.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton8.Name = "DSkinButton1";
            this.DSkinButton8.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton8.NormalImage");
            this.DSkinButton8.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton8.PressedImage = null;
            this.DSkinButton8.Radius = 10;
            this.DSkinButton8.ShowButtonBorder = true;
            this.DSkinButton8.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton8.TabIndex = 75;
            this.DSkinButton8.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton8.TextPadding = 0;
            this.DSkinButton8.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel8
            // 
            this.DSkinPanel8.BackColor = System.Drawing.Color.White;
            this.DSkinPanel8.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel8.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel8.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel8.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel8.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel8.Controls.Add(this.DSkinButton9);
            this.DSkinPanel8.Location = new System.Drawing.Point(145, 68);
            this.DSkinPanel8.Name = "DSkinPanel8";
            this.DSkinPanel8.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel8.TabIndex = 78;
            this.DSkinPanel8.Text = "DSkinPanel1";
            // 
            // DSkinButton9
            // 
            this.DSkinButton9.AdaptImage = false;
            this.DSkinButton9.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton9.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton9.ButtonBorderWidth = 1;
            this.DSkinButton9.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton9.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton9.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton9.HoverImage = null;
            this.DSkinButton9.IsPureColor = false;
            this.DSkinButton9.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton9.Name = "DSkinButton1";
            this.DSkinButton9.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton9.NormalImage");
            this.DSkinButton9.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton9.PressedImage = null;
            this.DSkinButton9.Radius = 10;
            this.DSkinButton9.ShowButtonBorder = true;
            this.DSkinButton9.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton9.TabIndex = 75;
            this.DSkinButton9.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton9.TextPadding = 0;
            this.DSkinButton9.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel9
            // 
            this.DSkinPanel9.BackColor = System.Drawing.Color.White;
            this.DSkinPanel9.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel9.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel9.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel9.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel9.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel9.Controls.Add(this.DSkinButton10);
            this.DSkinPanel9.Location = new System.Drawing.Point(145, 135);
            this.DSkinPanel9.Name = "DSkinPanel9";
            this.DSkinPanel9.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel9.TabIndex = 78;
            this.DSkinPanel9.Text = "DSkinPanel1";
            // 
            // DSkinButton10
            // 
            this.DSkinButton10.AdaptImage = false;
            this.DSkinButton10.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton10.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton10.ButtonBorderWidth = 1;
            this.DSkinButton10.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton10.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton10.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton10.HoverImage = null;
            this.DSkinButton10.IsPureColor = false;
            this.DSkinButton10.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton10.Name = "DSkinButton1";
            this.DSkinButton10.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton10.NormalImage");
            this.DSkinButton10.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton10.PressedImage = null;
            this.DSkinButton10.Radius = 10;
            this.DSkinButton10.ShowButtonBorder = true;
            this.DSkinButton10.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton10.TabIndex = 75;
            this.DSkinButton10.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton10.TextPadding = 0;
            this.DSkinButton10.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel10
            // 
            this.DSkinPanel10.BackColor = System.Drawing.Color.White;
            this.DSkinPanel10.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel10.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel10.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel10.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel10.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel10.Controls.Add(this.DSkinButton11);
            this.DSkinPanel10.Location = new System.Drawing.Point(145, 202);
            this.DSkinPanel10.Name = "DSkinPanel10";
            this.DSkinPanel10.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel10.TabIndex = 78;
            this.DSkinPanel10.Text = "DSkinPanel1";
            // 
            // DSkinButton11
            // 
            this.DSkinButton11.AdaptImage = false;
            this.DSkinButton11.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton11.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton11.ButtonBorderWidth = 1;
            this.DSkinButton11.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton11.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton11.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton11.HoverImage = null;
            this.DSkinButton11.IsPureColor = false;
            this.DSkinButton11.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton11.Name = "DSkinButton1";
            this.DSkinButton11.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton11.NormalImage");
            this.DSkinButton11.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton11.PressedImage = null;
            this.DSkinButton11.Radius = 10;
            this.DSkinButton11.ShowButtonBorder = true;
            this.DSkinButton11.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton11.TabIndex = 75;
            this.DSkinButton11.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton11.TextPadding = 0;
            this.DSkinButton11.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel11
            // 
            this.DSkinPanel11.BackColor = System.Drawing.Color.White;
            this.DSkinPanel11.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel11.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel11.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel11.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel11.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel11.Controls.Add(this.DSkinButton12);
            this.DSkinPanel11.Location = new System.Drawing.Point(213, 68);
            this.DSkinPanel11.Name = "DSkinPanel11";
            this.DSkinPanel11.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel11.TabIndex = 78;
            this.DSkinPanel11.Text = "DSkinPanel1";
            // 
            // DSkinButton12
            // 
            this.DSkinButton12.AdaptImage = false;
            this.DSkinButton12.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton12.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton12.ButtonBorderWidth = 1;
            this.DSkinButton12.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton12.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton12.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton12.HoverImage = null;
            this.DSkinButton12.IsPureColor = false;
            this.DSkinButton12.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton12.Name = "DSkinButton1";
            this.DSkinButton12.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton12.NormalImage");
            this.DSkinButton12.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton12.PressedImage = null;
            this.DSkinButton12.Radius = 10;
            this.DSkinButton12.ShowButtonBorder = true;
            this.DSkinButton12.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton12.TabIndex = 75;
            this.DSkinButton12.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton12.TextPadding = 0;
            this.DSkinButton12.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel12
            // 
            this.DSkinPanel12.BackColor = System.Drawing.Color.White;
            this.DSkinPanel12.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel12.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel12.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel12.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel12.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel12.Controls.Add(this.DSkinButton13);
            this.DSkinPanel12.Location = new System.Drawing.Point(213, 135);
            this.DSkinPanel12.Name = "DSkinPanel12";
            this.DSkinPanel12.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel12.TabIndex = 78;
            this.DSkinPanel12.Text = "DSkinPanel1";
            // 
            // DSkinButton13
            // 
            this.DSkinButton13.AdaptImage = false;
            this.DSkinButton13.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton13.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton13.ButtonBorderWidth = 1;
            this.DSkinButton13.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton13.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton13.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton13.HoverImage = null;
            this.DSkinButton13.IsPureColor = false;
            this.DSkinButton13.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton13.Name = "DSkinButton1";
            this.DSkinButton13.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton13.NormalImage");
            this.DSkinButton13.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton13.PressedImage = null;
            this.DSkinButton13.Radius = 10;
            this.DSkinButton13.ShowButtonBorder = true;
            this.DSkinButton13.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton13.TabIndex = 75;
            this.DSkinButton13.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton13.TextPadding = 0;
            this.DSkinButton13.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinPanel13
            // 
            this.DSkinPanel13.BackColor = System.Drawing.Color.White;
            this.DSkinPanel13.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel13.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel13.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel13.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel13.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinPanel13.Controls.Add(this.DSkinButton14);
            this.DSkinPanel13.Location = new System.Drawing.Point(213, 202);
            this.DSkinPanel13.Name = "DSkinPanel13";
            this.DSkinPanel13.Size = new System.Drawing.Size(69, 68);
            this.DSkinPanel13.TabIndex = 78;
            this.DSkinPanel13.Text = "DSkinPanel1";
            // 
            // DSkinButton14
            // 
            this.DSkinButton14.AdaptImage = false;
            this.DSkinButton14.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton14.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton14.ButtonBorderWidth = 1;
            this.DSkinButton14.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.DSkinButton14.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton14.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton14.HoverImage = null;
            this.DSkinButton14.IsPureColor = false;
            this.DSkinButton14.Location = new global::System.Drawing.Point(9, 9);
            this.DSkinButton14.Name = "DSkinButton1";
            this.DSkinButton14.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton14.NormalImage");
            this.DSkinButton14.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton14.PressedImage = null;
            this.DSkinButton14.Radius = 10;
            this.DSkinButton14.ShowButtonBorder = true;
            this.DSkinButton14.Size = new global::System.Drawing.Size(50, 50);
            this.DSkinButton14.TabIndex = 75;
            this.DSkinButton14.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton14.TextPadding = 0;
            this.DSkinButton14.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // layer_头像窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::游隼浏览器.My.Resources.Resources.填充;
            this.ClientSize = new System.Drawing.Size(292, 287);
            this.Controls.Add(this.DSkinPanel13);
            this.Controls.Add(this.DSkinPanel10);
            this.Controls.Add(this.DSkinPanel7);
            this.Controls.Add(this.DSkinPanel4);
            this.Controls.Add(this.DSkinPanel12);
            this.Controls.Add(this.DSkinPanel9);
            this.Controls.Add(this.DSkinPanel6);
            this.Controls.Add(this.DSkinPanel3);
            this.Controls.Add(this.DSkinPanel11);
            this.Controls.Add(this.DSkinPanel8);
            this.Controls.Add(this.DSkinPanel5);
            this.Controls.Add(this.DSkinPanel2);
            this.Controls.Add(this.DSkinPanel1);
            this.Controls.Add(this.logoPanel);
            this.Name = "layer_头像窗体";
            this.Text = "layer_头像窗体";
            this.logoPanel.ResumeLayout(false);
            this.DSkinPanel1.ResumeLayout(false);
            this.DSkinPanel2.ResumeLayout(false);
            this.DSkinPanel3.ResumeLayout(false);
            this.DSkinPanel4.ResumeLayout(false);
            this.DSkinPanel5.ResumeLayout(false);
            this.DSkinPanel6.ResumeLayout(false);
            this.DSkinPanel7.ResumeLayout(false);
            this.DSkinPanel8.ResumeLayout(false);
            this.DSkinPanel9.ResumeLayout(false);
            this.DSkinPanel10.ResumeLayout(false);
            this.DSkinPanel11.ResumeLayout(false);
            this.DSkinPanel12.ResumeLayout(false);
            this.DSkinPanel13.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal virtual DSkin.Controls.DSkinPanel logoPanel { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton1;

        private DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }

            set
            {
                _DSkinButton1 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel1 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton2;

        private DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return _DSkinButton2;
            }

            set
            {
                _DSkinButton2 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel2 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton3;

        private DSkin.Controls.DSkinButton DSkinButton3
        {
            get
            {
                return _DSkinButton3;
            }

            set
            {
                _DSkinButton3 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel3 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton4;

        private DSkin.Controls.DSkinButton DSkinButton4
        {
            get
            {
                return _DSkinButton4;
            }

            set
            {
                _DSkinButton4 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel4 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton5;

        private DSkin.Controls.DSkinButton DSkinButton5
        {
            get
            {
                return _DSkinButton5;
            }

            set
            {
                _DSkinButton5 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel5 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton6;

        private DSkin.Controls.DSkinButton DSkinButton6
        {
            get
            {
                return _DSkinButton6;
            }

            set
            {
                _DSkinButton6 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel6 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton7;

        private DSkin.Controls.DSkinButton DSkinButton7
        {
            get
            {
                return _DSkinButton7;
            }

            set
            {
                _DSkinButton7 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel7 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton8;

        private DSkin.Controls.DSkinButton DSkinButton8
        {
            get
            {
                return _DSkinButton8;
            }

            set
            {
                _DSkinButton8 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel8 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton9;

        private DSkin.Controls.DSkinButton DSkinButton9
        {
            get
            {
                return _DSkinButton9;
            }

            set
            {
                _DSkinButton9 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel9 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton10;

        private DSkin.Controls.DSkinButton DSkinButton10
        {
            get
            {
                return _DSkinButton10;
            }

            set
            {
                _DSkinButton10 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel10 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton11;

        private DSkin.Controls.DSkinButton DSkinButton11
        {
            get
            {
                return _DSkinButton11;
            }

            set
            {
                _DSkinButton11 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel11 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton12;

        private DSkin.Controls.DSkinButton DSkinButton12
        {
            get
            {
                return _DSkinButton12;
            }

            set
            {
                _DSkinButton12 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel12 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton13;

        private DSkin.Controls.DSkinButton DSkinButton13
        {
            get
            {
                return _DSkinButton13;
            }

            set
            {
                _DSkinButton13 = value;
            }
        }
        internal virtual DSkin.Controls.DSkinPanel DSkinPanel13 { get; set; }
        private DSkin.Controls.DSkinButton _DSkinButton14;

        private DSkin.Controls.DSkinButton DSkinButton14
        {
            get
            {
                return _DSkinButton14;
            }

            set
            {
                _DSkinButton14 = value;
            }
        }
    }
}
