/*
 * Plain data holders with auto-properties and no logic or checks, carrying rows between the forms
 * and modelsBLL. The waybill fields match the HD columns PrintHelper reads under upper-case names,
 * and promptInfor holds the settings promptBox builds its query from.
 */
using System;

namespace logSystem.Model
{
    /// <summary>
    /// 数据结构：类名去掉 "model" 即表名，每个属性对应一列（见 modelsBLL）
    /// </summary>
    public class modelUsers
    {
        public int Id { get; set; }
        public string Userid { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// frmMain shows the 收货开单 menu only when this text contains "SHKD" anywhere; null counts as
        /// empty.
        /// </summary>
        public string Usermenu { get; set; }
        public string Loginip { get; set; }
        public int Department { get; set; }
        public DateTime Logintime { get; set; }
        public int Logintimes { get; set; }
    }

    /// <summary>
    /// 货单
    /// </summary>
    public class modelHd
    {
        public string Hdbh { get; set; }
        public string Hdqsz { get; set; }
        public string Hdtyr { get; set; }
        public string Hdtyrdh { get; set; }
        public string Hdddz { get; set; }
        public string Hdshr { get; set; }
        public string Hdshrdh { get; set; }
        public string Hdmc { get; set; }
        /// <summary>
        /// Printed as a name of PubEnum.TYLX; left unset it is 0.
        /// </summary>
        public int Hdtylx { get; set; }
        public string Hdshdz { get; set; }
        public int Hdsl { get; set; }
        /// <summary>
        /// Weight and volume are double while the money fields are decimal; PrintHelper converts
        /// both to decimal and shows two places.
        /// </summary>
        public double Hdtj { get; set; }
        public double Hdzl { get; set; }
        public decimal Hdtyf { get; set; }
        public decimal Hdbzf { get; set; }
        public decimal Hdzzf { get; set; }
        public decimal Hdbjf { get; set; }
        public decimal Hdbjje { get; set; }
        /// <summary>
        /// Nothing here sums the separate fees; the total is whatever the caller sets, and
        /// PrintHelper prints it with its 大写 form.
        /// </summary>
        public decimal Hdfyhj { get; set; }
        public string Pzbh { get; set; }
        public decimal Hddbf { get; set; }
        public decimal Hdxf { get; set; }
        public decimal Hdtf { get; set; }
        public decimal Hdhf { get; set; }
        public string Hdbz { get; set; }
        public bool Hdsfsh { get; set; }
        public bool Hdsfyhd { get; set; }
        /// <summary>
        /// Id of the clerk in Users; PrintHelper's join on it supplies the name it prints.
        /// </summary>
        public int Hdkdy { get; set; }
        public int Hdshbm { get; set; }
        public DateTime Hdkdsj { get; set; }
    }

    /// <summary>
    /// 客户
    /// </summary>
    public class modelKh
    {
        public string Khdh { get; set; }
        public string Khxm { get; set; }
        public string Khlxdz { get; set; }
        public int Khlb { get; set; }
    }

    /// <summary>
    /// 编号规则
    /// </summary>
    public class modelBhgl
    {
        public string Bhdm { get; set; }
        public string Bhgz { get; set; }
        public string Bhdqz { get; set; }
    }

    /// <summary>
    /// 车辆（HCBox）
    /// </summary>
    public class modelHc
    {
        public string Xm { get; set; }
        public string Cph { get; set; }
        public string Dh { get; set; }
        public DateTime Xgsj { get; set; }
    }

    /// <summary>
    /// 部门
    /// </summary>
    public class modelBm
    {
        public int Bmid { get; set; }
        public int Bmjb { get; set; }
        public int Bmsjid { get; set; }
        public string Bmmc { get; set; }
    }

    public class modelProvince
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class modelCity
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string ProvinceId { get; set; }
    }

    public class modelArea
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string CityId { get; set; }
    }
}

namespace logSystem.Model.Structs
{
    /// <summary>
    /// promptBox 的查询参数
    /// </summary>
    public struct promptInfor
    {
        public string table;
        /// <summary>
        /// Each name is compared with like against the typed text; a default struct leaves this
        /// null, which makes fill throw.
        /// </summary>
        public string[] serchCol;
        /// <summary>
        /// Inserted verbatim after "select top 10"; the first column fills the list and all of them
        /// go to dataArr.
        /// </summary>
        public string showCols;
        public string orderCol;
        /// <summary>
        /// Optional; when not empty it is joined with "and" after the search filter.
        /// </summary>
        public string whereStr;
    }
}
