/*
 * Console example that creates a uniquely named table through DataDefinitionOperation, inserts two
 * clock rows, then reads and prints them. It saves the rows as an XML file named after the table,
 * then prints the current date and weekday through DateTimeDispose.
 */
using System;
using System.Data;
using PersonalApplication;
using PersonalApplication3;
using DataDefinitionOperation = PersonalApplication.DataDefinitionOperation;

namespace LibrariesExample
{
    /// <summary>
    /// 两个类库的例子：建表，用 DataDefinitionOperation 写入并读出，用 DataGridViewOperation 存成 XML，用 DateTimeDispose 显示日期
    /// </summary>
    static class Program
    {
        static void Main()
        {
            //每次运行用一个新表
            string table = "Clocks" + DateTime.Now.ToString("HHmmssfff");
            // The name carries the time down to milliseconds; for example, 14:05:09.123 gives
            // Clocks140509123. The table must exist before the inserts below.
            DataDefinitionOperation.data.update("create table " + table + " (WorkTime nvarchar(20), PromptString nvarchar(50))");
            // The values string is SQL literal text in the table's column order, WorkTime then
            // PromptString.
            DataDefinitionOperation.insertData(table, "'07:00:00', '起床'");
            DataDefinitionOperation.insertData(table, "'22:30:00', '睡觉'");

            DataTable dt = DataDefinitionOperation.queryDataTable(table);
            foreach (DataRow row in dt.Rows)
            {
                Console.WriteLine(row["WorkTime"] + "  " + row["PromptString"]);
            }

            // Gives the table a name before the XML write, because DataTable XML serialization
            // needs a non-empty TableName.
            dt.TableName = table;
            new DataGridViewOperation().DataTableWriteToXml(dt, table + ".xml");
            Console.WriteLine("XML: " + table + ".xml");

            DateTimeDispose now = new DateTimeDispose(DateTime.Now);
            Console.WriteLine(now.GetCommonFormatDateTimeString() + " " + now.GetDayOfWeek());
        }
    }
}
