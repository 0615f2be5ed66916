/*
 * Each instance wraps its own SqlConnection, built from a static connection string read from
 * PersonalApplicationConfig. The open and close helpers act only when the connection is in the
 * Closed or Open state. Every update overload opens the connection, runs ExecuteNonQuery with or
 * without parameters, closes it in finally and returns the affected-row count. The query overloads
 * run ExecuteReader on that connection without opening it, so the caller must call open() first
 * and close() after reading. Every exception goes to RecordAndShowExceptionMessage instead of
 * propagating. Because each update closes the shared connection when it finishes, a reader still
 * in use from query would be cut off by an update on the same instance.
 */
using System.Data.SqlClient;

namespace PersonalApplication3
{
    public class DataOperation: ObjectClass
    {
        /// <summary>
        /// //得到数据库连接字符串
        /// </summary>
        public static string conStr = PersonalApplicationConfig.personalApplicationSQLDatabaseConnectionString;
        public SqlConnection con = new SqlConnection(conStr);
        //不直接关闭数据库连接的打开数据库连接
        public void open(SqlConnection cona)
        {
            try
            {
                // Only the Closed state triggers Open; a connection that is Broken or Connecting
                // is left as it is, and any exception from Open is reported but not rethrown.
                if(cona.State.ToString().Equals("Closed"))
                {
                    cona.Open();
                }
            }
            catch(System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"打开连接出错：");
            }
        }
        //关闭连接
        public void close(SqlConnection con)
        {
            try
            {
                // Only the Open state triggers Close; in any other state the connection is left
                // untouched.
                if (con.State.ToString().Equals("Open"))
                {
                    con.Close();
                }
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"关闭连接出错：");
            }
        }
        //打开连接
        public void open()
        {
            try
            {
                // If Open fails here, the error is reported and the connection stays closed, so
                // the command that follows in update throws in turn and update returns 0.
                if(con.State.ToString().Equals("Closed"))
                {
                    con.Open();
                }
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"打开连接出错：");
            }
        }
        //关闭连接
        public void close()
        {
            try
            {
                if (con.State.ToString().Equals("Open"))
                {
                    con.Close();
                }
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"关闭连接出错：");
            }
        }
        /// <summary>
        /// 基础查询方法
        /// </summary>
        public SqlDataReader query(string sql)
        {
            // ExecuteReader needs con already open; on a closed connection it throws, the error is
            // reported and null is returned, so callers must check for null before reading.
            SqlCommand command = new SqlCommand(sql, con);
            SqlDataReader sqlDataReader = null;
            try
            {
                sqlDataReader = command.ExecuteReader();
            }
            catch(System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"查询基础操作出错：");
            }
            return sqlDataReader;
        }       
        public SqlDataReader query(string sql,bool b)
        {
            SqlCommand command = new SqlCommand(sql, con);
            SqlDataReader sqlDataReader = null;
            try
            {
                sqlDataReader = command.ExecuteReader();
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"查询基础操作出错：");
            }
            return sqlDataReader;
        }
        /// <summary>
        /// 更新基础方法，返回值是更新影响的行数
        /// </summary>
        public int update(string sql)
        {
            // Starts at 0 so that the return value stays 0 when open or execution fails.
            int i = 0;
            try
            {
                open();
                SqlCommand scom = new SqlCommand(sql, con);
                // If ExecuteNonQuery throws, the connection is still closed in finally. The method
                // then returns 0, the same as an update that affected no rows.
                i = scom.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return i;
        }
        public int update(string sql, bool b)
        {
            int i = 0;
            try
            {
                open();
                SqlCommand scom = new SqlCommand(sql, con);
                i = scom.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return i;
        }
        /// <summary>
        /// 使用预编译语句查询，大大减少了SQL注入的风险
        /// 带有两个参数的更新
        /// </summary>
        public int update(string sql, SqlParameter sp)
        {
            int i = 0;
            try
            {
                open();

                SqlCommand scom = new SqlCommand(sql, con);
                // A SqlParameter can belong to only one command's collection, and scom is never
                // cleared. Pass a new parameter on each call, because reusing one makes Add throw,
                // and the method then returns 0.
                scom.Parameters.Add(sp);
                i = scom.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return i;
        }
        public int update(string sql, SqlParameter sp,bool b)
        {
            int i = 0;
            try
            {
                open();

                SqlCommand scom = new SqlCommand(sql, con);
                scom.Parameters.Add(sp);
                i = scom.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return i;
        }
        /// <summary>
        /// 带有多个参数的更新
        /// </summary>
        public int update(string sql, SqlParameter[] sps)
        {
            int i = 0;
            try
            {
                open();

                SqlCommand scom = new SqlCommand(sql, con);
                // An empty array adds no parameters and the SQL runs as written; the same
                // one-collection rule for SqlParameter applies to every element.
                scom.Parameters.AddRange(sps);               
                i = scom.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return i;
        }
        public int update(string sql, SqlParameter[] sps,bool b)
        {
            int i = 0;
            try
            {
                open();

                SqlCommand scom = new SqlCommand(sql, con);
                scom.Parameters.AddRange(sps);
                i = scom.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                RecordAndShowExceptionMessage(e,"更新基础操作出错：");
            }
            finally
            {
                close();
            }
            return i;
        }
    }
}
