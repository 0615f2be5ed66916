/*
 * Wraps OleDb access through the Jet 4.0 provider set up for Excel 8.0 workbooks. The instance
 * methods share one connection, con. query runs a reader on it without opening it, so open() must
 * come before query and close() after the reader is finished. Each update overload opens, runs and
 * closes the connection on its own. Errors in the instance methods go to the inherited
 * RecordAndShowExceptionMessage with a prefix and are not rethrown. ReadExcelTableToDataTable
 * builds its own connection from a file path and loads the first schema-listed table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace PersonalApplication3
{
    /// <summary>
    /// 操作access类 
    /// </summary>
    public class OleDbDataOperation : ObjectClass
    {
        #region OleDb 字段方法
        /// <summary>
        /// HDR=NO makes Jet treat the first sheet row as data and name the columns F1, F2 and so
        /// on, and IMEX=1 reads mixed-type columns as text. Callers append a file path after Data
        /// Source=.
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=\"Excel 8.0;HDR=NO;IMEX=1;\";Data Source=";//提供者为所有Jet数据库程序
        /// <summary>
        /// Built once per instance from connectionString as it stands at construction, so later
        /// changes to the static field do not reach it.
        /// </summary>
        public OleDbConnection con = new OleDbConnection(connectionString);
        public void open(OleDbConnection cona)
        {
            try
            {
                // Opens only when the state text is exactly Closed, so a connection in the
                // Connecting, Broken or Open state is left as it is.
                if (cona.State.ToString().Equals("Closed"))
                {
                    cona.Open();
                }
            }
            catch (Exception ex)
            {
                RecordAndShowExceptionMessage(ex, "打开连接出错：");
            }
        }

        /// <summary>
        /// The parameter con shadows the field, so the connection passed in is closed, not the
        /// instance one.
        /// </summary>
        public void close(OleDbConnection con)
        {
            try
            {
                if (con.State.ToString().Equals("Open"))
                {
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                RecordAndShowExceptionMessage(ex, "关闭连接出错：");
            }
        }
        public void open()
        {
            try
            {
                if (con.State.ToString().Equals("Closed"))
                {
                    con.Open();
                }
            }
            catch (Exception ex)
            {
                RecordAndShowExceptionMessage(ex, "打开连接出错：");
            }
        }

        public void close()
        {
            try
            {
                if (con.State.ToString().Equals("Open"))
                {
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                RecordAndShowExceptionMessage(ex, "关闭连接出错：");
            }
        }
        /// <summary>
        /// 查询，返回数据表
        /// </summary>
        /// <param name="sql">string,sql语句</param>
        /// <returns>返回一个OleDbDataReader对象</returns>
        public OleDbDataReader query(string sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, con);
            // Stays null if ExecuteReader throws, so callers must check for null. con must already
            // be open and must stay open until the reader has been read.
            OleDbDataReader oleReader = null;
            try
            {
                oleReader = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                RecordAndShowExceptionMessage(ex, "查询基础操作出错：");
            }
            return oleReader;
        }
        /// <summary>
        /// 更新，不返回数据表
        /// </summary>
        /// <param name="sql">string,sql语句</param>
        /// <returns></returns>
        public int update(string sql)
        {
            // Stays 0 when the statement fails, so a result of 0 means either no rows were
            // affected or an error was reported.
            int row = 0;
            try
            {
                // The connection is closed again in finally, whether the statement succeeds or throws.
                open();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                row = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                RecordAndShowExceptionMessage(ex, "更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return row;
        }
        /// <summary>
        /// 更新，不返回数据表
        /// </summary>
        /// <param name="sql">string,sql语句</param>
        /// <returns></returns>
        public int update(string sql, OleDbParameter sp)
        {
            int row = 0;
            try
            {
                open();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                // OleDb binds parameters by position to the ? placeholders in sql, not by name.
                cmd.Parameters.Add(sp);
                row = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                RecordAndShowExceptionMessage(ex, "更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return row;
        }
        /// <summary>
        /// 更新，不返回数据表
        /// </summary>
        /// <param name="sql">string,sql语句</param>
        /// <returns></returns>
        public int update(string sql, OleDbParameter[] sps)
        {
            int row = 0;
            try
            {
                open();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                // Parameters are added in array order, which must match the order of the ?
                // placeholders in sql.
                cmd.Parameters.AddRange(sps);
                row = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                RecordAndShowExceptionMessage(ex, "更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return row;
        }

        #endregion OleDb 字段方法

        #region 静态方法

        public static DataTable ReadExcelTableToDataTable(string filePath)
        {
            DataTable dt = new DataTable();
            OleDbConnection con = new OleDbConnection(connectionString + filePath);
            con.Open();
            //第一个工作表的名字
            string sheetName = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows[0]["TABLE_NAME"].ToString();
            new OleDbDataAdapter("select * from [" + sheetName + "]", con).Fill(dt);
            con.Close();
            return dt;
        }
        
        #endregion 静态方法

    }
}
