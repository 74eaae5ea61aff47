/*
 * Every read returns a newly made bitmap the caller owns: the three icons are blank 16 × 16, and
 * login is a 432 × 313 image cleared to WhiteSmoke, its Graphics disposed before return.
 */
using System.Drawing;

namespace logSystem.Properties
{
    /// <summary>
    /// 登录窗体的图片（原图缺失，以空白图代替）
    /// </summary>
    internal class Resources
    {
        internal static Bitmap 系统登录 { get { return new Bitmap(16, 16); } }
        internal static Bitmap 系统退出 { get { return new Bitmap(16, 16); } }
        internal static Bitmap gif_0537 { get { return new Bitmap(16, 16); } }
        internal static Bitmap login
        {
            get
            {
                Bitmap b = new Bitmap(432, 313);
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.WhiteSmoke);
                return b;
            }
        }
    }
}
