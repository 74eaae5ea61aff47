// Replacement for YFC's CommFun (the maker's framework library cannot be had): the log the program writes in its catch blocks.
using System;
using System.IO;
using YFC.Client;

namespace YFC
{
    public class CommFun
    {
        /// <summary>
        /// 写日志：在程序目录的 log.txt 末尾加一行
        /// </summary>
        public static void writeLog(string msg, string where)
        {
            writeLog(msg, where, 0);
        }

        public static void writeLog(string msg, string where, int level)
        {
            try
            {
                File.AppendAllText(Path.Combine(RuntimeEnv.getInstance().appPath, "log.txt"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2} {3}{4}", DateTime.Now, level, where, msg, Environment.NewLine));
            }
            catch { }
        }
    }
}
