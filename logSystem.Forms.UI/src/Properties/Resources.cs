/*
 * Every read of any getter returns a new blank 16 × 16 bitmap, a separate object for the caller to
 * dispose.
 */
using System.Drawing;

namespace logSystem.Forms.UI.Properties
{
    /// <summary>
    /// 按钮图片（原图缺失，以空白图代替）
    /// </summary>
    internal class Resources
    {
        internal static Bitmap 查询 { get { return new Bitmap(16, 16); } }
        internal static Bitmap 退出 { get { return new Bitmap(16, 16); } }
        internal static Bitmap print { get { return new Bitmap(16, 16); } }
        internal static Bitmap _201 { get { return new Bitmap(16, 16); } }
    }
}
