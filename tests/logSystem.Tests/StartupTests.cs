/*
 * Runs the program's real entry point under Ui.Run and checks how it picks its database. start
 * answers the windows Main opens: it presses login once, closes the main window and hands any
 * settings window to the caller. The tests cover a first start on the local file copied into
 * AllUser, a server start from saved Config settings, an empty DBType that reopens the settings
 * until the server answers, and Config reading back what it saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using logSystem.Comm;
using Xunit;
using YFC.Client;

namespace logSystem.Tests
{
    public class StartupTests
    {
        static readonly RuntimeEnv rt = RuntimeEnv.getInstance();

        static void main()
        {
            // Program is found by name in the application assembly and, passed as a Type, called
            // as a static method.
            Ui.Call(typeof(FrmLogin).Assembly.GetType("logSystem.Program"), "Main");
        }

        /// <summary>
        /// Runs Program.Main: the database settings are handed to settings, the login window logs in
        /// Administrator, the main window is closed. Returns the messages shown.
        /// </summary>
        static List<string> start(Action<Form> settings = null)
        {
            bool loggedIn = false;
            List<string> said = Ui.Run(main, f =>
            {
                if (f is FrmLogin && !loggedIn)
                {
                    // Set before pressing, so later ticks that still see the login window do not
                    // press again.
                    loggedIn = true;
                    Ui.Call(f, "buttonX_dl_Click", null, EventArgs.Empty);
                }
                else if (f is frmMain) f.Close();
                else if (f is SystemSet) settings(f);
            });
            Assert.True(loggedIn);
            return said;
        }

        static void press(Form f, string button)
        {
            // Only the form's direct child buttons are searched, by their text.
            f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        [Fact]
        public void FirstStartUsesTheLocalDatabase()
        {
            rt.iniPath = Path.Combine(rt.appPath, "logSystem.ini");
            File.Delete(rt.iniPath);
            File.Delete(Path.Combine(rt.appPath, "AllUser", "log.bin"));
            File.Delete("/YNSDNWLH.db");
            Directory.CreateDirectory(Path.Combine(rt.appPath, "AllUser"));
            File.Delete(Path.Combine(rt.appPath, "AllUser", "default.db"));
            // UseLocal builds the database copied in as default.db, but its LogIn moves iniPath to
            // test.ini, so the path is set back before starting.
            Db.UseLocal();
            File.Copy(Path.Combine(rt.appPath, "test.db"), Path.Combine(rt.appPath, "AllUser", "default.db"));
            rt.iniPath = Path.Combine(rt.appPath, "logSystem.ini");
            start();
            Assert.Equal(PubEnum.dbType.Access, rt.dbType);
            // After start the program runs on AllUser\log.bin, which was deleted above.
            Assert.True(File.Exists(Path.Combine(rt.appPath, "AllUser", "log.bin")));
            Assert.EndsWith(@"\AllUser\log.bin", rt.connStr);
            Assert.Equal("Administrator", rt.curUser.Userid);

            // The next start backs log.bin up in the system folder; where it may not write there, it starts all the same.
            Directory.CreateDirectory("/YNSDNWLH.db");
            try { Assert.Empty(start()); }
            finally { Directory.Delete("/YNSDNWLH.db"); }
        }

        [Fact]
        public void ServerStartTakesTheServerTime()
        {
            Db.Use(PubEnum.dbType.SqlServer);
            new Config { DBType = "SqlServer", ServerName = "127.0.0.1", DatabaseName = "logistics", UserID = "sa", UserPass = "sa" }.save();
            // Reset so the check below shows start read the server time again.
            rt.serverTime = DateTime.MinValue;
            start();
            Assert.Equal(PubEnum.dbType.SqlServer, rt.dbType);
            Assert.Contains("Initial Catalog=logistics", rt.connStr);
            Assert.True(Math.Abs((rt.serverTime - DateTime.Now).TotalMinutes) < 5);
        }

        [Fact]
        public void EmptyDbTypeOpensTheSettingsUntilTheServerAnswers()
        {
            rt.iniPath = Path.Combine(rt.appPath, "logSystem.ini");
            File.WriteAllText(rt.iniPath, "[系统配置]\nDBType=\n");
            bool loginShown = false;
            Assert.Empty(Ui.Run(main, f =>
            {
                if (f is SystemSet) press(f, "取消");
                else { loginShown = true; f.Close(); }
            }));
            // Cancelling the settings ends startup without any login window.
            Assert.False(loginShown);

            string[] passwords = { "wrong", "sa" };
            int opened = 0;
            List<string> said = start(f =>
            {
                Ui.Get<ComboBox>(f, "dbType").SelectedItem = "SqlServer";
                // Each opening takes the next password: the first fails with one message, the
                // second connects.
                Ui.Get<TextBox>(f, "pwd").Text = passwords[opened++];
                press(f, "确定");
            });
            Assert.Equal(new[] { "服务器连接失败……" }, said);
            Assert.Equal(2, opened);
            Assert.Equal(PubEnum.dbType.SqlServer, rt.dbType);
            // The settings that connected are left in the ini under 系统配置.
            Assert.Equal(new[] { "SqlServer", "127.0.0.1", "logistics", "sa", "sa" },
                new[] { "DBType", "server", "dataBase", "user", "Pwd" }.Select(k => Win32API.GetPrivateProfileString("系统配置", k, "", rt.iniPath)));
        }

        [Fact]
        public void ConfigSavesWhatItReads()
        {
            rt.iniPath = Path.Combine(rt.appPath, "config.ini");
            File.Delete(rt.iniPath);
            Config fresh = new Config();
            // Without an ini file Config gives defaults: Access, the default password and the
            // database logistics.
            Assert.Equal("Access", fresh.DBType);
            Assert.Equal("sa", fresh.UserPass);
            fresh.DBType = "SqlServer";
            fresh.ServerName = "db.local";
            Assert.True(fresh.save());
            Config again = new Config();
            Assert.Equal("SqlServer", again.DBType);
            Assert.Equal("db.local", again.ServerName);
            Assert.Equal("logistics", again.DatabaseName);
        }
    }
}
