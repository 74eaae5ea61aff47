/*
 * Sets up empty DataGridView columns from two comma-separated lists, pairing each data column name
 * with a display header by position. If the counts differ, the method logs the mismatch and
 * returns false. Any exception is shown to the user and logged, and also returns false.
 */
using System;
using System.Windows.Forms;
using YFC;

namespace logSystem.Forms
{
    public class DataGridHelper
    {
        /// <summary>
        /// 设置datagrid
        /// </summary>
        /// <param name="dv">datagridview</param>
        /// <param name="cn">列的中文名（逗号隔开）</param>
        /// <param name="cols">对应数据里的列（逗号隔开，例id,productname,productperson）</param>
        /// <returns>true成功,false失败</returns>
        public static bool FillHeader(DataGridView dv, string cn, string cols)
        {
            try
            {
                dv.DataSource = null;
                dv.Columns.Clear();
                string[] cna = cn.Split(',');
                string[] colsa = cols.Split(',');
                // The grid was already cleared above, so "A,B" with "a" (two parts against one)
                // leaves it with no columns.
                if (cna.Length != colsa.Length)
                {
                    CommFun.writeLog("FillHeader填充失败:cn与cols长度不等", "DataGridHelper", -1);
                    return false;
                }
                for (int i = 0; i < cna.Length; i++)
                {
                    // Each data column name becomes the column's Name, and the header at the same
                    // index becomes its text.
                    dv.Columns.Add(colsa[i], cna[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The dialog blocks until dismissed, so the log is written only afterwards.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommFun.writeLog(ex.Message, "FillHeader", -1);
                return false;
            }
        }
    }
}
