// Replacement for YFC's text helpers (the maker's framework library cannot be had), written from SHKD and XGSHKD.
using System;
using System.Text;

namespace YFC
{
    public class text
    {
        /// <summary>
        /// 金额转中文大写，如 117.00 → 壹佰壹拾柒元整，0.50 → 伍角
        /// </summary>
        public static string ConvertToCn(decimal money)
        {
            if (money < 0) return "负" + ConvertToCn(-money);
            const string digits = "零壹贰叁肆伍陆柒捌玖", units = "分角元拾佰仟万拾佰仟亿拾佰仟万";
            string s = Math.Round(money * 100, MidpointRounding.AwayFromZero).ToString("0");
            if (s == "0") return "零元整";
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int i = 0; i < s.Length; i++)
            {
                int d = s[i] - '0', pos = s.Length - 1 - i;
                if (d != 0)
                {
                    if (zero) sb.Append('零');
                    sb.Append(digits[d]).Append(units[pos]);
                    zero = false;
                }
                else if (pos == 2)
                {
                    sb.Append('元');
                    zero = false;
                }
                else
                {
                    // 万、亿 are written when their group of four holds a digit
                    if ((pos == 6 || pos == 10) && s.Substring(Math.Max(0, i - 3), Math.Min(4, i + 1)).Trim('0') != "")
                        sb.Append(units[pos]);
                    zero = true;
                }
            }
            if (s.EndsWith("00")) sb.Append('整');
            return sb.ToString();
        }

        /// <summary>
        /// 按编号规则取下一个编号：规则是固定前缀，当前值中前缀后的计数加一并保持位数
        /// （"SH"、"SH00041" → "SH00042"；当前值为空 → 前缀 + "00001"）
        /// </summary>
        public static string getRoleCode(string rule, string current)
        {
            rule = rule ?? "";
            string counter = current != null && current.StartsWith(rule) ? current.Substring(rule.Length) : "";
            long n;
            if (!long.TryParse(counter, out n))
            {
                n = 0;
                counter = "00000";
            }
            return rule + (n + 1).ToString().PadLeft(counter.Length, '0');
        }
    }
}
