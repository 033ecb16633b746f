/*
 * Makes a label draggable inside its parent. A press records where in the label the cursor grabbed
 * it. Each move while pressed shifts the label so that grab point follows the cursor. A release,
 * or the cursor leaving the label, ends the drag. The pressed flag and the grab point are the only
 * state the four handlers share.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Cyrovan
{   //可用鼠标拖动的Label
    class LabelMove : Label
    {
        private System.Boolean _isMouseDown;
        public System.Boolean isMouseDown
        {
            set { this._isMouseDown = value; }
            get { return this._isMouseDown; }
        }
        /// <summary>
        /// Grab point in the label's own coordinates, the same space that MouseEventArgs reports
        /// moves in.
        /// </summary>
        private System.Drawing.Point _MouseDownPoint;
        public System.Drawing.Point MouseDownPoint
        {
            set { this._MouseDownPoint = value; }
            get { return this._MouseDownPoint; }
        }

        public LabelMove()
        {
            this.isMouseDown = false;
            this.Cursor = Cursors.SizeAll;
            this.AutoSize = true;
            this.MouseDown += new MouseEventHandler(onMouseDown);
            this.MouseLeave += new EventHandler(onMouseLeave);
            this.MouseUp += new MouseEventHandler(onMouseUp);
            this.MouseMove += new MouseEventHandler(onMouseMove);
        }

        private void onMouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            this.MouseDownPoint = e.Location;
        }

        private void onMouseLeave(object sender, EventArgs e)
        {
            this.isMouseDown = false;
        }

        private void onMouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }

        /// <summary>
        /// Example: the label is grabbed at (10, 5) and the cursor moves to (14, 7) in label
        /// coordinates, so the label moves by (4, 2) and the grab point is back under the cursor.
        /// </summary>
        private void onMouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                int x = e.X - this.MouseDownPoint.X;
                int y = e.Y - this.MouseDownPoint.Y;
                this.Location = new Point(this.Location.X + x, this.Location.Y + y);
            }
        }
    }
}
