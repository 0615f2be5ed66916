/*
 * Runs SQL against one database by pasting table names, conditions and column or value text
 * straight into statement strings, with every method going through the shared static DataOperation
 * in data. The DataTable methods hand data.con to a SqlDataAdapter, whose Fill opens and closes a
 * closed connection by itself. The reader methods call data.open, read the SqlDataReader from
 * data.query and call data.close in a finally block. The write methods pass the statement to
 * data.update. Results come back as a DataTable, an ArrayList of strings, a count, a single string
 * or a bool.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
//------------------------------

/*依赖于
 * DataOperation.cs
 * */


//--------------------------------
namespace PersonalApplication
{
    /// <summary>
    /// 对数据库中的某个数据库基础操作（增删查改，查找列）
    /// </summary>
    public class DataDefinitionOperation
    {
        /// <summary>
        /// 查询数据放在数据表中
        /// </summary>
        /// <param name="listName">查询的表名</param>
        /// <returns>得到的数据库</returns>
        public static DataTable queryDataTable(string listName )
        {
            // With no WHERE clause, every row of the table is loaded into memory.
            string sql = "select * from "+listName;

            DataTable dt = new DataTable();
            
            SqlDataAdapter sda=new SqlDataAdapter(sql,data.con);

            sda.Fill(dt);
            
            return dt;
        }

        /// <summary>
        /// 查询满足指定条件数据放在数据表中（有表名）
        /// </summary>
        /// <param name="listName">查询的表名</param>
        /// <param name="condition">限制条件</param>
        /// <returns>得到的数据库</returns>
        public static DataTable QueryPartDataTable(string listName, string condition)
        {
            // condition must be a complete SQL predicate such as "id = 3"; an empty condition
            // leaves a bare WHERE and the statement fails.
            string sql = "select * from " + listName + "  where " + condition + " ";

            DataTable dt = new DataTable();

            SqlDataAdapter sda = new SqlDataAdapter(sql, data.con);

            sda.Fill(dt);

            return dt;
        }

        /// <summary>
        /// 查询数据，用SqlDataAdapter自带的方法
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="dt">放到那个DataTable中</param>
        /// <returns>SqlDataAdapter</returns>
        public static SqlDataAdapter QueryDataTableSqlDataAdapter(string sql,DataTable dt)
        {
            SqlDataAdapter sda = new SqlDataAdapter(sql, data.con);

            // Clearing first stops rows from an earlier fill of the same table from piling up, so
            // the table can be refilled on every call.
            dt.Clear();

            sda.Fill(dt);

            // The adapter is returned so the caller can run it again with the same SQL and
            // connection.
            return sda; 
                    
        }


        /// <summary>
        /// 查询数据库列放在ArrayList中
        /// </summary>
        /// <param name="listName">数据表名</param>
        /// <param name="columnName">列名</param>
        /// <returns> ArrayList存放指定的列</returns>
        public static ArrayList QueryColumn(string listName, string columnName)
        {
            ArrayList aList = new ArrayList();

            // The connection is opened before the reader is made, and the finally block closes it
            // even when reading throws, for example when columnName is not in the table.
            data.open();

            SqlDataReader sda = data.query("select * from " + listName);

            try
            {
                if (sda != null)
                {
                    while (sda.Read())
                    {
                        // Each row adds one string, so a table of 4 rows gives 4 entries in the
                        // order the server returns them; a DBNull cell becomes an empty string.
                        aList.Add(sda[columnName].ToString());
                    }
                }
            }
            finally
            {
                data.close();
            }

            return aList;
        }

        /// <summary>
        /// 查询指定的一行数据放在ArrayList中
        /// </summary>
        /// <param name="listName">数据表名</param>
        /// <param name="condition">查询条件</param>
        /// <returns>arrayList</returns>
        public static ArrayList QueryRow(string listName, string condition)
        {
            ArrayList aList = new ArrayList();


            // Only the first matching row is read, and any further rows are ignored.
            string sql = string.Format(" select * from  {0}  where {1} ", listName, condition);

            
            data.open();

            SqlDataReader sda = data.query(sql);

            try
            {
                if (sda != null)
                {
                    if (sda.Read())
                    {
                        // Every column of that row is added by position, so a row with columns id,
                        // name and age gives a 3-item list; no match gives an empty list.
                        int clumnNumber = sda.FieldCount;

                        for (int i = 0; i < clumnNumber; i++ )
                        {
                            aList.Add(sda[i].ToString());
                        }
                    
                    }
                }
            }
            finally
            {
                data.close();
            }
            
            return aList;
        }

