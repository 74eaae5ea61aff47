/*
 * Runs a dialog that fills in and issues one waybill record (modelHd). The constructor draws the
 * next number from the SHKD numbering rule, and SHKD_Load fills the transport-type list and both
 * station boxes from the settings file. Prompt boxes copy earlier customer and waybill values into
 * the form. Each decimal field's Leave handler recomputes HDFYHJ, HDTF and the written-out
 * amounts. Saving validates the input, inserts the record, stores both parties as customers and
 * keeps the used number, prints if the button asks for it, then resets the amounts and draws a new
 * number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using logSystem.BLL;
using logSystem.Comm;
using logSystem.Model;
using logSystem.Model.Structs;
using logSystem.Report;
using YFC;
using YFC.Client;

namespace logSystem.Forms.UI
{
    public partial class SHKD : Form
    {
        /// <summary>
        /// Re-entry guard for TextDecimal_leave. That handler sets other boxes' text and moves
        /// focus, which can raise Leave on another decimal box while the first call is still
        /// running.
        /// </summary>
        private bool isLock = false;
        /// <summary>
        /// The text box that selectCity1 writes a chosen place into. Where_Click sets it, and so
        /// does every Leave handler, so it holds the box clicked or left most recently.
        /// </summary>
        private TextBox nowBox;
        public SHKD()
        {
            InitializeComponent();

            this.mouseDrag1.loadEventHandler(this.groupPanel1, false);
            // The number is drawn once here and again only after a successful save, so a failed
            // save keeps the same number in HDBH.
            this.HDBH.Text = creatHDBH();
            // The place picker starts hidden; Where_Click shows it below the clicked station box.
            this.panel1.Visible = false;
            this.selectCity1.OnDataChangeEvent += selectCity1_OnDataChangeEvent;
            promptBox1.OnDataChage += promptBox1_OnDataChage;
            promptBoxSHR.OnDataChage += promptBoxSHR_OnDataChage;
            promptBox2.OnDataChage += promptBox2_OnDataChage;
            ActiveControl = HDTYR;
            HDTYR.GotFocus += HDTYR_GotFocus;
        }
        void promptBox1_OnDataChage(object sender, promptBox.promptEventArgs args)
        {
            // dataArr follows showCols "KHXM,KHDH", so index 1 is the phone. A shorter row (name
            // only) leaves the phone for the user to type.
            if (args.dataArr.Length > 1)
            {
                HDTYRDH.Text = args.dataArr[1].ToString();
                HDDDZ.Focus();
            }
            else
            {
                HDTYRDH.Focus();
            }
        }
        void promptBoxSHR_OnDataChage(object sender, promptBox.promptEventArgs args)
        {
            // dataArr follows "KHXM,KHDH,KHLXDZ", so a full row fills phone and address and skips
            // straight to HDMC.
            if (args.dataArr.Length > 2)
            {
                HDSHRDH.Text = args.dataArr[1].ToString();
                HDSHDZ.Text = args.dataArr[2].ToString();
                HDMC.Focus();
            }
            else
            {
                HDSHRDH.Focus();
            }
        }
        void promptBox2_OnDataChage(object sender, promptBox.promptEventArgs args)
        {
            // dataArr follows the HD showCols list: index 0 is HDMC and indexes 1 to 10 are HDSL
            // through HDXF. HDTF and HDHF are not copied; the recompute below derives HDTF again.
            if (args.dataArr.Length > 1)
            {
                try
                {
                    this.HDSL.Text = args.dataArr[1].ToString();
                    this.HDZL.Text = Convert.ToDecimal(args.dataArr[2]).ToString("0.00");
                    this.HDTJ.Text = Convert.ToDecimal(args.dataArr[3]).ToString("0.00");
                    this.HDTYF.Text = Convert.ToDecimal(args.dataArr[4]).ToString("0.00");
                    this.HDBZF.Text = Convert.ToDecimal(args.dataArr[5]).ToString("0.00");
                    this.HDZZF.Text = Convert.ToDecimal(args.dataArr[6]).ToString("0.00");
                    this.HDBJF.Text = Convert.ToDecimal(args.dataArr[7]).ToString("0.00");
                    this.HDBJJE.Text = Convert.ToDecimal(args.dataArr[8]).ToString("0.00");
                    this.HDDBF.Text = Convert.ToDecimal(args.dataArr[9]).ToString("0.00");
                    this.HDXF.Text = Convert.ToDecimal(args.dataArr[10]).ToString("0.00");
                }
                catch (Exception ex)
                {
                    // A bad value stops the copy partway, so the fields set before it keep their
                    // new values and the rest keep their old ones. The error is only logged.
                    CommFun.writeLog(ex.Message, "SHKD.promptBox2_OnDataChage");
                }
            }
            else
            {
                // With no earlier waybill picked, the amounts go back to their defaults and the
                // names stay as typed.
                initInput(false);
            }
            this.HDSL.Focus();
            // Passing HDXF makes the handler recompute HDFYHJ and HDTF from the copied fees.
            // Because the sender is HDXF, it also moves focus to buttonX2.
            TextDecimal_leave(HDXF, new EventArgs());
        }
        void HDTYR_GotFocus(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
        }
        private void selectCity1_OnDataChangeEvent(object sender, selectCity.DataChangeEventArgs e)
        {

            // Empty text and the "请选择" placeholder are ignored, and so is any text of 10
            // characters or more, so only short place names reach the station box.
            if (nowBox != null && e.data != "" && e.data != "请选择" && e.data.Length < 10)
            {
                nowBox.Text = e.data;
                nowBox.Focus();
            }
        }
        private void SHKD_Load(object sender, EventArgs e)
        {
            // The combo lists the enum names in declared order, and saving stores SelectedIndex,
            // so the stored value is the enum's position in that order.
            this.HDTYLX_Comb.DataSource = Enum.GetNames(typeof(PubEnum.TYLX));
            // The station boxes start from the values the last successful save wrote to the
            // settings file, or from the fixed defaults when none were written.
            this.HDQSZ.Text = Win32API.GetPrivateProfileString("货单配置", "起始站", "昆明", YFC.Client.RuntimeEnv.getInstance().iniPath);
            this.HDDDZ.Text = Win32API.GetPrivateProfileString("货单配置", "到达站", "深圳", YFC.Client.RuntimeEnv.getInstance().iniPath);
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        modelBhgl role;
        /// <summary>
        /// role is assigned here when the "SHKD" numbering row is found. Otherwise the number falls
        /// back to "00001", and the first save creates the row with an empty prefix.
        /// </summary>
        string creatHDBH()
        {
            object bhgl = new modelBhgl { Bhdm = "SHKD" };
            if (modelsBLL.getModel(ref bhgl, "Bhdm"))
            {
                role = (modelBhgl)bhgl;
                // The number comes from the rule text Bhgz and the last used value Bhdqz.
                // buttonSave_Click sets Bhdqz to each saved number, so the next call derives from
                // that.
                return text.getRoleCode(role.Bhgz, role.Bhdqz);
            }
            else return "00001";
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Validation runs first; it also replaces apostrophes in the listed boxes, so the
            // model is built from that adjusted text.
            if (!checkInput()) return;
            // The creation time comes from the server, not from the local clock.
            DateTime time = BLLFunction.getServerTime();
            try
            {
                modelHd model = new modelHd
                {
                    Hdbh = this.HDBH.Text,
                    Hdqsz = this.HDQSZ.Text,
                    Hdtyr = this.HDTYR.Text,
                    Hdtyrdh = this.HDTYRDH.Text,
                    Hdddz = this.HDDDZ.Text,
                    Hdshr = this.HDSHR.Text,
                    Hdshrdh = this.HDSHRDH.Text,
                    Hdmc = this.HDMC.Text,
                    Hdtylx = this.HDTYLX_Comb.SelectedIndex,
                    Hdshdz = this.HDSHDZ.Text,
                    Hdsl = Convert.ToInt32(this.HDSL.Text),
                    Hdtj = Convert.ToDouble(this.HDTJ.Text),
                    Hdzl = Convert.ToDouble(this.HDZL.Text),
                    Hdtyf = Convert.ToDecimal(this.HDTYF.Text),
                    Hdbzf = Convert.ToDecimal(this.HDBZF.Text),
                    Hdzzf = Convert.ToDecimal(this.HDZZF.Text),
                    Hdbjf = Convert.ToDecimal(this.HDBJF.Text),
                    Hdbjje = Convert.ToDecimal(this.HDBJJE.Text),
                    Hdfyhj = Convert.ToDecimal(this.HDFYHJ.Text),
                    Pzbh = null,
                    Hddbf = Convert.ToDecimal(this.HDDBF.Text),
                    Hdxf = Convert.ToDecimal(this.HDXF.Text),
                    Hdtf = Convert.ToDecimal(this.HDTF.Text),
                    Hdhf = Convert.ToDecimal(this.HDHF.Text),
                    Hdbz = this.HDBZ.Text,
                    Hdsfsh = this.HDSFSH.Checked,
                    Hdsfyhd = this.HDSFHD.Checked,
                    Hdkdy = RuntimeEnv.getInstance().curUser.Id,
                    Hdshbm = RuntimeEnv.getInstance().curUser.Department,
                    Hdkdsj = time
                };
                // The customer rows, the settings file, the numbering rule and printing are
                // touched only after the insert succeeds.
                if (modelsBLL.insert(model, ""))
                {
                    // The shipper is stored with Khlb 0 and the receiver with Khlb 1. These match
                    // the KHLB=0 and KHLB=1 filters the prompt boxes use in Text_Click.
                    modelKh model2 = new modelKh
                    {
                        Khdh = this.HDTYRDH.Text,
                        Khxm = this.HDTYR.Text,
                        Khlb = 0
                    };
                    modelsBLL.save(model2, "KHDH");
                    modelKh model3 = new modelKh
                    {
                        Khdh = this.HDSHRDH.Text,
                        Khxm = this.HDSHR.Text,
                        Khlxdz = this.HDSHDZ.Text,
                        Khlb = 1
                    };
                    modelsBLL.save(model3, "KHDH");
                    // Writing the stations back lets SHKD_Load preload them for the next waybill.
                    Win32API.WritePrivateProfileString("货单配置", "起始站", this.HDQSZ.Text, RuntimeEnv.getInstance().iniPath);
                    Win32API.WritePrivateProfileString("货单配置", "到达站", this.HDDDZ.Text, RuntimeEnv.getInstance().iniPath);
                    //改变控码规则标记
                    if (role == null) role = new modelBhgl { Bhdm = "SHKD", Bhgz = "" };
                    role.Bhdqz = model.Hdbh;
                    modelsBLL.save(role, "BHDM");
                    //打印
                    ButtonX o = (ButtonX)sender;
                    // Only buttonX2 has Tag "print", so buttonX1 saves without printing. A print
                    // failure is reported but does not undo the saved record.
                    if (o.Tag != null && o.Tag.ToString() == "print")
                    {
                        try
                        {
                            PrintHelper ph = new PrintHelper(PrintHelper.rdlcType.hdQmdSHD, model.Hdbh);
                            ph.Print(new PrintPara { marginButtom = 0, marginTop = 0, marginRight = 0, marginLeft = 0, pageSizeName = "A5H", Landscape = false });
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("打印异常，请检查打印机配置是否正确！", "提示");
                            CommFun.writeLog(ex.Message, "SHKD.提交并打印");

                        }
                    }



                    MessageBox.Show("操作成功!", "提示");
                    Win32API.PostMessage(RuntimeEnv.getInstance().mdiFormHwnd, userMessges.WM_Show_PZZC, "", "");
                    // Passing false keeps the party, goods and address text for the next entry,
                    // and only resets the quantities and amounts.
                    initInput(false);
                    HDBH.Text = creatHDBH();
                }
                else
                {
                    // A failed insert leaves HDBH unchanged, so the user can edit the number and
                    // submit again.
                    MessageBox.Show("操作失败,可以修改货单编号试试!", "提示");
                }
            }
            catch (Exception ex)
            {
                CommFun.writeLog(ex.Message, "SHKD.buttonSave_Click");
                MessageBox.Show("操作异常啦!", "提示");
            }
        }
        private void Where_Click(object sender, EventArgs e)
        {
            TextBox now = (TextBox)sender;
            nowBox = now;
            Point loc = now.Location;
            // panel1 sits in groupPanel1 while the station boxes sit in groupPanel2, so the
            // parent's offset is added. For HDQSZ at (72,14), height 21, parent at (9,77): Y =
            // 14+21+77+4 = 116 and X = 72+9+3 = 84.
            loc.Y += now.Height + now.Parent.Location.Y + 4;
            loc.X += now.Parent.Location.X + 3;
            panel1.Location = loc;
            panel1.Visible = true;
        }
        private void Text_Click(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
            // A plain TextBox sender gives null here, and the method stops before any prompt list
            // is set up.
            TextBox eSend = sender as TextBoxX;
            if (eSend == null) return;
            eSend.SelectAll();
            if (eSend == this.HDTYR)
            {
                this.promptBox1.InitList(ref eSend, new promptInfor { table = "KH", serchCol = new string[] { "KHXM" }, showCols = "KHXM,KHDH", orderCol = "KHZHXDSJ", whereStr = "KHLB=0" });
            }
            else if (eSend == this.HDSHR)
            {
                this.promptBoxSHR.InitList(ref eSend, new promptInfor { table = "KH", serchCol = new string[] { "KHXM" }, showCols = "KHXM,KHDH,KHLXDZ", orderCol = "KHZHXDSJ", whereStr = "KHLB=1" });
            }
            else if (eSend == this.HDMC)
            {
                // Earlier waybills are matched on the shipper phone currently typed in HDTYRDH,
                // with single quotes doubled before it goes into the filter text.
                this.promptBox2.InitList(ref eSend, new promptInfor { table = "HD", serchCol = new string[] { "HDMC" }, showCols = "HDMC,HDSL,HDZL,HDTJ,HDTYF,HDBZF,HDZZF,HDBJF,HDBJJE,HDDBF,HDXF,HDTF,HDHF", orderCol = "HDKDSJ", whereStr = "HDTYRDH='" + this.HDTYRDH.Text.Replace("'", "''") + "'" });
            }
        }
        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            this.panel1.Visible = false;
        }
        private bool checkInput()
        {
            // Each box's Tag picks the check: "0" and "1" must hold at least 2 characters, "3" and
            // "4" must parse as decimals. Phone boxes carry "2", so they pass here even when
            // empty; TextPhone_leave checks them instead.
            TextBoxX[] eS = new TextBoxX[] { HDQSZ, HDTYR, HDTYRDH, HDDDZ, HDSHR, HDSHRDH, HDMC, HDSHDZ, HDSL, HDZL, HDTJ, HDTYF, HDBZF, HDZZF, HDBJF, HDBJJE, HDDBF, HDXF, HDTF, HDFYHJ };
            foreach (TextBoxX item in eS)
            {
                // Apostrophes are swapped for a typographic quote in the box itself, so the user
                // sees the changed text even when validation fails.
                item.Text = item.Text.Replace("'", "’");
                string tag = item.Tag.ToString();
                if (tag == "0" || tag == "1")
                {
                    if (item.Text.Length < 2)
                    {
                        MessageBox.Show("有数据未录入，请完整录入！", "提示");
                        item.Select();
                        item.Focus();
                        return false;
                    }
                }
                else if (tag == "3" || tag == "4")
                {
                    decimal de;
                    if (!Decimal.TryParse(item.Text, out de))
                    {
                        MessageBox.Show("格式输入有误，请重新录入！", "提示");
                        item.Select();
                        item.Focus();
                        return false;
                    }
                    // A negative quantity or amount is allowed only if the user confirms with OK.
                    if (de < 0 && MessageBox.Show("金额或数量为负，确定要继续吗！", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    {
                        item.Focus();
                        return false;
                    }
                    // A total below 1, for example 0.50, asks whether the waybill is free of
                    // charge. Cancelling puts focus on HDTYF, the first fee box.
                    if (item == HDFYHJ && de< 1 && MessageBox.Show("本单确定要免费吗！", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    {
                        HDTYF.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        private void Text_leave(object sender, EventArgs e)
        {
            TextBox eS = (TextBox)sender;
            nowBox = eS;
        }
        private void TextInt_leave(object sender, EventArgs e)
        {
            TextBox eS = (TextBox)sender;
            nowBox = eS;
            // Only HDSL uses this handler. On a mismatch focus goes back to the box, but the text
            // is not reset.
            if (!Regex.IsMatch(eS.Text, RegexStr.SZ))
            {
                MessageBox.Show("数字格式输入有误,请重新输入！", "提示");
                eS.SelectAll();
                eS.Focus();
            }
        }
        private void TextDecimal_leave(object sender, EventArgs e)
        {
            // The flag is cleared at the end of the method, so a nested Leave raised by the focus
            // or text changes below returns at once.
            if (isLock) return;
            isLock = true;
            TextBox eS = (TextBox)sender;
            nowBox = eS;
            // An empty box becomes 0.00 without a recompute. The totals then refresh on the next
            // valid Leave.
            if (eS.Text == "")
            {
                eS.Text = "0.00";
            }
            else
            {
                if (!Regex.IsMatch(eS.Text, RegexStr.Qian))
                {
                    MessageBox.Show("必须输入浮点型,请重新输入！", "提示");
                    eS.SelectAll();
                    eS.Focus();
                }
                else
                {
                    try
                    {
                        eS.Text = Decimal.Parse(eS.Text).ToString("0.00");
                        // The total adds only HDTYF, HDBZF, HDZZF and HDBJF; HDDBF and HDBJJE are
                        // left out. With fees 100, 10, 5 and 2, HDFYHJ is 117.00. With HDXF 50 and
                        // HDHF 7, HDTF is 117-50-7 = 60.00.
                        decimal bz = Decimal.Parse(this.HDTYF.Text) + Decimal.Parse(this.HDBZF.Text) + Decimal.Parse(this.HDZZF.Text) + Decimal.Parse(this.HDBJF.Text);
                        this.HDFYHJ.Text = bz.ToString("0.00");
                        this.HDTF.Text = (bz - Decimal.Parse(this.HDXF.Text) - Decimal.Parse(this.HDHF.Text)).ToString("0.00");
                        this.HDFYHJ_Chinese.Text = text.ConvertToCn(bz);
                        this.HDBJJE_Chinese.Text = text.ConvertToCn(Convert.ToDecimal(this.HDBJJE.Text));
                    }
                    catch (Exception ex)
                    {
                        // Any box that still holds unparsable text makes the recompute stop here,
                        // so the earlier totals stay on screen.
                        CommFun.writeLog(ex.Message, "SHKD.TextDecimal_leave");
                    }
                }
                // Leaving HDXF with a non-empty value, valid or not, sends focus to buttonX2.
                if (eS.Name == this.HDXF.Name)
                {
                    this.buttonX2.Focus();
                }
            }
            isLock = false;
        }
        private void TextPhone_leave(object sender, EventArgs e)
        {
            TextBox eS = (TextBox)sender;
            nowBox = eS;
            // An empty phone is allowed. A non-empty one must match either the landline or the
            // mobile pattern.
            if (eS.Text != "")
            {
                if (!Regex.IsMatch(eS.Text, RegexStr.Phone) && !Regex.IsMatch(eS.Text, RegexStr.mobilePhone))
                {
                    MessageBox.Show("请输入正确的手机或座机号码！", "提示");
                    eS.SelectAll();
                    eS.Focus();
                }
            }
        }

        private void buttonX4_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HDSFHD_CheckedChanged(object sender, EventArgs e)
        {
            // HDHF and its two labels are usable only while the box is checked.
            labelX38.Enabled = labelX37.Enabled = HDHF.Enabled = HDSFHD.Checked;
            if (!HDSFHD.Checked)
            {
                // Unchecking zeroes HDHF and recomputes, so HDTF no longer subtracts the old HDHF
                // value.
                HDHF.Text = "0.00";
                TextDecimal_leave(HDHF, new EventArgs());
            }
        }
        private void initInput(bool all)
        {
            try
            {
                if (all)
                {
                    this.HDMC.Text = "请输入货单名称";
                    this.HDSHDZ.Text = "";
                    this.HDSHR.Text = "请输入收货人";
                    this.HDSHRDH.Text = "";
                }
                this.HDSL.Text = "1";
                this.HDZL.Text = "0.00";
                this.HDTJ.Text = "0.00";
                this.HDTYF.Text = "0.00";
                this.HDBZF.Text = "0.00";
                this.HDZZF.Text = "0.00";
                this.HDBJF.Text = "0.00";
                this.HDBJJE.Text = "0.00";
                this.HDDBF.Text = "0.00";
                this.HDXF.Text = "0.00";
                this.HDTF.Text = "0.00";
                this.HDHF.Text = "0.00";
                this.HDFYHJ.Text = "0.00";
                // If HDSFHD was checked, this raises its CheckedChanged handler, which zeroes HDHF
                // and recomputes the totals.
                this.HDSFHD.Checked = false;
                this.HDSFSH.Checked = false;
            }
            catch (Exception exp)
            {
                CommFun.writeLog(exp.Message, "清除收货开单数据异常");
            }
        }

        /// <summary>
        /// Builds the same record as buttonSave_Click but only prints it; nothing is inserted and
        /// the number does not advance.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (!checkInput()) return;
            DateTime time = BLLFunction.getServerTime();
            try
            {
                modelHd model = new modelHd
                {
                    Hdbh = this.HDBH.Text,
                    Hdqsz = this.HDQSZ.Text,
                    Hdtyr = this.HDTYR.Text,
                    Hdtyrdh = this.HDTYRDH.Text,
                    Hdddz = this.HDDDZ.Text,
                    Hdshr = this.HDSHR.Text,
                    Hdshrdh = this.HDSHRDH.Text,
                    Hdmc = this.HDMC.Text,
                    Hdtylx = this.HDTYLX_Comb.SelectedIndex,
                    Hdshdz = this.HDSHDZ.Text,
                    Hdsl = Convert.ToInt32(this.HDSL.Text),
                    Hdtj = Convert.ToDouble(this.HDTJ.Text),
                    Hdzl = Convert.ToDouble(this.HDZL.Text),
                    Hdtyf = Convert.ToDecimal(this.HDTYF.Text),
                    Hdbzf = Convert.ToDecimal(this.HDBZF.Text),
                    Hdzzf = Convert.ToDecimal(this.HDZZF.Text),
                    Hdbjf = Convert.ToDecimal(this.HDBJF.Text),
                    Hdbjje = Convert.ToDecimal(this.HDBJJE.Text),
                    Hdfyhj = Convert.ToDecimal(this.HDFYHJ.Text),
                    Pzbh = null,
                    Hddbf = Convert.ToDecimal(this.HDDBF.Text),
                    Hdxf = Convert.ToDecimal(this.HDXF.Text),
                    Hdtf = Convert.ToDecimal(this.HDTF.Text),
                    Hdhf = Convert.ToDecimal(this.HDHF.Text),
                    Hdbz = this.HDBZ.Text,
                    Hdsfsh = this.HDSFSH.Checked,
                    Hdsfyhd = this.HDSFHD.Checked,
                    Hdkdy = RuntimeEnv.getInstance().curUser.Id,
                    Hdshbm = RuntimeEnv.getInstance().curUser.Department,
                    Hdkdsj = time
                };
                DataTable dt = modelsBLL.model2Table(model);
                // The printed table shows the user name in HDKDY instead of the user id stored in
                // Hdkdy.
                dt.Rows[0]["HDKDY"] = RuntimeEnv.getInstance().curUser.Username;
                PrintHelper ph = new PrintHelper(PrintHelper.rdlcType.hdQmdSHD, dt);
                ph.Print(new PrintPara { marginButtom = 0, marginTop = 0, marginRight = 0, marginLeft = 0, pageSizeName = "A5H", Landscape = false }, true);
            }
            catch (Exception ex)
            {
                CommFun.writeLog(ex.Message, "SHKD.buttonX3_Click");
                MessageBox.Show("操作异常啦!", "提示");
            }

        }
    }
}
