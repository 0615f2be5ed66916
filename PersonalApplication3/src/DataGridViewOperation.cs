/*
 * Builds, fills, saves and filters ADO.NET DataTables. The schema comes from two parallel arrays,
 * XML loading and saving report failure as false instead of throwing, and filtering gives back a
 * detached copy of the matching rows.
 */
using System.Data;
namespace PersonalApplication3
{
    public class DataGridViewOperation: DataDefinitionOperation
    {
        //生成一个数据表，其中name值为数据表的名字，第一个值是数据表的名字，之后的值是属性列的名字,t中存储的是属性列的数据类型
        public DataTable buildDatatTable(string[] name, System.Type[] t)
        {
            // name[0] is only the table name, so name[i] pairs with t[i - 1] and t needs at least
            // name.Length - 1 entries; for example name {"T","Id","Score"} with t {int, double}
            // gives table T with columns Id:int and Score:double.
            DataTable dataTable = new System.Data.DataTable(name[0]);
            for (int i = 1; i < name.Length; i++)
            {
                DataColumn dataColumn = new System.Data.DataColumn(name[i], t[i - 1]);
                dataTable.Columns.Add(dataColumn);
            }
            return dataTable;
        }
        //读取 xml 文件到表中，返回是否成功
        public bool DataTableReadeFromXml(DataTable dt,string filePath)
        {
            bool result = true;
            try
            {
                // Any exception from ReadXml is passed to RecordAndShowExceptionMessage with a
                // prefix, and the method returns false instead of letting it propagate.
                dt.ReadXml(filePath);
            }
            catch (System.Exception e)
            {
                result = false;
                RecordAndShowExceptionMessage(e,"读取 xml 文件出错：");
            }
            return result;
        }
        //将一个表写入到指定的路径
        public bool DataTableWriteToXml(DataTable dt,string filePath)
        {
            bool result = true;
            try
            {
                dt.WriteXml(filePath);
            }
            catch (System.Exception e)
            {
                result = false;
                RecordAndShowExceptionMessage(e,"写入 xml 文件出错：");
            }
            return result;
        }
        //根据 condition 条件查询数据表中的内容，返回一个新表
        public DataTable queryDataTable(DataTable dt, string condition)
        {
            // Clone copies the columns but no rows, so rows added through ItemArray are new rows
            // of nDT, and editing them leaves dt unchanged; condition uses DataTable
            // filter-expression syntax.
            DataTable nDT = dt.Clone();
            DataRow[] rows = dt.Select(condition);  
            foreach (DataRow row in rows)
                nDT.Rows.Add(row.ItemArray);  
            return nDT;
        }
    }
}