        /// <summary>
        /// 满足条件的所有行放在ArrayList中
        /// </summary>
        /// <param name="listName">数据表名</param>
        /// <param name="condition">查询条件</param>
        /// <returns>arrayList</returns>
        public static ArrayList QueryAll(string listName, string condition)
        {
            ArrayList aList = new ArrayList();

            string sql = string.Format(" select * from  {0}  where {1} ", listName, condition);

            data.open();

            SqlDataReader sda = data.query(sql);

            try
            {
                if (sda != null)
                {

                    // All matching rows are flattened into one list: 2 rows of 3 columns give 6
                    // strings, row by row, so the caller must know the column count to split them
                    // again.
                    while (sda.Read())
                    {
                        int clumnNumber = sda.FieldCount;

                        for (int i = 0; i < clumnNumber; i++)
                        {
                            aList.Add(sda[i].ToString());
                        }

                    }
                }
            }
            finally
            {
                data.close();
            }

            return aList;
        }
        
        
        /// <summary>
        /// 查询满足条件的行数,用select 1的速度快要好多
        /// </summary>
        /// <param name="listName">数据表名</param>
        /// <param name="condition">条件</param>
        /// <returns>行数</returns>
        public static int queryRowsNumber(string listName,string condition)
        {
            //sqlserver中select 1 from table 用1代替星号
            string sql = string.Format("select 1 from {0} where {1} ",listName, condition);

            // Rows are counted on the client one Read at a time: if 3 rows match, the reader
            // yields three 1s and rowNumber ends at 3.
            int rowNumber = 0;

            data.open();

            SqlDataReader sda = data.query(sql);

            try
            {
                if (sda != null)
                {
                    while (sda.Read())
                    {
                        ++rowNumber;
                    }
                }
            }
            finally
            {
                data.close();
            }
            return rowNumber;

        }



        /// <summary>
        /// 删除符合指定条件的数据库行
        /// </summary>
        /// <param name="listName">数据库表名</param>
        /// <param name="condition">删除的条件</param>
        /// <returns>被影响的行数</returns>
        public static int deleteData(string listName, string condition)
        {
            // SQL Server accepts DELETE without FROM, so this builds "delete T where id = 3"; the
            // method returns whatever data.update returns.
            String sql = "delete " + listName + " where  " + condition;

            return data.update(sql); 
        }

        /// <summary>
        /// 插入数据库方法
        /// </summary>
        /// <param name="listName">数据表名</param>
        /// <param name="content">插入的内容</param>
        public static int insertData(String listName,String content)
        {
            // content is the raw value list, so "'a', 1" becomes insert T values('a', 1); because
            // no column list is given, the values have to match the table's columns in order.
            string sql = String.Format("insert {0} values({1})  ", listName,content);

            return data.update(sql);
        }

        /// <summary>
        /// 更新指定的数据库行 
        /// 例子sql="update 表名 set 列 = 值 where 列 = 值"
        /// </summary>
        /// <param name="listName">表名</param>
        /// <param name="content">更改的内容</param>
        /// <param name="condition">更改的条件</param>
        public static int updateData(String listName, String content,String condition)
        {
            // content is the SET list, for example "name = 'a'", and condition is the WHERE
            // predicate.
            string sql = string.Format("update {0} set {1} where {2} ",listName,content,condition);

            return data.update(sql); 
        }

        /// <summary>
        /// 查询符合指定查询条件的指定的单项数据库值
        /// </summary>
        /// <param name="listName">列表名</param>
        /// <param name="content">属性名</param>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        public static String QuerySingle(String listName,String content,String condition)
        {
            String result = "";

            // content goes into the select list, so it can be a column or an expression; only the
            // first column of the first row is returned.
            String sql = string.Format(" select {0} from  {1}  where {2} ", content,listName,condition);

            data.open();

            SqlDataReader sda = data.query(sql);

            try
            {
                if (sda != null)
                {
                    if (sda.Read())
                    {
                        // A DBNull value turns into an empty string, so a missing row and a NULL
                        // cell both return "".
                        if (sda[0] != null)
                            result = sda[0].ToString();
                    }
                }
            }
            finally
            {
                data.close();
            }
            return result;
        }
        
        /// <summary>
        /// 查看数据库中是否包括该条件下记录
        /// </summary>
        /// <param name="listName">数据表名</param>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public static bool isDataExist(String listName,String condition)
        {
            Boolean b = true;

            String sql = " select 1 from " + listName + " where " + condition + "  ";

            
            // The command is built on data.con before data.open is called; ExecuteScalar needs an
            // open connection, so this order has to be kept.
            SqlCommand com = new SqlCommand(sql, data.con);

            data.open(); 

            object ob = null;

            try
            {
                //执行查询
                ob = com.ExecuteScalar();

                // ExecuteScalar returns null when the query yields no row, and this is the only
                // way a successful run returns false.
                if (ob == null)  //没有数据
                {
                    
                    b = false;
                    
                }
            }
            catch (Exception ex)
            {
                // A failed query is shown to the user and reported as not existing, so a false
                // result cannot tell a missing row from an error.
                System.Windows.Forms.MessageBox.Show("执行查询时出错：:" + ex.Message);

                b = false;
            }

            // Every exception from the query is caught above, so this close is still reached after
            // a failure.
            data.close();

            return b; 
        }

        /// <summary>
        /// 创建一个新的数据库连接
        /// </summary>
        public static SqlConnection Connection()
        {
            // Each call makes a new, unopened connection from DataOperation.conStr that is
            // separate from data.con; the caller owns it and must open and dispose it.
            return new SqlConnection(DataOperation.conStr);
        }
        
        //基础操作都放在基础操作里面的con中
        public static DataOperation data = new DataOperation(); 

    }
}
