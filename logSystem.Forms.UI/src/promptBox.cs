/*
 * One list serves one text box at a time: InitList stores the query and hooks the box, each text
 * change runs fill, which loads up to 10 matching rows into rows and places the list under the
 * box, and a click or Enter runs choose, which maps the list index back to the same row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using logSystem.Model.Structs;
using YFC.DBHelper;

namespace logSystem.Forms.UI
{
    /// <summary>
    /// 输入提示列表：列出 table 中 serchCol 含所输文字的行（另加 whereStr，按 orderCol 新的在前），
    /// 显示 showCols 的第一列；选中后写回文本框并发出 OnDataChage，dataArr 为该行 showCols 各列的值
    /// </summary>
    public class promptBox : UserControl
    {
        public class promptEventArgs : EventArgs
        {
            public object[] dataArr;
        }
        public event EventHandler<promptEventArgs> OnDataChage;

        private readonly ListBox listBox = new ListBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, IntegralHeight = false };
        private TextBox nowBox;
        private promptInfor infor;
        private DataTable rows = new DataTable();

        public promptBox()
        {
            Controls.Add(listBox);
            listBox.Click += (s, e) => choose();
            listBox.KeyUp += (s, e) => { if (e.KeyCode == Keys.Enter) choose(); };
            Visible = false;
        }

        /// <summary>
        /// infor is replaced on every call, but handlers are added only for a new box; a box used
        /// before keeps its handlers, while fill always reads the current nowBox.
        /// </summary>
        public void InitList(ref TextBox tb, promptInfor pi)
        {
            infor = pi;
            if (nowBox != tb)
            {
                // 事件只挂一次
                nowBox = tb;
                tb.TextChanged += (s, e) => fill();
                tb.KeyUp += (s, e) => { if (e.KeyCode == Keys.Down && listBox.Items.Count > 0) { listBox.Focus(); listBox.SelectedIndex = 0; } };
                tb.Leave += (s, e) => { if (!listBox.Focused) Visible = false; };
            }
            fill();
        }

        private void fill()
        {
            // All search columns share @p0; for serchCol {"XM", "CPH"} and text "云A" the filter is
            // (XM like @p0 or CPH like @p0) with @p0 = "%云A%".
            string where = "(" + string.Join(" or ", infor.serchCol.Select(c => c + " like @p0")) + ")"
                + (string.IsNullOrEmpty(infor.whereStr) ? "" : " and " + infor.whereStr);
            DataSet ds = Helper.GetDataSet("select top 10 " + infor.showCols + " from [" + infor.table + "] where " + where
                + " order by " + infor.orderCol + " desc", "%" + nowBox.Text + "%");
            // A failed query gives null and becomes an empty table, which hides the list.
            rows = ds == null ? new DataTable() : ds.Tables[0];
            listBox.Items.Clear();
            foreach (DataRow r in rows.Rows) listBox.Items.Add(r[0].ToString());
            if (rows.Rows.Count == 0)
            {
                Visible = false;
                return;
            }
            // The box and the list may sit in different containers, so the point goes through
            // screen coordinates; when any row matches, Parent must already be set.
            Point p = Parent.PointToClient(nowBox.Parent.PointToScreen(new Point(nowBox.Left, nowBox.Bottom + 1)));
            SetBounds(p.X, p.Y, nowBox.Width, rows.Rows.Count * listBox.ItemHeight + 4);
            Visible = true;
            BringToFront();
        }

        private void choose()
        {
            if (listBox.SelectedIndex < 0) return;
            DataRow r = rows.Rows[listBox.SelectedIndex];
            // 写回文字会经 TextChanged 重新打开列表，所以随后再隐藏
            nowBox.Text = r[0].ToString();
            Visible = false;
            if (OnDataChage != null) OnDataChage(this, new promptEventArgs { dataArr = r.ItemArray });
        }
    }
}
