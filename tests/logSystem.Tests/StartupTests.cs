using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using logSystem.Comm;
using Xunit;
using YFC.Client;
using YFC.DBHelper;

namespace logSystem.Tests
{
    public class StartupTests
    {
        static readonly RuntimeEnv rt = RuntimeEnv.getInstance();

        /// <summary>Runs Program.Main: the login window logs in Administrator, the main window is closed.</summary>
        static void start()
        {
            bool loggedIn = false;
            Ui.Run(() => Ui.Call(typeof(FrmLogin).Assembly.GetType("logSystem.Program"), "Main"), f =>
            {
                if (f is FrmLogin && !loggedIn)
                {
                    loggedIn = true;
                    Ui.Call(f, "buttonX_dl_Click", null, EventArgs.Empty);
                }
                else if (f is frmMain) f.Close();
            });
            Assert.True(loggedIn);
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
            Db.UseLocal();
            File.Copy(Path.Combine(rt.appPath, "test.db"), Path.Combine(rt.appPath, "AllUser", "default.db"));
            rt.iniPath = Path.Combine(rt.appPath, "logSystem.ini");
            start();
            Assert.Equal(PubEnum.dbType.Access, rt.dbType);
            Assert.True(File.Exists(Path.Combine(rt.appPath, "AllUser", "log.bin")));
            Assert.EndsWith(@"\AllUser\log.bin", rt.connStr);
            Assert.Equal("Administrator", rt.curUser.Userid);
        }

        [Fact]
        public void ServerStartTakesTheServerTime()
        {
            Db.Use(PubEnum.dbType.SqlServer);
            new Config { DBType = "SqlServer", ServerName = "127.0.0.1", DatabaseName = "logistics", UserID = "sa", UserPass = "sa" }.save();
            rt.serverTime = DateTime.MinValue;
            start();
            Assert.Equal(PubEnum.dbType.SqlServer, rt.dbType);
            Assert.Contains("Initial Catalog=logistics", rt.connStr);
            Assert.True(Math.Abs((rt.serverTime - DateTime.Now).TotalMinutes) < 5);
        }

        [Fact]
        public void IniReadsWritesAndDefaults()
        {
            string ini = Path.Combine(rt.appPath, "rules.ini");
            File.WriteAllText(ini, "[其他]\nDBType=Oracle\n\n[系统配置]\n  dbtype = SqlServer \nserver=10.0.0.1\n");
            string path = ini.Replace('/', '\\');
            Assert.Equal("SqlServer", Win32API.GetPrivateProfileString("系统配置", "DBType", "Access", path));
            Assert.Equal("Access", Win32API.GetPrivateProfileString("系统配置", "user", "Access", ini));
            Assert.Equal("", Win32API.GetPrivateProfileString("无此段", "DBType", "", ini));
            Assert.Equal("Sql", Win32API.GetPrivateProfileString("系统配置", "DBType", "", ini, 4));
            Win32API.WritePrivateProfileString("系统配置", "server", "127.0.0.1", ini);
            Win32API.WritePrivateProfileString("系统配置", "user", "sa", ini);
            Win32API.WritePrivateProfileString("货单配置", "起始站", "昆明", ini);
            Assert.Equal("[其他]\nDBType=Oracle\n\n[系统配置]\n  dbtype = SqlServer \nserver=127.0.0.1\nuser=sa\n[货单配置]\n起始站=昆明\n", File.ReadAllText(ini));
        }

        [Fact]
        public void ConfigSavesWhatItReads()
        {
            rt.iniPath = Path.Combine(rt.appPath, "config.ini");
            File.Delete(rt.iniPath);
            Config fresh = new Config();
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

        [Theory]
        [InlineData(PubEnum.dbType.Access)]
        [InlineData(PubEnum.dbType.SqlServer)]
        public void TopAndDatesComeBackAsTheModelsWantThem(PubEnum.dbType type)
        {
            Db.Use(type);
            DateTime when = new DateTime(2026, 3, 4, 5, 6, 7);
            Helper.ExecuteCommand("delete from [Hc]");
            for (int i = 0; i < 3; i++)
                Assert.Equal(1, Helper.ExecuteCommand("insert into [Hc] values ('张" + i + "', '云A" + i + "', '1380000000" + i + "', '" + when.AddDays(i) + "')"));
            DataTable t = Helper.GetDataSet("select top 2 * from [Hc] where XM like '张%' order by [Xgsj] desc").Tables[0];
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(when.AddDays(2), t.Rows[0]["XGSJ"]);
            Assert.Equal("1", Helper.ReturnStringScalar("select count(*) from [Bhgl] where BHDM in (select top 1 BHDM from [Bhgl] where BHGZ='SH')"));
            Assert.Null(Helper.GetDataSet("select * from [NoSuchTable]"));
            Assert.Equal(-1, Helper.ExecuteCommand("insert into [NoSuchTable] values (1)"));
        }
    }
}
