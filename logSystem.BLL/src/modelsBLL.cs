/*
 * Maps model objects to SQL Server tables by reflection: the table name is the type name with
 * "model" removed, each public property is a column, and one named property is the key. The write
 * methods build INSERT, UPDATE or DELETE text from values rendered by getValueString. The read
 * methods fill an existing object from the first row of a SELECT, or fill new objects from all
 * rows. save, insert, update, updates and deleteColl log exceptions through CommFun.writeLog and
 * return false or -1; delete, getModel and getModels have no catch. updates, deleteColl and
 * getModels insert the SQL fragments the caller passes exactly as given.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using YFC;

namespace logSystem.BLL
{
    public class modelsBLL
    {
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="model">数据结构</param>
        /// <param name="idName">主键名</param>
        /// <returns></returns>
        public static bool save(System.Object model, string idName)
        {
            // Replace removes every occurrence of "model" in the type name. For example, a type
            // named PZZCmodel maps to table PZZC.
            string table = model.GetType().Name.Replace("model", "");
            string setCol = "", colArr = "", colValueArr = "";
            string whereStr = "";
            try
            {
                foreach (PropertyInfo item in model.GetType().GetProperties())
                {
                    object value = item.GetValue(model, null);
                    // The key property is matched without regard to case, but the WHERE text uses
                    // idName as passed in, not the property's own spelling.
                    if (item.Name.ToUpper() == idName.ToUpper())
                    {
                        whereStr = idName + " = " + getValueString(item.PropertyType.Name, value);
                        // A string key is also added to the column lists, so it is inserted and
                        // set again on update. A key of any other type is left out of both lists.
                        if (item.PropertyType.Name.ToLower() != "string")
                        {
                            continue;
                        }
                    }
                    colArr += "[" + item.Name + "],";
                    colValueArr += getValueString(item.PropertyType.Name, value) + ",";
                    setCol += String.Format("[{0}]={1},", item.Name, getValueString(item.PropertyType.Name, value));
                }
                colArr = colArr.Trim(',');
                colValueArr = colValueArr.Trim(',');
                setCol = setCol.Trim(',');

                // If no property matches idName, no SQL is sent and false is returned.
                if (whereStr != "")
                {
                    int flag = 0;

                    // Counting rows with this key decides between INSERT and UPDATE. The count and
                    // the write are two separate statements.
                    if (YFC.DBHelper.Helper.GetScalar("select COUNT(*) from [" + table + "] where " + whereStr) < 1)
                    {
                        //新增
                        flag = YFC.DBHelper.Helper.ExecuteCommand("insert into [" + table + "](" + colArr + ") values (" + colValueArr + ")");
                    }
                    else
                    {
                        //修改
                        flag = YFC.DBHelper.Helper.ExecuteCommand("update [" + table + "] set  " + setCol + "  where " + whereStr);
                    }
                    // True only when the INSERT or UPDATE reports at least one affected row.
                    if (flag > 0) return true;
                }
            }
            catch (Exception ex)
            {
                YFC.CommFun.writeLog(ex.Message, "logSystem.BLL.modelsBLL.save", -1);
            }

            return false;
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="model">数据结构</param>
        /// <returns></returns>
        public static bool insert(System.Object model, string idName)
        {

            string table = model.GetType().Name.Replace("model", "");
            string pArr = "", vArr = "";
            try
            {
                foreach (PropertyInfo item in model.GetType().GetProperties())
                {
                    // The key is skipped whatever its type. save, by contrast, keeps a string key
                    // in its INSERT.
                    if (item.Name.ToUpper() == idName.ToUpper()) continue;
                    object value = item.GetValue(model, null);
                    pArr += "[" + item.Name + "],";
                    vArr += getValueString(item.PropertyType.Name, value) + ",";
                }

                if (YFC.DBHelper.Helper.ExecuteCommand("insert into [" + table + "] (" + pArr.Trim(',') + ") values(" + vArr.Trim(',') + ")") > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                YFC.CommFun.writeLog(ex.Message, "modelsBLL.insert", -1);
            }

            return false;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">数据结构</param>
        /// <returns></returns>
        public static bool update(System.Object model, string idName)
        {

            string table = model.GetType().Name.Replace("model", "");
            string setStr = "", whereStr = "";
            try
            {
                foreach (PropertyInfo item in model.GetType().GetProperties())
                {
                    object value = item.GetValue(model, null);
                    if (item.Name.ToUpper() == idName.ToUpper())
                    {
                        whereStr = idName + " = " + getValueString(item.PropertyType.Name, value);
                    }
                    else
                        setStr += String.Format("[{0}]={1},", item.Name, getValueString(item.PropertyType.Name, value));
                }
                // With no matching key property no UPDATE is sent. A key that matches no row also
                // returns false, because zero rows are affected.
                if (whereStr != ""
                    && YFC.DBHelper.Helper.ExecuteCommand("update [" + table + "] set " + setStr.Trim(',') + " where " + whereStr) > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                YFC.CommFun.writeLog(ex.Message, "logSystem.BLL.modelsBLL.update", -1);
            }

            return false;
        }

        /// <summary>
        /// 集合更新
        /// </summary>
        /// <param name="t">数据结构类型</param>
        /// <param name="setStr">更新内容</param>
        /// <param name="whereStr">条件</param>
        public static int updates(Type t, string setStr, string whereStr)
        {
            // A null or empty SET or WHERE text returns 0 before any SQL is sent, so this method
            // cannot run an UPDATE without a WHERE clause.
            if (setStr == null || setStr == "") return 0;
            if (whereStr == null || whereStr == "") return 0;
            string table = t.Name.Replace("model", "");
            try
            {
                if (whereStr != "")
                    return YFC.DBHelper.Helper.ExecuteCommand("update [" + table + "] set " + setStr + " where " + whereStr);
            }
            catch (Exception ex)
            {
                YFC.CommFun.writeLog(ex.Message, "logSystem.BLL.modelsBLL.update", -1);
                // -1 marks a failure, which keeps it apart from 0 rows affected.
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">数据结构</param>
        /// <returns></returns>
        public static bool delete(System.Object model, string idName)
        {
            // Unlike the other write methods, delete has no try/catch, so any exception thrown
            // here reaches the caller.
            string table = model.GetType().Name.Replace("model", "");
            string whereStr = "";
            foreach (PropertyInfo item in model.GetType().GetProperties())
            {
                if (item.Name.ToUpper() == idName.ToUpper())
                {
                    object value = item.GetValue(model, null);
                    whereStr = idName + " = " + getValueString(item.PropertyType.Name, value);
                }
            }
            if (whereStr != "" && YFC.DBHelper.Helper.ExecuteCommand("delete from [" + table + "] where " + whereStr) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 集合数据删除
        /// </summary>
        /// <param name="t">数据类型</param>
        /// <param name="whereStr">条件</param>
        public static int deleteColl(Type t, string whereStr)
        {
            string table = t.Name.Replace("model", "");
            try
            {
                // An empty WHERE text returns 0 without deleting anything.
                if (whereStr != "")
                {
                    return YFC.DBHelper.Helper.ExecuteCommand("delete from [" + table + "] where " + whereStr);
                }
            }
            catch (Exception ex)
            {
                YFC.CommFun.writeLog(ex.Message, "deleteColl", -1);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="model">数据结构</param>
        /// <param name="idName">主键名</param>
        /// <returns></returns>
        public static bool getModel(ref System.Object model, string idName)
        {

            Type t = model.GetType();

            string table = t.Name.Replace("model", "");
            string whereStr = "";
            foreach (PropertyInfo item in t.GetProperties())
            {
                if (item.Name.ToUpper() == idName.ToUpper())
                {
                    object value = item.GetValue(model, null);
                    whereStr = idName + " = " + getValueString(item.PropertyType.Name, value);
                }
            }
            if (whereStr == "") return false;
            DataSet dsres = YFC.DBHelper.Helper.GetDataSet("select * from " + table + " where " + whereStr);
            // Only the first row is used. No rows, or a DataSet with anything other than exactly
            // one table, returns false and leaves model unchanged.
            if (dsres != null && dsres.Tables.Count == 1 && dsres.Tables[0].Rows.Count > 0)
            {
                foreach (PropertyInfo item in t.GetProperties())
                {
                    // Every property needs a column of the same name in the result, or the DataRow
                    // indexer throws; there is no catch around it.
                    object value = dsres.Tables[0].Rows[0][item.Name];
                    // DBNull becomes the type's default value: Activator gives 0 or false for
                    // value types. Types without a parameterless constructor, such as string,
                    // throw, and that case is caught and set to null.
                    if (value.GetType() == typeof(System.DBNull))
                    {
                        try
                        {
                            value = Activator.CreateInstance(item.PropertyType);
                        }
                        catch { value = null; }
                    }
                    try
                    {
                        // Direct assignment works when the column's runtime type matches the
                        // property type; otherwise the catch converts the value.
                        item.SetValue(model, value, null);
                    }
                    catch
                    {
                        // A bool property is set from text: a value whose ToString is "0" gives
                        // false and anything else gives true, so an int column holding 1 becomes
                        // true. Other types go through Convert.ChangeType, for example a decimal
                        // column into an int property.
                        if (item.PropertyType != typeof(bool)) item.SetValue(model, Convert.ChangeType(value, item.PropertyType), null);
                        else if (value.ToString() == "0") item.SetValue(model, false, null);
                        else item.SetValue(model, true, null);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 集合数据获取
        /// </summary>
        /// <param name="t">数据类型</param>
        /// <param name="whereStr">查询条件</param>
        /// <returns></returns>
        public static System.Object[] getModels(Type t, string whereStr, int top)
        {
            string table = t.Name.Replace("model", "");
            // A top of 0 or less adds no TOP clause, and an empty whereStr adds no WHERE. For
            // example, a type named Amodel with "" and 10 runs "select top 10 * from A".
            DataSet dsres = YFC.DBHelper.Helper.GetDataSet("select" + (top > 0 ? " top " + top : "") + " * from " + table + (whereStr == "" ? "" : " where " + whereStr));
            List<object> lstres = new List<object>();
            // A null DataSet gives an empty array, not null.
            if (dsres == null) return lstres.ToArray();
            foreach (DataRow dr in dsres.Tables[0].Rows)
            {
                // t needs a public parameterless constructor. Each row gets a new instance, filled
                // by the same rules as getModel.
                object model = Activator.CreateInstance(t);
                foreach (PropertyInfo item in t.GetProperties())
                {
                    object value = dr[item.Name];
                    if (value.GetType() == typeof(System.DBNull))
                    {
                        try
                        {
                            value = Activator.CreateInstance(item.PropertyType);
                        }
                        catch { value = null; }
                    }
                    try
                    {
                        item.SetValue(model, value, null);
                    }
                    catch
                    {
                        if (item.PropertyType != typeof(bool)) item.SetValue(model, Convert.ChangeType(value, item.PropertyType), null);
                        else if (value.ToString() == "0") item.SetValue(model, false, null);
                        else item.SetValue(model, true, null);
                    }
                }
                lstres.Add(model);
            }
            return lstres.ToArray();
        }

        /// <summary>
        /// Turns a value into SQL literal text, choosing by the property type's name in lower case.
        /// null becomes NULL, strings are quoted with single quotes doubled, and booleans become 1
        /// or 0.
        /// </summary>
        protected static string getValueString(string type, object value)
        {
            type = type.ToLower();
            DateTime tempDate;
            if (value == null) return "NULL";
            if (type == "string")
            {
                return string.Format("'{0}'", value.ToString().Replace("'", "''"));
            }
            else if (type == "datetime")
            {
                // A date that is not later than the cutoff parsed here is written as NULL, so a
                // default DateTime is stored as NULL. Later dates are quoted in their
                // current-culture ToString form.
                if (DateTime.TryParse(value.ToString(), out tempDate) && tempDate > DateTime.Parse("2013-01-01"))
                {
                    return string.Format("'{0}'", value);
                }
                else
                    return "NULL";
            }
            else if (type == "boolean" || type == "bool")
            {
                if (Convert.ToBoolean(value)) return "1";
                else
                    return "0";
            }
            else
                return value.ToString();
        }

        /// <summary>
        /// Builds a one-row DataTable with one column per property, named in upper case and given
        /// no explicit type, holding that object's property values in declaration order.
        /// </summary>
        public static DataTable model2Table(object model)
        {
            DataTable dt = new DataTable();
            List<object> lstRow = new List<object>();
            foreach (PropertyInfo item in model.GetType().GetProperties())
            {
                object value = item.GetValue(model, null);
                dt.Columns.Add(item.Name.ToUpper());
                lstRow.Add(value);
            }
            dt.Rows.Add(lstRow.ToArray());
            return dt;
        }
    }
}
