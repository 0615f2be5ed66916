/*
 * Wraps one SQL Server connection per instance for a WinForms app. The open and close helpers
 * change a connection only when it is Closed or Open. query runs a reader on the instance
 * connection without opening it, while update opens it, runs the command and closes it again.
 * Errors appear in a message box instead of being thrown, so callers get null or 0.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PersonalApplication
{
    /// <summary>
    /// 数据库操作类，所有基础操作，在这里实现。
    /// </summary>
    public class DataOperation
    {
        /// <summary>
        /// con is built from the static conStr. Static initializers run before any instance exists,
        /// so the string is already set even though it is declared later.
        /// </summary>
        public SqlConnection con = new SqlConnection(conStr);

        public static string conStr="server=.;database=aa;uid=sa;pwd=<password>";

        //打开连接
        public void open(SqlConnection cona)
        {

            try
            {

                // Only a Closed connection is opened; one that is open or still connecting is left
                // unchanged.
                if (cona.State.ToString().Equals("Closed"))
                {
                    cona.Open();
                }
            }
            catch (Exception e)
            {

                MessageBox.Show("打开连接出错：" + e.Message);
            }

        }

        //关闭连接
        public void close(SqlConnection con)
        {
            try
            {

                if (con.State.ToString().Equals("Open"))
                {
                    con.Close();
                }
            }
            catch (Exception e)
            {

                MessageBox.Show("关闭连接出错：" + e.Message);
            }

        }
        //打开连接
        public void open()
        {

            try
            {

                if(con.State.ToString().Equals("Closed"))
                {
                    con.Open();
                }
            }
            catch (Exception e)
            {

                MessageBox.Show("打开连接出错："+e.Message);
            }

        }

        //关闭连接
        public void close()
        {
            try
            {

                if(con.State.ToString().Equals("Open"))
                {
                con.Close();
                }
            }
            catch (Exception e)
            {

                MessageBox.Show("关闭连接出错：" + e.Message);
            }
            
        }

        /// <summary>
        /// 查询数据库所有数据
        /// </summary>
        /// <param name="sql">sql查询语句</param>
        /// <returns>sql数据库流(记住在最后要及时关闭该流)</returns>
        public SqlDataReader query(string sql)
        {
            // query never opens con, so callers must call open() first, then close the reader and
            // the connection afterwards.
            SqlCommand cmd = new SqlCommand(sql, con);

            SqlDataReader temp=null; 

            try
            {
                //自己在查询到之后要记得关闭流
                temp = cmd.ExecuteReader();
            }
            catch (Exception e)
            {

                MessageBox.Show("查询基础操作出错：" + e.Message);

            }

            // If execution fails, the error is shown and null is returned, so callers must check
            // for null.
            return temp;

        }


        /// <summary>
        /// 对数据库更新（添加，修改，删除）
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns>所影响的行数</returns>
        public int update(string sql)
        {
            int row =0;
            
            try
            {
                open();

                SqlCommand cmd = new SqlCommand(sql, con);

                

                // If this throws, finally still closes con and the method returns 0, the same as
                // an update that affected no rows.
                row = cmd.ExecuteNonQuery(); 
            }
            catch (Exception e)
            {

                MessageBox.Show("更新基础操作出错：" + e.Message);


            }
            finally
            {
                // update always closes con, which also closes the connection under any reader
                // still open from query.
                close();
            }
         
            return row;

        }



        
    }
}
