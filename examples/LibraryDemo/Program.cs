/*
 * Builds a new local database, seeds it and opens one window that calls several library parts
 * directly. Main sets RuntimeEnv's dbType and connStr first, because every Helper call reads them
 * to choose its connection; with Access, Helper goes through OLEDBHelper, which opens the file
 * named by Data Source. Main then runs schema.sql, inserts rows, loads user Id 1 as curUser and
 * saves one waybill, and window lays out four separate groups that query that database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using logSystem.BLL;
using logSystem.Comm;
using logSystem.Forms;
using logSystem.Forms.UI;
using logSystem.Model;
using YFC.Client;
using YFC.DBHelper;

// The library parts that nothing in the program opens, on a fresh local database (demo.db) with a few rows.
static class Demo
{
    [STAThread]
    static void Main()
    {
        RuntimeEnv rt = RuntimeEnv.getInstance();
        string db = Path.Combine(rt.appPath, "demo.db");
        // File.Delete does nothing when the file is absent, so each run starts from an empty file
        // and the inserts below cannot clash with rows left by an earlier run.
        File.Delete(db);
        rt.dbType = PubEnum.dbType.Access;
        rt.connStr = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + db;
        // Helper.ExecuteCommand writes log.txt and returns -1 instead of throwing, and the results
        // here are ignored, so a failed schema or insert shows up only later as missing data.
        Helper.ExecuteCommand(File.ReadAllText(Path.Combine(rt.appPath, "schema.sql")));
        // The one @p0 fills the time column of all three rows with DateTime.Now as text in the
        // current culture; on reading, Db turns such text back with DateTime.Parse where the
        // column is typed as a date.
        Helper.ExecuteCommand("insert into [Hc] values ('王师傅', '云A12345', '13900000001', @p0), ('李师傅', '云B54321', '13900000002', @p0), ('王小二', '粤B88888', '13700000003', @p0)", DateTime.Now.ToString());
        Helper.ExecuteCommand("insert into [Bm] values (3, 1, 2, '收货组')");
        Helper.ExecuteCommand("insert into [Users] (Id, UserID, UserName, Department) values (2, 'zhang', '张三', 2), (3, 'li', '李四', 3)");
        Helper.ExecuteCommand("insert into [SJZDLB] values (1, '货物类别')");
        Helper.ExecuteCommand("insert into [SJZD] values (1, '货物类别', 'HWLB', 0, 1, 0, 1), (2, '家电', 'JD', 1, 1, 1, 1), (3, '服装', 'FZ', 1, 2, 1, 1)");
        Helper.ExecuteCommand("insert into [PZZC] values ('PZ001', 0), ('PZ002', 0)");
        // The users inserted here are Id 2 and 3, so user Id 1 has to come from schema.sql; the
        // waybill below also names it as clerk through Hdkdy = 1.
        rt.curUser = (modelUsers)modelsBLL.getModels(typeof(modelUsers), "Id=1", 0)[0];
        modelsBLL.insert(new modelHd { Hdbh = "SH00001", Hdqsz = "昆明", Hdddz = "深圳", Hdtyr = "张三", Hdtyrdh = "13800000001", Hdshr = "李四",
            Hdshrdh = "13800000002", Hdshdz = "深圳市南山区", Hdmc = "电视机", Hdsl = 1, Hdtyf = 100, Hdfyhj = 100, Hdtf = 100, Pzbh = "PZ001",
            Hdbz = "演示", Hdkdy = 1, Hdshbm = 1, Hdkdsj = DateTime.Now }, "");
        Application.Run(window());
    }

    /// <summary>
    /// Each group uses fixed pixel positions; the tree's users are read while the form is built,
    /// and the grid, voucher and waybill groups query only when their buttons are clicked.
    /// </summary>
    static Form window()
    {
        Form f = new Form { Text = "logSystem 部件演示", Width = 900, Height = 600 };

        // HCBox: type part of a name, plate or phone
        TextBox car = new TextBox { Left = 290, Top = 30, Width = 160 };
        HCBox hc = new HCBox();
        Label chosen = new Label { Left = 460, Top = 33, Width = 400 };
        hc.OnDataChage += (s, e) => chosen.Text = e.XM + " " + e.CPH + " " + e.DH;
        f.Controls.Add(new Label { Text = "车辆（HCBox）：", Left = 290, Top = 10, Width = 200 });
        f.Controls.AddRange(new Control[] { car, chosen, hc });
        hc.InitList(ref car);
        hc.BringToFront();

        // UserTree with every user
        List<modelUsers> users = modelsBLL.getModels(typeof(modelUsers), "", 0).Cast<modelUsers>().ToList();
        UserTree tree = new UserTree { Left = 10, Top = 10, Height = 540 };
        tree.loadUsersTree(ref users);
        tree.treeViewUsers.ExpandAll();
        f.Controls.Add(tree);

        // DataGridHelper and SJZDBLL
        DataGridView grid = new DataGridView { Left = 290, Top = 250, Width = 580, Height = 150, AutoGenerateColumns = false };
        TextBox titles = new TextBox { Left = 290, Top = 220, Width = 200, Text = "编号,名称,值" };
        TextBox cols = new TextBox { Left = 500, Top = 220, Width = 200, Text = "ID,ZDMC,ZDZ" };
        Label looks = new Label { Left = 290, Top = 410, Width = 580, Height = 40 };
        Button fill = new Button { Text = "填充表格", Left = 710, Top = 218, Width = 100 };
        fill.Click += (s, e) =>
        {
            bool ok = DataGridHelper.FillHeader(grid, titles.Text, cols.Text);
            // Copies each column's Name into DataPropertyName, so a column named ID shows the ID
            // field of the bound table; with AutoGenerateColumns off, unbound columns would stay
            // empty.
            foreach (DataGridViewColumn c in grid.Columns) c.DataPropertyName = c.Name;
            if (ok) grid.DataSource = SJZDBLL.getSJZDBySJZDLBMC("货物类别", 1, -1);
            looks.Text = "FillHeader: " + ok + "    getSJZD(1): " + SJZDBLL.getSJZD(1).Rows.Count + " 行    getSJZD(\"HWLB\"): "
                + SJZDBLL.getSJZD("HWLB").Rows.Count + " 行    GetZDZ(2): " + SJZDBLL.GetZDZ(2) + "    GetZDIdByZDZ(\"服装\"): " + SJZDBLL.GetZDIdByZDZ("服装");
        };
        f.Controls.AddRange(new Control[] { titles, cols, fill, grid, looks });

        // BLL_PZZC on a voucher number
        TextBox voucher = new TextBox { Left = 290, Top = 90, Width = 160, Text = "PZ001" };
        Button update = new Button { Text = "提交凭证", Left = 460, Top = 88, Width = 100 };
        Label state = new Label { Left = 570, Top = 93, Width = 300 };
        // After the update, PZZT is read straight back from PZZC to show what was stored; for a
        // voucher number with no row ReturnStringScalar gives "".
        update.Click += (s, e) => state.Text = "updatePZZC: " + BLL_PZZC.updatePZZC(voucher.Text, PubEnum.PZZT.已提交, PubEnum.HDZT.已核定)
            + "  PZZT=" + Helper.ReturnStringScalar("select PZZT from [PZZC] where PZBH=@p0", voucher.Text);
        f.Controls.Add(new Label { Text = "凭证号（BLL_PZZC）：", Left = 290, Top = 70, Width = 200 });
        f.Controls.AddRange(new Control[] { voucher, update, state });

        // XGSHKD on a waybill number
        TextBox number = new TextBox { Left = 290, Top = 150, Width = 160, Text = "SH00001" };
        Button edit = new Button { Text = "修改货单", Left = 460, Top = 148, Width = 100 };
        edit.Click += (s, e) => new XGSHKD(number.Text).ShowDialog();
        f.Controls.Add(new Label { Text = "货单编号（XGSHKD）：", Left = 290, Top = 130, Width = 200 });
        f.Controls.AddRange(new Control[] { number, edit });
        return f;
    }
}
