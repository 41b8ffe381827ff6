// Part of the stand-in for the screen-recording library (see README.md): the spinning tool's selection window.
// It shows a picture of the screen; the user drags a rectangle, drawn with dashes that move round it, or presses Escape.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSScreenRecorder
{
    public class SpinningSelection : Form
    {
        private readonly Timer spinner = new Timer { Interval = 100 };
        private Point start;
        private bool dragging;
        private Rectangle area;
        internal Pen Pen;

        public SpinningSelection()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            ShowInTaskbar = false;
            TopMost = true;
            DoubleBuffered = true;
            Cursor = Cursors.Cross;
            spinner.Tick += (sender, e) =>
            {
                Pen.DashOffset += 1;
                Invalidate();
            };
        }

        // Cancelled unless a rectangle was dragged.
        public bool Cancel { get; private set; } = true;

        // The dragged rectangle in screen coordinates.
        public Rectangle Selection => new Rectangle(Left + area.X, Top + area.Y, area.Width, area.Height);

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            spinner.Start();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            start = e.Location;
            dragging = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging)
                return;
            area = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            OnMouseMove(e);
            base.OnMouseUp(e);
            if (!dragging || e.Button != MouseButtons.Left)
                return;
            dragging = false;
            if (area.Width == 0 || area.Height == 0)
                return;
            Cancel = false;
            Close();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!area.IsEmpty)
                e.Graphics.DrawRectangle(Pen, area);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            spinner.Dispose();
            base.OnFormClosed(e);
        }
    }
}
