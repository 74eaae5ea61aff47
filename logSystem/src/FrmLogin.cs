/*
 * Signs a user in against the users table and hands the result back through the form's
 * DialogResult, which Program.Main reads before opening the main window. Clicking the login
 * button, or pressing Enter in the password box, validates the account text, shows the loading
 * panel and starts logionThread. That method marshals itself back onto the window thread, queries
 * the user, then records login details and closes with OK. The last successful employee ID is
 * written to the ini file, and the constructor reads it back to prefill the account box on the
 * next start.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using YFC;
using YFC.Client;
using logSystem.Comm;
using System.Threading;
using YFC.DBHelper;
using System.Text.RegularExpressions;
using logSystem.Model;
using logSystem.BLL;

namespace logSystem
{
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();

            // Using the same colour for BackColor and TransparencyKey makes every pixel of that
            // colour see-through, so only the background image and the controls show on the
            // borderless form.
            BackColor = Color.FromArgb(150, 180, 210);
            TransparencyKey = Color.FromArgb(150, 180, 210);
            this.txt_zh.GotFocus += new EventHandler(txt_Focus);
            this.txt_pwd.GotFocus += new EventHandler(txt_Focus);
            // With no ini file the box falls back to the Administrator account and a note that its
            // initial password is empty; otherwise the saved employee ID is read, with
            // Administrator as the default.
            if (!File.Exists(RuntimeEnv.getInstance().iniPath))
            { txt_zh.Text = "Administrator"; this.labelMSG.Text = "管理员账号初始密码为空"; }
            else
                txt_zh.Text = Win32API.GetPrivateProfileString("系统配置", "员工ID", "Administrator", RuntimeEnv.getInstance().iniPath);
        }


        private void txt_Focus(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void buttonX_close_Click(object sender, EventArgs e)
        {
            try
            {
                // A user with a non-empty Usermenu is already logged in, so the dialog closes with
                // Cancel and returns to its caller; with no such user the whole application exits.
                if (RuntimeEnv.getInstance().curUser != null && RuntimeEnv.getInstance().curUser.Usermenu != null && RuntimeEnv.getInstance().curUser.Usermenu != "")
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                else
                    Application.Exit();
            }
            catch (Exception ex) { CommFun.writeLog(ex.Message, "buttonX_close_Click"); Application.Exit(); }
        }

        private void buttonX_dl_Click(object sender, EventArgs e)
        {
            // On a mismatch with RegexStr.ZMSZ nothing is queried, and the account text is
            // selected for retyping.
            if (!Regex.IsMatch(txt_zh.Text, RegexStr.ZMSZ))
            {
                MessageBox.Show("帐号必须为数字或字母！", "提示");
                txt_zh.Focus();
                txt_zh.SelectAll();
                return;
            }
            labelMSG.Text = "";
            panelLoading.Visible = true;
            // Disabling the button stops a second click from starting a second thread while a
            // login is in progress.
            buttonX_dl.Enabled = false;

            Thread t = new Thread(logionThread);
            t.Start();
        }

        private void logionThread()
        {
            // 登录线程把窗口上的工作交回窗口线程
            if (InvokeRequired) { Invoke(new ThreadStart(logionThread)); return; }
            // Invoke blocks the worker thread until the window thread has run this method again,
            // so every control access and the database query below run on the window thread.
            RuntimeEnv rt = RuntimeEnv.getInstance();
            try
            {
                // Single quotes are doubled because both values are spliced into the SQL text of
                // the filter. The password is passed through Security.convertCode first, so it is
                // compared in that converted form.
                string userId = (txt_zh.Text ?? "").Replace("'", "''");
                string password = (Security.convertCode(txt_pwd.Text) ?? "").Replace("'", "''");
                object[] es = modelsBLL.getModels(typeof(modelUsers), " [UserID]='" + userId + "' and [Password]='" + password + "'", 0);
                if (es.Length > 0)
                {
                    rt.curUser = (modelUsers)es[0];

                    Win32API.WritePrivateProfileString("系统配置", "员工ID", rt.curUser.Userid, RuntimeEnv.getInstance().iniPath);
                    if (Owner != null)//如果是从主窗口进入，重新加载菜单
                    {
                        // When the form has an Owner, the login was opened from the main window;
                        // that window is sent the refresh message and told to reload its menu for
                        // the new user.
                        Win32API.PostMessage(Owner.Handle, (int)WinMsg.WM_REFRESHMENU, "", "");

                        Application.DoEvents();
                        ((frmMain)Owner).loadMenu();
                    }
                    new LocationInfor();
                    // The IP, login time and an incremented login count are saved on the user row,
                    // keyed by its Id column.
                    rt.curUser.Loginip = LocationInfor.ip; rt.curUser.Logintime = DateTime.Now;
                    rt.curUser.Logintimes += 1;
                    modelsBLL.update(rt.curUser, "Id");

                    // Program.Main opens the main window only when this result is OK.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // A failed match restores the form so that another attempt can be made.
                    labelMSG.Text = "输入的账号或密码有误";
                    labelMSG.Visible = true;
                    panelLoading.Visible = false;

                    buttonX_dl.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // On an exception the message is only logged; labelMSG is left unchanged.
                CommFun.writeLog(ex.Message, "logionThread");
                panelLoading.Visible = false;
                buttonX_dl.Enabled = true;
            }

        }

        private void txt_zh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_pwd.SelectAll();
                txt_pwd.Focus();
            }
        }

        private void txt_pwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the password box takes the same path as clicking the login
                // button.
                buttonX_dl_Click(buttonX_dl, new EventArgs());
            }
        }

        private void txt_zh_Click(object sender, EventArgs e)
        {
            txt_zh.SelectAll();
        }
    }
}
