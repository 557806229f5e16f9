// Stand-in for the DSkin skin library's forms (namespace DSkin.Forms): a borderless Form that moves
// by its title strip or anywhere, resizes by its edges, and runs effects; look settings kept as values.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;

namespace DSkin.Forms
{
    public enum MoveModes { None, Title, Whole }

    public enum AnimationTypes { ZoomEffect, RotateZoomEffect }

    public class DSkinForm : Form
    {
        private const int Grip = 6;
        private Point dragStart;
        private Rectangle boundsAtDrag;
        private int dragKind; // 0 none, 1 move, 2 resize right, 3 resize bottom, 4 resize corner

        public DSkinForm()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>A see-through colour (the layered look) is drawn as white.</summary>
        public override Color BackColor
        {
            get => base.BackColor;
            set => base.BackColor = value.A < 255 ? Color.White : value;
        }

        public MoveModes MoveMode { get; set; } = MoveModes.Title;
        public bool CanResize { get; set; } = true;
        public AnimationTypes AnimationType { get; set; }
        public Color BorderColor { get; set; }
        public Point CaptionOffset { get; set; }
        private const int CaptionHeight = 30;
        public bool DoubleClickMaximized { get; set; }
        public bool EnableAnimation { get; set; }
        public Rectangle IconRectangle { get; set; }
        public bool IsLayeredWindowForm { get; set; }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowWidth { get; set; }
        /// <summary>
        /// ShowShadow, ShadowColor and ShadowWidth are only stored, so this stub draws no shadow,
        /// while the DSkin form draws one around itself when ShowShadow is set.
        /// </summary>
        public bool ShowShadow { get; set; }
        public bool ShowSystemButtons { get; set; }
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }

        /// <summary>Runs the function on a UI timer until it returns false.</summary>
        public void DoEffect(Func<bool> step) { Effects.Run(step); }

        private int KindAt(Point p)
        {
            if (CanResize && WindowState == FormWindowState.Normal)
            {
                bool right = p.X >= ClientSize.Width - Grip, bottom = p.Y >= ClientSize.Height - Grip;
                if (right && bottom) return 4;
                if (right) return 2;
                if (bottom) return 3;
            }
            if (MoveMode == MoveModes.Whole || (MoveMode == MoveModes.Title && p.Y < CaptionHeight)) return 1;
            return 0;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            if (e.Clicks == 2 && DoubleClickMaximized && KindAt(e.Location) == 1)
            {
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                return;
            }
            dragKind = KindAt(e.Location);
            dragStart = Cursor.Position;
            boundsAtDrag = Bounds;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragKind == 0)
            {
                int k = KindAt(e.Location);
                Cursor = k == 2 ? Cursors.SizeWE : k == 3 ? Cursors.SizeNS : k == 4 ? Cursors.SizeNWSE : Cursors.Default;
                return;
            }
            int dx = Cursor.Position.X - dragStart.X, dy = Cursor.Position.Y - dragStart.Y;
            if (dragKind == 1 && WindowState == FormWindowState.Normal) Location = new Point(boundsAtDrag.X + dx, boundsAtDrag.Y + dy);
            if (dragKind == 2 || dragKind == 4) Width = Math.Max(MinimumSize.Width, boundsAtDrag.Width + dx);
            if (dragKind == 3 || dragKind == 4) Height = Math.Max(MinimumSize.Height, boundsAtDrag.Height + dy);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragKind = 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderColor.A > 0) using (var pen = new Pen(BorderColor)) e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
