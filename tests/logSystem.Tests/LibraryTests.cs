/*
 * Checks shared controls and lookup classes against a freshly built local database. Each test
 * starts with Db.UseLocal, adds its own rows through sql, then drives a control or calls a BLL
 * method and asserts what comes back: the HCBox suggestion list, the UserTree department tree,
 * grid headers and data dictionary lookups, voucher state updates, and editing a saved waybill in
 * XGSHKD.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using logSystem.BLL;
using logSystem.Comm;
using logSystem.Forms;
using logSystem.Forms.UI;
using logSystem.Model;
using Xunit;
using YFC.DBHelper;

namespace logSystem.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Fails on a count of zero or less, with the statement as the message so the failing
        /// insert is named.
        /// </summary>
        static void sql(string text)
        {
            Assert.True(Helper.ExecuteCommand(text) > 0, text);
        }

        [Fact]
        public void HCBoxListsMatchesAndRaisesTheChosenRow()
        {
            Db.UseLocal();
            for (int i = 0; i < 12; i++) sql("insert into [Hc] values ('王" + i + "', '云A1000" + i + "', '1390000" + i.ToString("0000") + "', '" + DateTime.Now.AddMinutes(i) + "')");
            sql("insert into [Hc] values ('赵一', '云B2000', '13700000000', '" + DateTime.Now + "')");
            Form form = new Form();
            TextBox tb = new TextBox();
            HCBox hc = new HCBox();
            form.Controls.Add(tb);
            form.Controls.Add(hc);
            form.Show();
            HCBox.HCEventArgs got = null;
            hc.OnDataChage += (s, e) => got = e;
            hc.InitList(ref tb);
            // 云B matches only the other row's plate, yet the list shows its name, so matching
            // covers plates as well as names.
            tb.Text = "云B";
            ListBox list = Ui.Get<ListBox>(hc, "listBox");
            Assert.Equal(new object[] { "赵一" }, list.Items.Cast<object>().ToArray());
            tb.Text = "王";
            // All twelve rows match 王, but the list holds only ten.
            Assert.Equal(10, list.Items.Count);
            list.SelectedIndex = 0;
            // Return on the private key handler takes the selected row: its name goes into tb and
            // the event carries the same name with a 云A plate.
            Ui.Call(hc, "listBox_KeyUp", list, new KeyEventArgs(Keys.Return));
            Assert.Equal(tb.Text, got.XM);
            Assert.StartsWith("云A", got.CPH);
            form.Close();
        }

        [Fact]
        public void UserTreePlacesStaffUnderBothLevels()
        {
            Db.UseLocal();
            // The asserts expect a single root 营业部 whose children are exactly 甲 and the 收货组 group,
            // so 丙, 丁 and 运维组 are not among them.
            sql("insert into [Bm] values (3, 1, 2, '收货组'), (4, 1, 1, '运维组')");
            List<modelUsers> users = new List<modelUsers>
            {
                new modelUsers { Userid = "a", Username = "甲", Department = 2 },
                new modelUsers { Userid = "b", Username = "乙", Department = 3 },
                new modelUsers { Userid = "c", Username = "丙", Department = 1 },
                new modelUsers { Userid = "d", Username = "丁", Department = 4 },
            };
            UserTree tree = new UserTree();
            tree.loadUsersTree(ref users);
            TreeNodeCollection roots = tree.treeViewUsers.Nodes;
            Assert.Equal(new[] { "营业部" }, roots.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Equal(new[] { "甲", "收货组" }, roots[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            TreeNode b = roots[0].Nodes["BM3"].Nodes[0];
            // A staff node carries the name as text, the account as tag, YG plus the account as
            // key and image 2.
            Assert.Equal(new object[] { "乙", "b", "YGb", 2 }, new object[] { b.Text, b.Tag, b.Name, b.ImageIndex });
        }

        [Fact]
        public void GridHeadersAndTheDictionaryLookups()
        {
            Db.UseLocal();
            sql("insert into [SJZDLB] values (1, '货物类别')");
            sql("insert into [SJZD] values (1, '货物类别', 'HWLB', 0, 1, 0, 1), (2, '服装', 'FZ', 1, 2, 1, 1), (3, '家电', 'JD', 1, 1, 1, 1)");
            DataGridView grid = new DataGridView();
            // Two headers but only one field: FillHeader returns false and adds no columns.
            Assert.False(DataGridHelper.FillHeader(grid, "编号,名称", "ID"));
            Assert.Empty(grid.Columns);
            Assert.True(DataGridHelper.FillHeader(grid, "编号,名称", "ID,ZDMC"));
            Assert.Equal(new[] { "编号", "名称" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());

            // Both lookups, by category id and by the category row's code HWLB, give the two item
            // rows, 家电 before 服装, and leave out the category row itself.
            Assert.Equal(new object[] { "家电", "服装" }, SJZDBLL.getSJZD(1).Rows.Cast<DataRow>().Select(r => r["ZDMC"]).ToArray());
            Assert.Equal(new object[] { "JD", "FZ" }, SJZDBLL.getSJZD("HWLB").Rows.Cast<DataRow>().Select(r => r["ZDZ"]).ToArray());
            Assert.Equal("FZ", SJZDBLL.GetZDZ(2));
            Assert.Equal(3, SJZDBLL.GetZDIdByZDZ("家电"));
            Assert.Equal(2, SJZDBLL.getSJZDBySJZDLBMC("货物类别", 1, 1).Rows.Count);
            Assert.Single(SJZDBLL.getSJZDBySJZDLBMC("货物类别", 0, -1).Rows);
        }

        [Fact]
        public void VoucherStateIsWrittenOrPutBack()
        {
            Db.UseLocal();
            sql("insert into [PZZC] values ('PZ1', 0), ('PZ2', 0)");
            sql("insert into [HD] (HDBH, PZBH) values ('SH90001', 'PZ1')");
            // PZ1 has a waybill, so both its state and the waybill's become 1; PZ2 has none, so
            // the call returns false and its state stays 0.
            Assert.True(BLL_PZZC.updatePZZC("PZ1", PubEnum.PZZT.已提交, PubEnum.HDZT.已核定));
            Assert.Equal(1, Helper.GetScalar("select PZZT from [PZZC] where PZBH='PZ1'"));
            Assert.Equal(1, Helper.GetScalar("select HDZT from [HD] where HDBH='SH90001'"));
            Assert.False(BLL_PZZC.updatePZZC("PZ2", PubEnum.PZZT.已提交, PubEnum.HDZT.已核定));
            Assert.Equal(0, Helper.GetScalar("select PZZT from [PZZC] where PZBH='PZ2'"));
        }

        [Fact]
        public void XGSHKDLoadsChangesAndClosesAWaybill()
        {
            Db.UseLocal();
            SHKD f = ShkdTests.filled();
            string number = Ui.Get<TextBox>(f, "HDBH").Text;
            Ui.Run(() => Ui.Call(f, "buttonSave_Click", Ui.Get<Control>(f, "buttonX1"), EventArgs.Empty));
            f.Close();
            // Written after the save, so the edit form must show the stored 昆明, and keep it when
            // saving, rather than this ini value.
            Win32API.WritePrivateProfileString("货单配置", "起始站", "大理", YFC.Client.RuntimeEnv.getInstance().iniPath);

            XGSHKD edit = new XGSHKD(number);
            edit.Show();
            Assert.Equal(new[] { "电视机", "张三", "117.00", "2", "昆明", "深圳", "易碎" },
                new[] { "HDMC", "HDTYR", "HDFYHJ", "HDSL", "HDQSZ", "HDDDZ", "HDBZ" }.Select(n => Ui.Get<TextBox>(edit, n).Text).ToArray());
            // The index 1 chosen in filled() comes back here and is stored as "1".
            Assert.Equal(1, Ui.Get<ComboBox>(edit, "HDTYLX_Comb").SelectedIndex);
            Ui.Get<TextBox>(edit, "HDMC").Text = "冰箱";
            Assert.Equal(new[] { "操作成功!" }, Ui.Run(() => Ui.Call(edit, "buttonSave_Click", Ui.Get<Control>(edit, "buttonX1"), EventArgs.Empty)));
            DataRow saved = Helper.GetDataSet("select HDMC, HDQSZ, HDTYLX, HDBZ from [HD] where HDBH='" + number + "'").Tables[0].Rows[0];
            Assert.Equal(new object[] { "冰箱", "昆明", "1", "易碎" }, saved.ItemArray.Select(v => (object)v.ToString()).ToArray());
            Ui.Get<closeBtn>(edit, "closeBtn1").btn.PerformClick();
            Assert.True(edit.IsDisposed);

            // An unknown number opens with empty fields instead of throwing.
            XGSHKD unknown = new XGSHKD("NO-SUCH");
            Assert.Equal("", Ui.Get<TextBox>(unknown, "HDMC").Text);
        }
    }
}
