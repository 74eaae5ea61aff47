// Replacement for YFC.DBHelper (the maker's framework library cannot be had), written from its callers.
// The SQL Server is stood in for by MariaDB (MySqlConnector, stubs/sqlserver), the Access file by an
// SQLite file (Mono.Data.Sqlite); both run the program's SQL as it is, but for "select top N".
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using logSystem.Comm;
using Mono.Data.Sqlite;
using MySqlConnector;
using YFC.Client;

namespace YFC.DBHelper
{
    /// <summary>
    /// 按 RuntimeEnv.dbType 转给 SQLDBHelper 或 OLEDBHelper；values 依次绑定为 @p0、@p1……
    /// </summary>
    public class Helper
    {
        private static Db current
        {
            get { return RuntimeEnv.getInstance().dbType == PubEnum.dbType.SqlServer ? SQLDBHelper.db : OLEDBHelper.db; }
        }

        /// <summary>查询，出错返回 null</summary>
        public static DataSet GetDataSet(string sql, params object[] values) { return current.GetDataSet(sql, values); }
        /// <summary>首行首列的文本，无值或出错返回 ""</summary>
        public static string ReturnStringScalar(string sql, params object[] values) { return current.ReturnStringScalar(sql, values); }
        /// <summary>首行首列的整数，无值返回 0，出错返回 -1</summary>
        public static int GetScalar(string sql, params object[] values) { return current.GetScalar(sql, values); }
        /// <summary>执行，返回影响的行数，出错返回 -1</summary>
        public static int ExecuteCommand(string sql, params object[] values) { return current.ExecuteCommand(sql, values); }
    }

    /// <summary>
    /// SQL Server（由 MariaDB 代替，见 stubs/sqlserver）
    /// </summary>
    public class SQLDBHelper
    {
        internal static readonly Db db = new Db(() => new MySqlConnection(RuntimeEnv.getInstance().connStr), false);

        public static string ReturnStringScalar(string sql) { return db.ReturnStringScalar(sql); }
    }

    /// <summary>
    /// 本地 Access 库（由连接串 Data Source 指向的 SQLite 文件代替）
    /// </summary>
    public class OLEDBHelper
    {
        internal static readonly Db db = new Db(open, true);

        static OLEDBHelper()
        {
            SqliteFunction.RegisterFunction(typeof(Now));
        }

        private static DbConnection open()
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder { ConnectionString = RuntimeEnv.getInstance().connStr };
            return new SqliteConnection("Data Source=" + jet["Data Source"].ToString().Replace('\\', '/'));
        }

        public static string ReturnStringScalar(string sql) { return db.ReturnStringScalar(sql); }

        /// <summary>Access 的 now() 与 SQL Server 的 getdate()</summary>
        [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class Now : SqliteFunction
        {
            public override object Invoke(object[] args) { return DateTime.Now.ToString(); }
        }
    }

    internal class Db
    {
        private readonly Func<DbConnection> connect;
        /// <summary>SQLite keeps dates as the text the program wrote, in its own culture</summary>
        private readonly bool textDates;

        public Db(Func<DbConnection> connect, bool textDates)
        {
            this.connect = connect;
            this.textDates = textDates;
        }

        public DataSet GetDataSet(string sql, params object[] values)
        {
            try
            {
                using (DbConnection conn = connect())
                using (DbCommand cmd = command(conn, sql, values))
                using (DbDataReader r = cmd.ExecuteReader())
                {
                    DataSet ds = new DataSet();
                    DataTable t = ds.Tables.Add();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        string name = r.GetName(i);
                        while (t.Columns.Contains(name)) name += "1";
                        t.Columns.Add(name, r.GetFieldType(i));
                    }
                    while (r.Read())
                    {
                        DataRow row = t.NewRow();
                        for (int i = 0; i < r.FieldCount; i++)
                            row[i] = r.IsDBNull(i) ? DBNull.Value
                                : textDates && t.Columns[i].DataType == typeof(DateTime) ? DateTime.Parse(r.GetString(i)) : r.GetValue(i);
                        t.Rows.Add(row);
                    }
                    return ds;
                }
            }
            catch (Exception ex)
            {
                CommFun.writeLog(ex.Message + " SQL: " + sql, "DBHelper.GetDataSet", -1);
                return null;
            }
        }

        public string ReturnStringScalar(string sql, params object[] values)
        {
            object v = scalar(sql, values);
            return v == null || v is DBNull ? "" : v.ToString();
        }

        public int GetScalar(string sql, params object[] values)
        {
            object v = scalar(sql, values);
            return v == null ? -1 : v is DBNull ? 0 : Convert.ToInt32(v);
        }

        public int ExecuteCommand(string sql, params object[] values)
        {
            try
            {
                using (DbConnection conn = connect())
                using (DbCommand cmd = command(conn, sql, values))
                    return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommFun.writeLog(ex.Message + " SQL: " + sql, "DBHelper.ExecuteCommand", -1);
                return -1;
            }
        }

        /// <summary>null on error, DBNull when there is no value</summary>
        private object scalar(string sql, object[] values)
        {
            try
            {
                using (DbConnection conn = connect())
                using (DbCommand cmd = command(conn, sql, values))
                    return cmd.ExecuteScalar() ?? DBNull.Value;
            }
            catch (Exception ex)
            {
                CommFun.writeLog(ex.Message + " SQL: " + sql, "DBHelper.scalar", -1);
                return null;
            }
        }

        private static DbCommand command(DbConnection conn, string sql, object[] values)
        {
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = limitTop(sql);
            for (int i = 0; values != null && i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private static readonly Regex top = new Regex(@"\bselect\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);

        /// <summary>
        /// Neither MariaDB nor SQLite knows "select top N …": it becomes
        /// "select * from (select … limit N) t", up to the end of the SQL or of its brackets
        /// (MariaDB takes no LIMIT directly inside IN).
        /// </summary>
        internal static string limitTop(string sql)
        {
            Match m;
            while ((m = top.Match(sql)).Success)
            {
                int end = m.Index + m.Length, depth = 0;
                bool quoted = false;
                for (; end < sql.Length; end++)
                {
                    char c = sql[end];
                    if (c == '\'') quoted = !quoted;
                    else if (!quoted && c == '(') depth++;
                    else if (!quoted && c == ')' && depth-- == 0) break;
                }
                sql = sql.Substring(0, m.Index) + "select * from (select " + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + " limit " + m.Groups[1].Value + ") t" + sql.Substring(end);
            }
            return sql;
        }
    }
}
