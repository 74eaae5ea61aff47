/*
 * Gets the current time from the database server with a scalar query.
 */
using YFC;

namespace logSystem.BLL
{
    public class BLLFunction
    {
        /// <summary>
        /// 获取数据库服务器时间
        /// </summary>
        /// <returns></returns>
        public static System.DateTime getServerTime()
        {
            string t = YFC.DBHelper.Helper.ReturnStringScalar("select getdate() ");
            System.DateTime nowT;
            // If the returned text does not parse as a date, the local machine clock is returned
            // instead.
            if (System.DateTime.TryParse(t, out nowT)) return nowT;
            else
                return System.DateTime.Now;
        }

    }
}
