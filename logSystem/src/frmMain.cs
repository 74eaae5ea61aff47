/*
 * MDI main window whose constructor hands its handle to RuntimeEnv and builds the menu from
 * rt.curUser, which must already be set or the menu code fails on null.
 */
using System.Windows.Forms;
using logSystem.Forms.UI;
using YFC.Client;

namespace logSystem
{
    /// <summary>
    /// 主窗口：MDI 容器，菜单按当前用户生成
    /// </summary>
    public class frmMain : Form
    {
        private readonly MenuStrip menu = new MenuStrip();

        public frmMain()
        {
            Text = "物流管理系统";
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1000, 700);
            MainMenuStrip = menu;
            Controls.Add(menu);
            RuntimeEnv.getInstance().mdiFormHwnd = Handle;
            loadMenu();
        }

        /// <summary>
        /// 按当前用户的菜单权限（Usermenu）生成菜单
        /// </summary>
        public void loadMenu()
        {
            RuntimeEnv rt = RuntimeEnv.getInstance();
            // Cleared first so repeated calls rebuild the menu rather than add duplicate items.
            menu.Items.Clear();
            if ((rt.curUser.Usermenu ?? "").Contains("SHKD"))
                menu.Items.Add("收货开单", null, (s, e) => new SHKD { MdiParent = this }.Show());
            // Each click shows a new FrmLogin modally over this window.
            menu.Items.Add("切换用户", null, (s, e) => new FrmLogin { Owner = this }.ShowDialog());
            Text = "物流管理系统 - " + rt.curUser.Username;
        }
    }
}
