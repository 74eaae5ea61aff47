/*
 * Saves a waybill through SHKD, builds the 货物托运单 print for it and checks its text lines, including
 * the amount in Chinese capitals and the clerk, and that Draw puts dark pixels on a white page.
 */
using System;
using System.Drawing;
using System.Linq;
using logSystem.Forms.UI;
using logSystem.Report;
using Xunit;

namespace logSystem.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PageOfASavedWaybillComesFromThatWaybill()
        {
            Db.UseLocal();
            SHKD f = ShkdTests.filled();
            string number = Ui.Get<System.Windows.Forms.TextBox>(f, "HDBH").Text;
            Ui.Run(() => Ui.Call(f, "buttonSave_Click", Ui.Get<System.Windows.Forms.Control>(f, "buttonX1"), EventArgs.Empty));
            f.Close();

            PrintHelper ph = new PrintHelper(PrintHelper.rdlcType.hdQmdSHD, number);
            string page = string.Join("\n", ph.Lines());
            foreach (string part in new[] { number, "铁路", "昆明", "深圳", "张三  13800000001", "李四  0871-6543210", "电视机", "费用合计：117.00", "壹佰壹拾柒元整", "提付：67.00", "开单员：管理员" })
                Assert.Contains(part, page);
            Assert.Equal("货物托运单", ph.Title);

            using (Bitmap bmp = new Bitmap(827, 583))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The rectangle fills the bitmap exactly: 10 + 817 = 827 and 20 + 563 = 583.
                ph.Draw(g, new Rectangle(10, 20, 817, 563));
                // Index i gives x = i % 827 and y = i / 827; any red value below 128 counts as
                // ink.
                Assert.Contains(Enumerable.Range(0, 583 * 827).Select(i => bmp.GetPixel(i % 827, i / 827).R), r => r < 128);
            }
        }
    }
}
