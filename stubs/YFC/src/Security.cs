// Replacement for YFC's Security (the maker's framework library cannot be had): the stored form of a password.
using System.Security.Cryptography;
using System.Text;

namespace YFC
{
    public class Security
    {
        /// <summary>
        /// 密码的存储形式：UTF-8 的 MD5，32 位小写十六进制
        /// </summary>
        public static string convertCode(string str)
        {
            StringBuilder sb = new StringBuilder();
            using (MD5 md5 = MD5.Create())
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? "")))
                    sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
