using System;
using System.IO;
using System.Text;
using YFC.Client;
using logSystem.Model;

namespace logSystem.Comm
{
    /// <summary>
    /// 用户Messge信息定义类
    /// Modified Date：2013/04/23
    /// </summary>
    public class userMessges
    {
        /// <summary>
        /// Codes sent through PostMessage to ask open windows to close, reload or hide parts; a
        /// receiver must compare against these same values.
        /// </summary>
        public const int WM_Close_One = 0x800;//关闭某个窗体
        public const int WM_Close_Else = 0x801;//关闭其它窗体
        public const int WM_Close_All = 0x802;//关闭所有窗体
        public const int WM_Show_PZZC = 0x901;//显示注册证
        public const int WM_reloadData = 0x1001;//重新读取数据
        public const int WM_Hide_cMenu = 0x1002;//隐藏右键菜单
        public const int WM_Hide_index = 0x1101;//隐藏索引
    }

    /// <summary>
    /// 枚举类
    /// Modified Date：2013/04/23
    /// </summary>
    public class PubEnum
    {
        /// <summary>
        /// The numeric values are fixed by explicit assignment; stored or compared numbers depend
        /// on them, so keep them when adding members.
        /// </summary>
        public enum dbType
        {
            Access = 0,
            SqlServer = 1,
            Oracle = 2
        }
        public enum TYLX
        {
            公路 = 0,
            铁路 = 1,
            航空 = 2
        }
        public enum FWJB
        {
            全公司 = 0,
            一级部门 = 1,
            二级部门 = 2
        }
        public enum BMJB
        {
            一级部门 = 0,
            二级部门 = 1
        }
        /// <summary>
        /// 凭证状态（0 为暂存，更新失败时退回到 0）
        /// </summary>
        public enum PZZT
        {
            暂存 = 0,
            已提交 = 1
        }
        /// <summary>
        /// 货单状态
        /// </summary>
        public enum HDZT
        {
            未核定 = 0,
            已核定 = 1
        }
    }

    /// <summary>
    /// API 的方法包，包括发送消息和操作ini文件的方法
    /// Modified Date：2013/04/23
    /// </summary>
    public class Win32API
    {
        /// <summary>
        /// Strings are marshalled as Unicode, so wParam and lParam arrive as pointers to UTF-16
        /// text.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll ", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern IntPtr PostMessage(IntPtr hwnd, int wMsg, string wParam, string lParam);

        /// <summary>
        /// 写ini文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// 读取ini文件
        /// </summary>
        /// <param name="section">段名</param>
        /// <param name="key">项名</param>
        /// <param name="def">如没有此项使用的默认值</param>
        /// <param name="retVal">读取出来字符</param>
        /// <param name="size">最大长度</param>
        /// <param name="filePath">ini文件</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        public static extern long GetPrivateProfileString(string section,string key,string def,System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 返回读取字符
        /// </summary>
        /// <param name="section">段名</param>
        /// <param name="key">项名</param>
        /// <param name="def">如没有使用的默认值</param>
        /// <param name="filePath">ini文件</param>
        /// <returns></returns>
        public static string GetPrivateProfileString(string section, string key, string def, string filePath)
        {
            // The 512-character buffer caps the read; a longer value comes back truncated to 511
            // characters plus the terminator.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(512);
            int size = 512;
            // A zero return means nothing was copied, so an empty string is returned rather than
            // the buffer; the default is copied into the buffer when the key is absent, so a
            // non-empty default still comes back.
            if (Win32API.GetPrivateProfileString(section, key, def, sb, size, filePath) != 0)
            {
                return sb.ToString();
            }
            return "";
        }

        /// <summary>
        /// 返回读取字符
        /// </summary>
        /// <param name="section">段名</param>
        /// <param name="key">项名</param>
        /// <param name="def">如没有使用的默认值</param>
        /// <param name="filePath">ini文件</param>
        /// <param name="size">最大读取长度</param>
        /// <returns></returns>
        public static string GetPrivateProfileString(string section, string key, string def, string filePath, int size)
        {
            // The caller's size sets both the buffer capacity and the limit passed to the call,
            // keeping the two equal so the call cannot write past the buffer.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(size);
            if (Win32API.GetPrivateProfileString(section, key, def, sb, size, filePath) != 0)
            {
                return sb.ToString();
            }
            return "";
        }
    }

    /// <summary>
    /// 配置文件
    /// </summary>
    public class Config
    {
        public string DBType;
        public string ServerName;
        public string DatabaseName;
        public string UserID;
        public string UserPass;

        /// <summary>
        /// 构造配置文件
        /// </summary>
        public Config()
        {
            // Every key lives in the same section of the file at iniPath; a missing key takes the
            // default given here, so a fresh install uses the local database (the dbType name
            // Access, which Program parses), with the server defaults shown kept for SystemSet.
            DBType = Win32API.GetPrivateProfileString("系统配置", "DBType", "Access", RuntimeEnv.getInstance().iniPath);
            ServerName = Win32API.GetPrivateProfileString("系统配置", "server", "127.0.0.1", RuntimeEnv.getInstance().iniPath);
            DatabaseName = Win32API.GetPrivateProfileString("系统配置", "dataBase", "logistics", RuntimeEnv.getInstance().iniPath);
            UserID = Win32API.GetPrivateProfileString("系统配置", "user", "sa", RuntimeEnv.getInstance().iniPath);
            UserPass = Win32API.GetPrivateProfileString("系统配置", "Pwd", "sa", RuntimeEnv.getInstance().iniPath);
        }

        /// <summary>
        /// 保存配置参数
        /// </summary>
        /// <returns></returns>
        public bool save()
        {
            // The writes run in order with no rollback, so an exception partway leaves the earlier
            // keys already saved and the later ones unchanged.
            try
            {
                // The return value of each write is not checked, so a write the call reports as
                // failed still ends with true; false comes only from an exception.
                Win32API.WritePrivateProfileString("系统配置", "DBType", DBType, RuntimeEnv.getInstance().iniPath);
                Win32API.WritePrivateProfileString("系统配置", "server", ServerName, RuntimeEnv.getInstance().iniPath);
                Win32API.WritePrivateProfileString("系统配置", "dataBase", DatabaseName, RuntimeEnv.getInstance().iniPath);
                Win32API.WritePrivateProfileString("系统配置", "user", UserID, RuntimeEnv.getInstance().iniPath);
                Win32API.WritePrivateProfileString("系统配置", "Pwd", UserPass, RuntimeEnv.getInstance().iniPath);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}

namespace YFC.Client
{
    /// <summary>
    /// 运行环境（单例）：数据库类型与连接串、程序目录、配置文件、服务器时间、当前用户、主窗口句柄
    /// </summary>
    public class RuntimeEnv
    {
        private static readonly RuntimeEnv instance = new RuntimeEnv();
        public static RuntimeEnv getInstance() { return instance; }

        public logSystem.Comm.PubEnum.dbType dbType;
        public string connStr;
        public string appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        public string iniPath;
        public DateTime serverTime;
        public modelUsers curUser;
        public IntPtr mdiFormHwnd;

        private RuntimeEnv()
        {
            iniPath = Path.Combine(appPath, "logSystem.ini");
        }
    }
}
