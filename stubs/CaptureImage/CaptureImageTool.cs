// Stand-in for the CSharpWin_JD capture tool: shows a still of the screen, the user drags a
// rectangle, Enter or a double click takes it and Escape cancels; only the members the program uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin_JD.CaptureImage
{
    public class CaptureImageTool : Form
    {
        private readonly Bitmap screen;
        private Point start;
        private Rectangle selection;
        private bool dragging;

        public CaptureImageTool()
        {
            Rectangle bounds = SystemInformation.VirtualScreen;
            screen = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(screen)) g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = bounds;
            TopMost = true;
            ShowInTaskbar = false;
            Cursor = Cursors.Cross;
            DoubleBuffered = true;
            KeyPreview = true;
        }

        /// <summary>The chosen part of the screen, once the dialog ends with OK.</summary>
        public Image Image { get; private set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (e.Clicks == 2 && selection.Width > 0 && selection.Height > 0) { Finish(); return; }
            // The selection stays until the mouse moves, so the first press of a double click keeps it.
            dragging = true; start = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!dragging || e.Location == start) return;
            selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e) { dragging = false; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) { DialogResult = DialogResult.Cancel; return true; }
            if (keyData == Keys.Enter && selection.Width > 0 && selection.Height > 0) { Finish(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Finish()
        {
            Image = screen.Clone(selection, screen.PixelFormat);
            DialogResult = DialogResult.OK;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(screen, Point.Empty);
            using (var shade = new SolidBrush(Color.FromArgb(90, Color.Black))) e.Graphics.FillRectangle(shade, ClientRectangle);
            if (selection.Width > 0 && selection.Height > 0)
            {
                e.Graphics.DrawImage(screen, selection, selection, GraphicsUnit.Pixel);
                e.Graphics.DrawRectangle(Pens.DodgerBlue, selection);
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) screen.Dispose(); base.Dispose(disposing); }
    }
}
