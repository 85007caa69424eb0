// Stand-in for the host platform's drag helper (TGS.Controls.ControlMoveResize): ControlMove lets
// the user drag a control sideways with the left mouse button inside its container. The control
// keeps its Top; its Left stays within the container, and its centre no further right than the
// given limit. Each change of Location raises the control's Move event as usual.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TGS.Controls
{
    public class ControlMoveResize
    {
        private System.Windows.Forms.Control control;
        private System.Windows.Forms.Control container;
        private int maxX;
        private bool dragging;
        private int grabX;

        /// <summary>
        /// Makes <paramref name="ctrl"/> draggable along x inside <paramref name="parent"/>, with
        /// its centre at most at <paramref name="xMax"/> (container coordinates).
        /// </summary>
        public void ControlMove(System.Windows.Forms.Control ctrl, System.Windows.Forms.Control parent, int xMax)
        {
            if (ctrl == null) throw new ArgumentNullException("ctrl");
            control = ctrl;
            container = parent;
            maxX = xMax;
            control.MouseDown += OnMouseDown;
            control.MouseMove += OnMouseMove;
            control.MouseUp += OnMouseUp;
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            dragging = true;
            grabX = e.X;
            control.Cursor = Cursors.SizeWE;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging) return;
            int left = control.Left + e.X - grabX;
            int right = maxX - control.Width / 2;
            if (container != null)
            {
                right = Math.Min(right, container.ClientSize.Width - control.Width);
            }
            if (left > right) left = right;
            if (left < 0) left = 0;
            if (left != control.Left)
            {
                control.Location = new Point(left, control.Top);
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging) return;
            dragging = false;
            control.Cursor = Cursors.Default;
        }
    }
}
