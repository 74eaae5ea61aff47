/*
 * Prepares the database connection, shows the login form, then runs the main window. A missing
 * DBType in Config opens the SystemSet dialog first. The loop builds a connection string, runs a
 * probe query and, on failure, reopens SystemSet until a connection succeeds or the user cancels.
 * For Access, the working file is backed up to or restored from copies before connecting. Any
 * exception that escapes is logged and reported as an initialization failure.
 */
using System;
using System.IO;
using System.Windows.Forms;
using YFC;
using YFC.Client;
using logSystem.Comm;
using YFC.DBHelper;
using System.Net.NetworkInformation;
using logSystem.Forms.UI;
using System.Net.Mail;
using logSystem.BLL;
using logSystem.Model;
using logSystem.Forms;
namespace logSystem
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                RuntimeEnv runtime = RuntimeEnv.getInstance();
                Config config = new Config();
                // Cancelling the settings dialog here ends the program before any connection is
                // attempted.
                if (config.DBType == "")
                {
                    if (new SystemSet(ref config).ShowDialog() != DialogResult.OK)
                        return;
                }
                while (true)
                {
                    // A DBType that names no PubEnum.dbType value makes Enum.Parse throw, which
                    // lands in the outer catch.
                    runtime.dbType = (PubEnum.dbType)Enum.Parse(typeof(PubEnum.dbType), config.DBType);
                    switch (runtime.dbType)
                    {
                        case PubEnum.dbType.SqlServer:
                            runtime.connStr = @"Data Source=" + config.ServerName + ";Initial Catalog=" + config.DatabaseName + ";Persist Security Info=True;User ID=" + config.UserID + ";Password='" + config.UserPass + @"'";
                            break;
                        case PubEnum.dbType.Access:
                            string accessFile = runtime.appPath + @"\AllUser\log.bin";
                            string backupAccessFile = Environment.SystemDirectory + @"\YNSDNWLH.db";
                            string defaultAccessFile = runtime.appPath + @"\AllUser\default.db";
                            // Example: if AllUser\log.bin is missing and the system-directory copy
                            // exists, that copy is restored. Without it, default.db is used, and
                            // with neither the program stops.
                            if (File.Exists(accessFile))
                            {
                                // 系统目录里的备份写不进（无管理员权限）时照常启动
                                try
                                {
                                    // The old backup is deleted first because File.Copy does not
                                    // overwrite an existing file.
                                    File.Delete(backupAccessFile);
                                    File.Copy(accessFile, backupAccessFile);
                                }
                                catch (Exception ex) { CommFun.writeLog(ex.Message, "Program.main()"); }
                            }
                            else
                            {
                                if (File.Exists(backupAccessFile))
                                    File.Copy(backupAccessFile, accessFile);
                                else if (File.Exists(defaultAccessFile))
                                    File.Copy(defaultAccessFile, accessFile);
                                else
                                {
                                    MessageBox.Show("本地数据库初始化失败！请联系客服（QQ:100000）", "提示");
                                    return;
                                }
                            }
                            runtime.connStr = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + accessFile;
                            break;
                    }
                    string dts = "";
                    try
                    {
                        switch (runtime.dbType)
                        {
                            case PubEnum.dbType.SqlServer:
                                dts = SQLDBHelper.ReturnStringScalar("select GETDATE()");
                                // For SQL Server the server's own clock becomes serverTime, with
                                // local time used if the result is empty. For Access the local
                                // clock is always used.
                                runtime.serverTime = dts != "" ? DateTime.Parse(dts) : DateTime.Now;
                                break;
                            case PubEnum.dbType.Access:
                                dts = OLEDBHelper.ReturnStringScalar("SELECT now()");
                                runtime.serverTime = DateTime.Now;
                                break;
                        }
                    }
                    catch (Exception ex) { CommFun.writeLog(ex.Message, "Program.main()"); }
                    // An empty dts, whether from an empty result or a logged exception, counts as
                    // a failed connection. The user is then sent back to SystemSet, and OK retries
                    // the loop with the edited config.
                    if (dts != "") break;
                    MessageBox.Show("服务器连接失败……");
                    if (new SystemSet(ref config).ShowDialog() != DialogResult.OK)
                        return;
                }

                FrmLogin login = new FrmLogin();
                // Any result other than OK, from the close button or a failed close, exits before
                // frmMain is created.
                if (login.ShowDialog() != DialogResult.OK)
                {
                    Application.Exit();
                    return;
                }

                Application.Run(new frmMain());
            }
            catch (Exception ex)
            {
                MessageBox.Show("程序初始化失败 code：907", "提示");
                CommFun.writeLog(ex.Message, "main");
            }
        }
    }
}
