/*
 * down keeps the left-button press point in the pressed control's coordinates; move then shifts
 * that control's form by the pointer's distance from it. Pressing at (10, 5) and moving to (14, 5)
 * moves the form 4 pixels right, carrying the control with it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace logSystem.Forms.UI
{
    /// <summary>
    /// 拖动：在指定控件（以及本控件，dragSelf 为 true 时）上按住左键拖动，移动其所在窗体
    /// </summary>
    public class mouseDrag : UserControl
    {
        private Point start;

        public void loadEventHandler(Control ctrl, bool dragSelf = true)
        {
            ctrl.MouseDown += down;
            ctrl.MouseMove += move;
            if (dragSelf)
            {
                MouseDown += down;
                MouseMove += move;
            }
        }

        private void down(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) start = e.Location;
        }

        private void move(object sender, MouseEventArgs e)
        {
            Form form = ((Control)sender).FindForm();
            if (e.Button == MouseButtons.Left && form != null)
                form.Location = new Point(form.Left + e.X - start.X, form.Top + e.Y - start.Y);
        }
    }
}
