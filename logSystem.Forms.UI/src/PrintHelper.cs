/*
 * Renders one waybill on a single page with System.Drawing.Printing. The hdbh constructor loads
 * the HD row joined to Users for the clerk's name, and the DataTable one keeps the first row;
 * Print gets a PrintDocument from Document, whose PrintPage handler calls Draw, which writes Title
 * and then each string from Lines top to bottom. rdlcType changes only the title and the body font
 * size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using logSystem.Comm;
using YFC;
using YFC.DBHelper;

namespace logSystem.Report
{
    /// <summary>
    /// 打印参数：页边距（百分之一英寸）、纸张（"A5H" 为横放的 A5）、横向
    /// </summary>
    public class PrintPara
    {
        public int marginLeft;
        public int marginTop;
        public int marginRight;
        public int marginButtom;
        /// <summary>
        /// Only the exact name "A5H" selects the wide paper; any other value, null included, gives
        /// portrait A5.
        /// </summary>
        public string pageSizeName;
        public bool Landscape;
    }

    /// <summary>
    /// 货单打印：没有报表引擎，用 System.Drawing.Printing 画出一页
    /// </summary>
    public class PrintHelper
    {
        public enum rdlcType
        {
            hdQmdSHD,
            开单小票
        }

        private readonly rdlcType type;
        private readonly DataRow row;

        /// <summary>
        /// 按货单编号读出已保存的货单，开单员取其姓名
        /// </summary>
        public PrintHelper(rdlcType type, string hdbh)
            : this(type, Helper.GetDataSet("select h.*, u.Username as KDYXM from [HD] h left join [Users] u on h.HDKDY = u.Id where h.HDBH = @p0", hdbh).Tables[0])
        {
        }

        public PrintHelper(rdlcType type, DataTable dt)
        {
            // An unknown waybill number yields an empty table and ends here; with several rows
            // only the first is printed.
            if (dt.Rows.Count == 0) throw new ArgumentException("没有要打印的货单");
            this.type = type;
            row = dt.Rows[0];
        }

        public void Print(PrintPara para)
        {
            Print(para, false);
        }

        public void Print(PrintPara para, bool preview)
        {
            using (PrintDocument doc = Document(para))
            {
                if (!preview)
                    doc.Print();
                else
                    using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 650 })
                        dlg.ShowDialog();
            }
        }

        public PrintDocument Document(PrintPara para)
        {
            PrintDocument doc = new PrintDocument { DocumentName = row["HDBH"].ToString() };
            // A5 为 210 × 148 毫米；"A5H" 横放
            doc.DefaultPageSettings.PaperSize = para.pageSizeName == "A5H" ? new PaperSize("A5H", 827, 583) : new PaperSize("A5", 583, 827);
            // Sizes are in hundredths of an inch: 583 × 827 is 5.83 × 8.27 in, the 148 × 210 mm of
            // A5. Landscape is applied on top, so "A5H" with Landscape true turns the paper a
            // second time.
            doc.DefaultPageSettings.Landscape = para.Landscape;
            // Margins takes left, right, top, bottom, not the field order of PrintPara.
            doc.DefaultPageSettings.Margins = new Margins(para.marginLeft, para.marginRight, para.marginTop, para.marginButtom);
            // HasMorePages is never set, so output is always one page and lines below the page are
            // lost.
            doc.PrintPage += (s, e) => Draw(e.Graphics, e.MarginBounds);
            return doc;
        }

        /// <summary>
        /// 画一页：标题，下面逐行是货单内容
        /// </summary>
        public void Draw(Graphics g, Rectangle bounds)
        {
            // Positions are in the Graphics' page units, hundredths of an inch for printer output:
            // text starts 20 below the top margin and 30 right of the left margin.
            float y = bounds.Top + 20, x = bounds.Left + 30;
            using (Font title = new Font("WenQuanYi Zen Hei", 16, FontStyle.Bold))
            using (Font body = new Font("WenQuanYi Zen Hei", type == rdlcType.开单小票 ? 9 : 10))
            {
                g.DrawString(Title, title, Brushes.Black, x, y);
                y += 40;
                foreach (string line in Lines())
                {
                    g.DrawString(line, body, Brushes.Black, x, y);
                    y += body.GetHeight(g) + 4;
                }
            }
        }

        public string Title
        {
            get { return type == rdlcType.开单小票 ? "开单小票" : "货物托运单"; }
        }

        /// <summary>
        /// 页上的各行：编号、站点、托运人与收货人、货物、数量、费用、合计（大写）、开单员
        /// </summary>
        public List<string> Lines()
        {
            // Convert.ToDecimal throws on DBNull, so every amount column, HDZL and HDTJ included,
            // must hold a value. total appears in figures and through text.ConvertToCn; 100 prints
            // as 100.00. Enum.GetName gives null for an HDTYLX not in TYLX, printed as nothing.
            // Without a KDYXM column the raw HDKDY id is printed.
            decimal total = Convert.ToDecimal(row["HDFYHJ"]);
            return new List<string>
            {
                string.Format("货单编号：{0}    托运类型：{1}", row["HDBH"], Enum.GetName(typeof(PubEnum.TYLX), Convert.ToInt32(row["HDTYLX"]))),
                string.Format("起始站：{0}    到达站：{1}", row["HDQSZ"], row["HDDDZ"]),
                string.Format("托运人：{0}  {1}", row["HDTYR"], row["HDTYRDH"]),
                string.Format("收货人：{0}  {1}  {2}", row["HDSHR"], row["HDSHRDH"], row["HDSHDZ"]),
                string.Format("货物名称：{0}    数量：{1}    重量：{2:0.00}    体积：{3:0.00}", row["HDMC"], row["HDSL"], Convert.ToDecimal(row["HDZL"]), Convert.ToDecimal(row["HDTJ"])),
                string.Format("托运费：{0:0.00}  包装费：{1:0.00}  中转费：{2:0.00}  保价费：{3:0.00}", Convert.ToDecimal(row["HDTYF"]), Convert.ToDecimal(row["HDBZF"]), Convert.ToDecimal(row["HDZZF"]), Convert.ToDecimal(row["HDBJF"])),
                string.Format("保价金额：{0:0.00}  代办费：{1:0.00}  现付：{2:0.00}  提付：{3:0.00}  回付：{4:0.00}", Convert.ToDecimal(row["HDBJJE"]), Convert.ToDecimal(row["HDDBF"]), Convert.ToDecimal(row["HDXF"]), Convert.ToDecimal(row["HDTF"]), Convert.ToDecimal(row["HDHF"])),
                string.Format("费用合计：{0:0.00}    大写：{1}", total, text.ConvertToCn(total)),
                string.Format("备注：{0}", row["HDBZ"]),
                string.Format("开单员：{0}    开单时间：{1}", row.Table.Columns.Contains("KDYXM") ? row["KDYXM"] : row["HDKDY"], row["HDKDSJ"]),
            };
        }
    }
}
