/*
 * Drives the login window through its private members against a fresh local database in which
 * Administrator's password is empty. login runs logionThread straight from the test, while press
 * goes through the button handler and pumps messages until a condition holds; both read results
 * from the shared RuntimeEnv. The tests also cover the account check, what a login writes back and
 * the menu frmMain builds from the user.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using logSystem.BLL;
using logSystem.Comm;
using logSystem.Model;
using Xunit;
using YFC.Client;

namespace logSystem.Tests
{
    public class LoginTests
    {
        static readonly RuntimeEnv rt = RuntimeEnv.getInstance();

        static FrmLogin login(string account, string password)
        {
            FrmLogin f = new FrmLogin();
            Ui.Get<TextBox>(f, "txt_zh").Text = account;
            Ui.Get<TextBox>(f, "txt_pwd").Text = password;
            Ui.Call(f, "logionThread");
            return f;
        }

        [Fact]
        public void RightPasswordLogsInAndWrongOneIsRefused()
        {
            Db.UseLocal();
            // Cleared first so the Null check shows the wrong password set no user, rather than
            // seeing the one Db left.
            rt.curUser = null;
            FrmLogin wrong = login("Administrator", "x");
            Assert.Null(rt.curUser);
            Assert.Equal("输入的账号或密码有误", Ui.Get<Label>(wrong, "labelMSG").Text);
            Assert.True(Ui.Get<Control>(wrong, "buttonX_dl").Enabled);

            FrmLogin right = login("Administrator", "");
            Assert.Equal(DialogResult.OK, right.DialogResult);
            Assert.Equal("管理员", rt.curUser.Username);
        }

        /// <summary>Shows f, presses 登录 and lets the window run until done or ten seconds pass.</summary>
        static bool press(FrmLogin f, Func<bool> done)
        {
            f.Show();
            Ui.Call(f, "buttonX_dl_Click", null, EventArgs.Empty);
            // DoEvents runs the window's queued work on this thread; the loop polls every 10 ms,
            // gives up after ten seconds and returns the last check.
            for (DateTime end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            return done();
        }

        [Fact]
        public void TheButtonLogsInOnTheWindowsThread()
        {
            Db.UseLocal();
            FrmLogin f = new FrmLogin();
            // Makes any control access from another thread throw; it is a process-wide static, so
            // finally turns it off again.
            Control.CheckForIllegalCrossThreadCalls = true;
            try { Assert.True(press(f, () => f.IsDisposed)); }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }
        }

        [Fact]
        public void AFailedDatabaseGivesTheButtonBack()
        {
            Db.UseLocal();
            // A file in a folder that does not exist makes the database fail; the button must come
            // back enabled and the loading panel hidden.
            rt.connStr = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source=/no/such/folder/log.bin";
            FrmLogin f = new FrmLogin();
            Assert.True(press(f, () => Ui.Get<Control>(f, "buttonX_dl").Enabled));
            Assert.False(Ui.Get<Control>(f, "panelLoading").Visible);
            f.Close();
        }

        [Fact]
        public void LoginWritesBackIpTimeCountAndAccount()
        {
            Db.UseLocal();
            // One second earlier, so a login within the same second as this line still passes the
            // time check.
            DateTime before = DateTime.Now.AddSeconds(-1);
            login("Administrator", "");
            login("Administrator", "");
            modelUsers u = (modelUsers)modelsBLL.getModels(typeof(modelUsers), "Id=1", 0)[0];
            // Two logins on a fresh database give a count of 2, and the account is written to the
            // ini as 员工ID.
            Assert.Equal(2, u.Logintimes);
            Assert.False(string.IsNullOrEmpty(u.Loginip));
            Assert.True(u.Logintime >= before);
            Assert.Equal("Administrator", Win32API.GetPrivateProfileString("系统配置", "员工ID", "", rt.iniPath));
        }

        [Fact]
        public void AccountMustBeLettersOrDigits()
        {
            Db.UseLocal();
            FrmLogin f = new FrmLogin();
            Ui.Get<TextBox>(f, "txt_zh").Text = "admin'--";
            Assert.Equal(new[] { "帐号必须为数字或字母！" }, Ui.Run(() => Ui.Call(f, "buttonX_dl_Click", null, EventArgs.Empty)));
            Assert.True(Ui.Get<Control>(f, "buttonX_dl").Enabled);
        }

        [Fact]
        public void MainWindowMenuFollowsTheUser()
        {
            Db.UseLocal();
            frmMain main = new frmMain();
            Assert.True(main.IsMdiContainer);
            Assert.Equal(main.Handle, rt.mdiFormHwnd);
            // Usermenu SHKD from Db gives 收货开单 plus 切换用户; clicking the first opens SHKD as an MDI
            // child.
            Assert.Equal(new[] { "收货开单", "切换用户" }, items(main));
            ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).PerformClick();
            Assert.IsType<logSystem.Forms.UI.SHKD>(main.MdiChildren[0]);

            rt.curUser = new modelUsers { Id = 2, Username = "新用户", Usermenu = "" };
            // With an empty Usermenu only 切换用户 remains.
            main.loadMenu();
            Assert.Equal(new[] { "切换用户" }, items(main));
            main.Close();
        }

        static string[] items(frmMain main)
        {
            string[] names = new string[main.MainMenuStrip.Items.Count];
            for (int i = 0; i < names.Length; i++) names[i] = main.MainMenuStrip.Items[i].Text;
            return names;
        }
    }
}
