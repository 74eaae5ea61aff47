/*
 * Tests the waybill entry form SHKD by filling its private text boxes and calling its private
 * handlers. filled() builds the standard waybill reused here and by the print and library tests;
 * the tests save it, check the stored record, customers, number rule and ini, and probe the input
 * checks, suggestion lists, city picker and dragging. Message boxes are answered and collected by
 * Ui.Run, so each expected array lists the messages in the order shown.
 */
using System;
using System.Windows.Forms;
using logSystem.BLL;
using logSystem.Comm;
using logSystem.Forms.UI;
using logSystem.Model;
using Xunit;
using YFC;
using YFC.Client;

namespace logSystem.Tests
{
    public class ShkdTests
    {
        static TextBox box(Form f, string name)
        {
            return Ui.Get<TextBox>(f, name);
        }

        /// <summary>A shown SHKD with a complete waybill typed in and its totals worked out.</summary>
        public static SHKD filled()
        {
            SHKD f = new SHKD();
            f.Show();
            // Fees 100, 10, 5 and 2 make the total 117; with 50 in HDXF the amount to pay is 117 -
            // 50 = 67. Departure and destination are left to the form.
            string[,] values = { { "HDTYR", "张三" }, { "HDTYRDH", "13800000001" }, { "HDSHR", "李四" }, { "HDSHRDH", "0871-6543210" },
                { "HDSHDZ", "深圳市南山区" }, { "HDMC", "电视机" }, { "HDSL", "2" }, { "HDZL", "30.5" }, { "HDTJ", "0.25" },
                { "HDTYF", "100" }, { "HDBZF", "10" }, { "HDZZF", "5" }, { "HDBJF", "2" }, { "HDBJJE", "1000" }, { "HDXF", "50" }, { "HDBZ", "易碎" } };
            for (int i = 0; i < values.GetLength(0); i++) box(f, values[i, 0]).Text = values[i, 1];
            Ui.Get<ComboBox>(f, "HDTYLX_Comb").SelectedIndex = 1;
            // Leaving one fee box works out the totals the tests expect as 117.00 and 67.00.
            Ui.Call(f, "TextDecimal_leave", box(f, "HDTYF"), EventArgs.Empty);
            return f;
        }

        [Theory]
        [InlineData(PubEnum.dbType.Access)]
        [InlineData(PubEnum.dbType.SqlServer)]
        public void SubmitSavesTheWaybillAndMovesTheNumberOn(PubEnum.dbType type)
        {
            // Runs once on a fresh Access file and once on the server database.
            Db.Use(type);
            SHKD f = filled();
            string number = box(f, "HDBH").Text;
            Assert.StartsWith("SH", number);
            Assert.Equal(new[] { "操作成功!" }, Ui.Run(() => Ui.Call(f, "buttonSave_Click", Ui.Get<Control>(f, "buttonX1"), EventArgs.Empty)));

            object saved = new modelHd { Hdbh = number };
            Assert.True(modelsBLL.getModel(ref saved, "HDBH"));
            modelHd hd = (modelHd)saved;
            // Departure 昆明 and destination 深圳 come from the form, not from filled(); clerk 1 and
            // department 1 are the Id and Department Db.LogIn gave the user.
            Assert.Equal(new object[] { "昆明", "深圳", "张三", "李四", "电视机", 1, 2, 30.5, 0.25, 117m, 67m, 1000m, "易碎", 1, 1 },
                new object[] { hd.Hdqsz, hd.Hdddz, hd.Hdtyr, hd.Hdshr, hd.Hdmc, hd.Hdtylx, hd.Hdsl, hd.Hdzl, hd.Hdtj, hd.Hdfyhj, hd.Hdtf, hd.Hdbjje, hd.Hdbz, hd.Hdkdy, hd.Hdshbm });
            Assert.True(Math.Abs((hd.Hdkdsj - DateTime.Now).TotalMinutes) < 5);

            object[] receiver = modelsBLL.getModels(typeof(modelKh), "KHDH='0871-6543210'", 0);
            Assert.Equal(new object[] { "李四", "深圳市南山区", 1 }, new object[] { ((modelKh)receiver[0]).Khxm, ((modelKh)receiver[0]).Khlxdz, ((modelKh)receiver[0]).Khlb });
            // The receiver is stored as a customer of type 1, and the sender once with type 0.
            Assert.Single(modelsBLL.getModels(typeof(modelKh), "KHDH='13800000001' and KHLB=0", 0));
            Assert.Equal(number, YFC.DBHelper.Helper.ReturnStringScalar("select BHDQZ from [Bhgl] where BHDM='SHKD'"));
            // Bhgl keeps the number just used, and the box moves on by one keeping its width, e.g.
            // SH00009 to SH00010.
            Assert.Equal(text.getRoleCode("SH", number), box(f, "HDBH").Text);
            Assert.Equal("昆明", Win32API.GetPrivateProfileString("货单配置", "起始站", "", RuntimeEnv.getInstance().iniPath));

            box(f, "HDBH").Text = number;
            // Reusing the saved number gives two messages in this order, a confirmation about a
            // free waybill and then the failure, both answered OK.
            Assert.Equal(new[] { "本单确定要免费吗！", "操作失败,可以修改货单编号试试!" }, Ui.Run(() => Ui.Call(f, "buttonSave_Click", Ui.Get<Control>(f, "buttonX1"), EventArgs.Empty)));
            f.Close();
        }

