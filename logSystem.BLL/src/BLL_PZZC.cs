/*
 * Moves a voucher and its approval record to new statuses together. The PZZC row for the given
 * PZBH is updated first and then the HD rows. If the HD update changes nothing, PZZC is set back
 * to the 暂存 status and false is returned.
 */
using System;
using logSystem.Comm;
using YFC;

namespace logSystem.BLL
{
    public class BLL_PZZC
    {
        /// <summary>
        /// 更新核定单状态和凭证状态
        /// </summary>
        /// <param name="pzbh"></param>
        /// <param name="pzzt"></param>
        /// <param name="hdzt"></param>
        /// <returns></returns>
        public static bool updatePZZC(string pzbh, PubEnum.PZZT pzzt, PubEnum.HDZT hdzt)
        {
            string sql;
            // Single quotes are doubled because PZBH is spliced into the SQL text. A null PZBH
            // becomes an empty string, so it matches only rows whose PZBH is empty.
            string safePzbh = (pzbh ?? "").Replace("'", "''");
            ///凭证暂存表
            sql = "update [PZZC] set [PZZT]=" +
                  (int)pzzt +
                  " where PZBH='" +
                  safePzbh +
                  "'";
            try
            {
                // HD is updated only when at least one PZZC row changed; otherwise false is
                // returned and HD is left as it was.
                if (YFC.DBHelper.Helper.ExecuteCommand(sql) > 0)
                {
                    ///核定单
                    sql = "update [HD] set [HDZT]=" + (int)hdzt +
                          " where PZBH='" +
                          safePzbh +
                          "'";
                    if (YFC.DBHelper.Helper.ExecuteCommand(sql) > 0)
                        return true;
                    else
                    {
                        // No HD row matched, so PZZC is reset to 暂存 whatever status it had before.
                        // The hdzt value passed in is not applied anywhere.
                        sql = "update [PZZC] set [PZZT]=" +
                              (int)PubEnum.PZZT.暂存 +
                              " where PZBH='" +
                              safePzbh +
                              "'";
                        YFC.DBHelper.Helper.ExecuteCommand(sql);
                    }
                }
            }
            catch (Exception ex)
            {
                // Database errors are logged and swallowed, so the caller sees only false. A PZZC
                // change already made before the error is not undone here.
                YFC.CommFun.writeLog(ex.Message, "updatePZZC", -1);
            }
            return false;
        }
    }
}
