/*
 * Lets the user drag a WinForms control with the left mouse button by hooking its mouse events.
 * MouseDown records the control's position and the cursor's screen position. MouseMove places the
 * control at that recorded position plus the cursor's movement since the press. MouseUp applies
 * the final position, moving an axis to 0 if the control would lie wholly off the left or top
 * edge. Each handler returns at once when the container is null.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Com.DrasaRen.GiantOneSet.GUI {
    public class ControlMoveResize
    {
        bool IsMoving = false;
        Point pCtrlLastCoordinate = new Point(0, 0);
        /// <summary>
        /// Cursor movement since the press, in screen pixels; MouseUp sets it back to zero after
        /// using it.
        /// </summary>
        Point pCursorOffset = new Point(0, 0);
        Point pCursorLastCoordinate = new Point(0, 0);
        Control ctrl = null;
        ScrollableControl Containe = null;
        public ControlMoveResize(Control c, ScrollableControl parentContain)
        {
            ctrl = c;
            this.Containe = parentContain;
            ctrl.MouseDown += new MouseEventHandler(MouseDown);
            ctrl.MouseMove += new MouseEventHandler(MouseMove);
            ctrl.MouseUp += new MouseEventHandler(MouseUp);
        }

        void MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.Containe == null) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Left) {
                IsMoving = true;
                this.pCtrlLastCoordinate.X = this.ctrl.Left;
                this.pCtrlLastCoordinate.Y = this.ctrl.Top;
                this.pCursorLastCoordinate.X = System.Windows.Forms.Cursor.Position.X;
                this.pCursorLastCoordinate.Y = System.Windows.Forms.Cursor.Position.Y;
            }
        }

        void MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.Containe == null) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Left) {
                if (IsMoving) {
                    // Screen coordinates stay fixed while the control moves, unlike e.Location,
                    // which is relative to the control.
                    Point currCursorPt = new Point(Cursor.Position.X, Cursor.Position.Y);
                    this.pCursorOffset.X = currCursorPt.X - this.pCursorLastCoordinate.X;
                    this.pCursorOffset.Y = currCursorPt.Y - this.pCursorLastCoordinate.Y;

                    // Example: control at (10,20) and cursor at (100,100) on press; cursor now at
                    // (130,90) gives offset (30,-10) and control at (40,10).
                    this.ctrl.Left = this.pCtrlLastCoordinate.X + this.pCursorOffset.X;
                    this.ctrl.Top = this.pCtrlLastCoordinate.Y + this.pCursorOffset.Y;
                }
            }
        }

        void MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.Containe == null) return;
            if (IsMoving) {
                // A click with no movement leaves the position as it is.
                if (this.pCursorOffset.X == 0 && this.pCursorOffset.Y == 0) {
                    return;
                }

                // Clamps only when the right edge would be at or left of 0, e.g. Left -50 with
                // Width 40 gives -10, so Left becomes 0.
                if (this.pCtrlLastCoordinate.X + this.pCursorOffset.X + this.ctrl.Width > 0) {
                    this.ctrl.Left = this.pCtrlLastCoordinate.X + this.pCursorOffset.X;
                }
                else {
                    this.ctrl.Left = 0;
                }

                if (this.pCtrlLastCoordinate.Y + this.pCursorOffset.Y + this.ctrl.Height > 0) {
                    this.ctrl.Top = this.pCtrlLastCoordinate.Y + this.pCursorOffset.Y;
                }
                else {
                    this.ctrl.Top = 0;
                }
                this.pCursorOffset.X = 0;
                this.pCursorOffset.Y = 0;
            }
        }
    }
}
