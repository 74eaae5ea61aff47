/*
 * The button fills the control, so sizing the control sizes the button; nothing here handles its
 * Click.
 */
using System.Windows.Forms;

namespace logSystem.Forms.UI
{
    /// <summary>
    /// 关闭按钮：窗体给 btn.Click 挂上自己的关闭
    /// </summary>
    public class closeBtn : UserControl
    {
        public Button btn = new Button { Dock = DockStyle.Fill, Text = "×", FlatStyle = FlatStyle.Flat };

        public closeBtn()
        {
            Controls.Add(btn);
        }
    }
}