        [Fact]
        public void WithoutANumberRuleTheFirstSaveStartsOne()
        {
            Db.UseLocal();
            // With no number rule the counter has no prefix: 00001, then 00002 after a save, as
            // getRoleCode gives for an empty rule (counter 00001 plus one, padded to five digits).
            YFC.DBHelper.Helper.ExecuteCommand("delete from [Bhgl]");
            SHKD f = filled();
            Assert.Equal("00001", box(f, "HDBH").Text);
            Assert.Equal(new[] { "操作成功!" }, Ui.Run(() => Ui.Call(f, "buttonSave_Click", Ui.Get<Control>(f, "buttonX1"), EventArgs.Empty)));
            Assert.Equal("00002", box(f, "HDBH").Text);
            f.Close();
        }

        [Fact]
        public void TotalIsTheFourFeesAndToPayIsTotalLessPaid()
        {
            Db.UseLocal();
            SHKD f = filled();
            Assert.Equal("117.00", box(f, "HDFYHJ").Text);
            Assert.Equal("67.00", box(f, "HDTF").Text);
            Assert.Equal("壹佰壹拾柒元整", Ui.Get<Label>(f, "HDFYHJ_Chinese").Text);
            Assert.Equal("壹仟元整", Ui.Get<Label>(f, "HDBJJE_Chinese").Text);

            // 1o with a letter o is not a decimal: one message, and the total stays 117.00.
            box(f, "HDBZF").Text = "1o";
            Assert.Equal(new[] { "必须输入浮点型,请重新输入！" }, Ui.Run(() => Ui.Call(f, "TextDecimal_leave", box(f, "HDBZF"), EventArgs.Empty)));
            Assert.Equal("117.00", box(f, "HDFYHJ").Text);
            box(f, "HDBZF").Text = "10.00";
            // 1.5 is refused by the integer check.
            box(f, "HDSL").Text = "1.5";
            Assert.Equal(new[] { "数字格式输入有误,请重新输入！" }, Ui.Run(() => Ui.Call(f, "TextInt_leave", box(f, "HDSL"), EventArgs.Empty)));
            box(f, "HDSL").Text = "2";
            // 12345 fails the phone check.
            box(f, "HDSHRDH").Text = "12345";
            Assert.Equal(new[] { "请输入正确的手机或座机号码！" }, Ui.Run(() => Ui.Call(f, "TextPhone_leave", box(f, "HDSHRDH"), EventArgs.Empty)));
            box(f, "HDSHRDH").Text = "13912345678";
            box(f, "HDMC").Text = "电";
            // checkInput runs inside Ui.Run so its message is answered; a one-character goods name
            // makes it return false.
            Assert.Equal(new[] { "有数据未录入，请完整录入！" }, Ui.Run(() => Assert.False((bool)Ui.Call(f, "checkInput"))));
            f.Close();
        }

