/*
 * Reads entries of the SJZD data-dictionary table, whose rows form a tree through SJID pointing at
 * a parent row's ID. Entries can be listed by parent ID, by a parent's ZDZ value, or by a category
 * name joined from SJZDLB with optional parent and level filters. Single values are mapped between
 * ID, ZDZ and ZDMC with scalar queries. Every list query is ordered by ZDPX.
 */
using System;
using System.Data;
using YFC;

namespace logSystem.BLL
{
    public class SJZDBLL
    {
        /// <summary>
        /// 根据数据字典上级id获取下级数据字典
        /// </summary>
        /// <returns></returns>
        public static DataTable getSJZD(int sjId)
        {
            DataSet ds = YFC.DBHelper.Helper.GetDataSet("select ID,ZDMC from [SJZD] where SJID=" + sjId + " order by ZDPX");
            // Returns null both when no DataSet comes back and when it has no tables. An empty
            // table is returned as it is.
            if (ds == null)
                return null;
            else
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// 根据数据字典值 查询下级
        /// </summary>
        /// <param name="sjzdz">上级字典值</param>
        /// <returns></returns>
        public static DataTable getSJZD(string sjzdz)
        {
            // The subquery keeps only the first ID whose ZDZ matches. If several entries share
            // that value, only one parent's children are returned, and without an ORDER BY which
            // parent is used is not fixed.
            DataSet ds = YFC.DBHelper.Helper.GetDataSet("select * from [SJZD] where SJID in (select top 1 ID from [SJZD] where [ZDZ]='" + (sjzdz ?? "").Replace("'", "''") + "') order by ZDPX");
            if (ds == null)
                return null;
            else
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// 获取数据字典字段数据字典值
        /// </summary>
        /// <param name="zdid">数据字典编号</param>
        /// <returns></returns>
        public static string GetZDZ(int zdid)
        {
            return YFC.DBHelper.Helper.ReturnStringScalar("select ZDZ from [SJZD] where [ID]=" + zdid);
        }

        /// <summary>
        /// Matches the argument against the ZDMC column, not against ZDZ.
        /// </summary>
        public static int GetZDIdByZDZ(string zdz)
        {
            return YFC.DBHelper.Helper.GetScalar(string.Format("select ID from [SJZD] where [ZDMC]='{0}'", (zdz ?? "").Replace("'", "''")));
        }

        /// <summary>
        /// 查询数据字典
        /// </summary>
        /// <param name="lbmc">数据字典名称</param>
        /// <param name="jb">级别</param>
        /// <param name="sjId">上级ID</param>
        /// <returns></returns>
        public static DataTable getSJZDBySJZDLBMC(string lbmc, int jb, int sjId)
        {
            // The WHERE clause tests b.LBMC, so rows with no matching SJZDLB row are dropped, the
            // same as with an inner join.
            var whereStr = "select * from [SJZD] a left join [SJZDLB] b on a.ZDLBID=b.ID where b.LBMC='" + (lbmc ?? "").Replace("'", "''") + "' ";
            // A negative sjId or jb leaves that filter off. For example, (name, -1, 5) returns
            // entries of every level under parent 5.
            if (sjId >= 0)
                whereStr += "and a.SJID=" + sjId + " ";
            if (jb >= 0)
                whereStr += " and a.ZDJB=" + jb + " ";

            DataSet ds = YFC.DBHelper.Helper.GetDataSet(whereStr + " order by ZDPX");
            if (ds == null)
                return null;
            else
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;

        }
    }
}
