namespace logSystem
{
    /// <summary>
    /// 输入校验用的正则表达式
    /// </summary>
    public class RegexStr
    {
        /// <summary>字母或数字（账号）</summary>
        public const string ZMSZ = @"^[A-Za-z0-9]+$";
        /// <summary>整数（数量）</summary>
        public const string SZ = @"^\d+$";
        /// <summary>金额、重量、体积</summary>
        public const string Qian = @"^-?\d+(\.\d+)?$";
        /// <summary>座机：区号可带可不带</summary>
        public const string Phone = @"^(0\d{2,3}-?)?\d{7,8}$";
        /// <summary>手机</summary>
        public const string mobilePhone = @"^1\d{10}$";
    }
}