        [Fact]
        public void SuggestionsFillTheCustomerAndTheGoods()
        {
            Db.UseLocal();
            // One saved waybill supplies the customer and goods the suggestion lists offer.
            SHKD first = filled();
            Ui.Run(() => Ui.Call(first, "buttonSave_Click", Ui.Get<Control>(first, "buttonX1"), EventArgs.Empty));
            first.Close();

            SHKD f = new SHKD();
            f.Show();
            TextBox receiver = box(f, "HDSHR");
            Ui.Call(f, "Text_Click", receiver, EventArgs.Empty);
            receiver.Text = "李";
            ListBox list = Ui.Get<ListBox>(Ui.Get<promptBox>(f, "promptBoxSHR"), "listBox");
            // Typing 李 lists only the saved receiver; choosing fills the phone and address from
            // that customer.
            Assert.Equal(new object[] { "李四" }, new System.Collections.ArrayList(list.Items).ToArray());
            list.SelectedIndex = 0;
            Ui.Call(Ui.Get<promptBox>(f, "promptBoxSHR"), "choose");
            Assert.Equal("0871-6543210", box(f, "HDSHRDH").Text);
            Assert.Equal("深圳市南山区", box(f, "HDSHDZ").Text);

            box(f, "HDTYRDH").Text = "13800000001";
            TextBox goods = box(f, "HDMC");
            Ui.Call(f, "Text_Click", goods, EventArgs.Empty);
            goods.Text = "电视";
            promptBox p2 = Ui.Get<promptBox>(f, "promptBox2");
            Ui.Get<ListBox>(p2, "listBox").SelectedIndex = 0;
            Ui.Call(p2, "choose");
            // Choosing the goods fills count, weight and freight from the earlier waybill and
            // recomputes total and amount to pay.
            Assert.Equal(new[] { "电视机", "2", "30.50", "100.00", "117.00", "67.00" },
                new[] { goods.Text, box(f, "HDSL").Text, box(f, "HDZL").Text, box(f, "HDTYF").Text, box(f, "HDFYHJ").Text, box(f, "HDTF").Text });
            f.Close();
        }

        [Fact]
        public void CityPickerWritesIntoTheBoxClicked()
        {
            Db.UseLocal();
            SHKD f = new SHKD();
            f.Show();
            TextBox to = box(f, "HDDDZ");
            to.Focus();
            // The box is focused before Where_Click; picking a province and then a city writes
            // each name into that box and raises one event per pick with its code.
            Ui.Call(f, "Where_Click", to, EventArgs.Empty);
            Assert.True(Ui.Get<Panel>(f, "panel1").Visible);
            logSystem.Forms.selectCity picker = Ui.Get<logSystem.Forms.selectCity>(f, "selectCity1");
            System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
            picker.OnDataChangeEvent += (s, e) => codes.Add(e.code);
            picker.initProvince();
            ComboBox province = Ui.Get<ComboBox>(picker, "combProvince"), city = Ui.Get<ComboBox>(picker, "combCity");
            province.SelectedValue = "440000";
            Assert.Equal("广东", to.Text);
            city.SelectedValue = "440300";
            Assert.Equal("深圳", to.Text);
            Assert.Equal(new[] { "440000", "440300" }, codes);
            Assert.Equal(3, Ui.Get<ComboBox>(picker, "combArea").Items.Count);
            f.Close();
        }

        [Fact]
        public void DraggingThePanelMovesTheForm()
        {
            Db.UseLocal();
            SHKD f = new SHKD();
            f.Show();
            Control panel = Ui.Get<Control>(f, "groupPanel1");
            System.Drawing.Point at = f.Location;
            // Pressing at (10,10) and moving to (40,25) shifts the form by (30,15); a move with no
            // button held leaves it where it is.
            Ui.Call(panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Ui.Call(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 25, 0));
            Assert.Equal(new System.Drawing.Point(at.X + 30, at.Y + 15), f.Location);
            Ui.Call(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
            Assert.Equal(new System.Drawing.Point(at.X + 30, at.Y + 15), f.Location);
            f.Close();
        }
    }
}
