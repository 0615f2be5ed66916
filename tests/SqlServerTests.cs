/*
 * Starts one TdsServer on the loopback address and points every database helper's static
 * connection string at it. The database helpers are then tested through that server. The server
 * and the connection strings are static, so all tests share them. Each test creates its own table
 * names (People, Clocks, Users), so tests do not touch each other's rows. The last test queries a
 * table that does not exist. It checks that each helper returns null, 0 or false and shows a
 * message starting with the expected prefix.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SqlServerStandIn;
using Xunit;
using DataOperation = PersonalApplication.DataOperation;
using DataDefinitionOperation = PersonalApplication.DataDefinitionOperation;

/// <summary>
/// The libraries' database operations, against the SQL Server stand-in started on a port of the tests' own.
/// </summary>
public class SqlServerTests
{
    /// <summary>
    /// A static initializer runs before the class's first test, so the connection strings are set
    /// before any helper connects.
    /// </summary>
    static readonly TdsServer server = Start();

    static TdsServer Start()
    {
        // The port is read only after Start rather than fixed, so the connection string names the
        // port the server reports.
        var started = new TdsServer(0);
        started.Start();
        string connection = "server=127.0.0.1," + started.Port + ";database=aa;uid=sa;pwd=test";
        // Three separate static strings are set, one each for the two DataOperation classes and
        // the config that the other helpers read.
        DataOperation.conStr = connection;
        PersonalApplication3.PersonalApplicationConfig.personalApplicationSQLDatabaseConnectionString = connection;
        PersonalApplication3.DataOperation.conStr = connection;
        return started;
    }

    [Fact]
    public void DataOperationOpensQueriesUpdatesAndCloses()
    {
        var data = new DataOperation();
        // ExecuteNonQuery returns -1 for a statement that changes no rows, such as a CREATE TABLE.
        // The inserts below return 1 for their one row.
        Assert.Equal(-1, data.update("create table People (id int, name nvarchar(50))"));
        Assert.Equal(1, data.update("insert into People values(1, N'张三')"));
        // The doubled quote is SQL escaping: the stored name comes back with one apostrophe.
        Assert.Equal(1, data.update("insert People (name, id) values('O''Brien', 2)"));
        // query reads through data.con, so the connection is opened first. The reader is closed
        // before close() runs.
        data.open();
        Assert.Equal(ConnectionState.Open, data.con.State);
        SqlDataReader reader = data.query("select * from People where id = 2");
        Assert.True(reader.Read());
        Assert.Equal("O'Brien", reader["name"]);
        Assert.False(reader.Read());
        reader.Close();
        data.close();
        Assert.Equal(ConnectionState.Closed, data.con.State);
    }

    [Fact]
    public void DataDefinitionOperationCoversEveryQueryAndChange()
    {
        // The static helper's shared DataOperation creates the table that all its query methods
        // use below.
        DataDefinitionOperation.data.update("create table Clocks (id int, text nvarchar(50), hour int)");
        Assert.Equal(1, DataDefinitionOperation.insertData("Clocks", "1, '起床', 7"));
        Assert.Equal(1, DataDefinitionOperation.insertData("Clocks", "2, '午饭', 12"));
        Assert.Equal(1, DataDefinitionOperation.insertData("Clocks", "3, '睡觉', 22"));

        Assert.Equal(3, DataDefinitionOperation.queryDataTable("Clocks").Rows.Count);
        Assert.Equal(12, DataDefinitionOperation.QueryPartDataTable("Clocks", "text = '午饭'").Rows[0]["hour"]);
        var dt = new DataTable();
        DataDefinitionOperation.QueryDataTableSqlDataAdapter("select text from Clocks where hour > 10", dt);
        Assert.Equal(new[] { "午饭", "睡觉" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["text"]));
        Assert.Equal(new ArrayList { "起床", "午饭", "睡觉" }, DataDefinitionOperation.QueryColumn("Clocks", "text"));
        // Row values come back as strings, so the id 3 reads as "3".
        Assert.Equal(new ArrayList { "3", "睡觉", "22" }, DataDefinitionOperation.QueryRow("Clocks", "id = 3"));
        // QueryAll flattens the matching rows into one list, row after row: ids 1 and 2 have hour
        // < 20, which gives six values.
        Assert.Equal(new ArrayList { "1", "起床", "7", "2", "午饭", "12" }, DataDefinitionOperation.QueryAll("Clocks", "hour < 20"));
        Assert.Equal(2, DataDefinitionOperation.queryRowsNumber("Clocks", "hour >= 12"));
        Assert.Equal("7", DataDefinitionOperation.QuerySingle("Clocks", "hour", "text = '起床'"));
        Assert.True(DataDefinitionOperation.isDataExist("Clocks", "id = 1"));
        Assert.False(DataDefinitionOperation.isDataExist("Clocks", "id = 9"));

        // The 7 and 12 rows match, so both become hour 8 with text "早". That leaves two rows to
        // count.
        Assert.Equal(2, DataDefinitionOperation.updateData("Clocks", "hour = 8, text = '早'", "hour < 20"));
        Assert.Equal(new ArrayList { "早", "早", "睡觉" }, DataDefinitionOperation.QueryColumn("Clocks", "text"));
        Assert.Equal(1, DataDefinitionOperation.deleteData("Clocks", "id = 2"));
        Assert.Equal(2, DataDefinitionOperation.queryDataTable("Clocks").Rows.Count);

        // Connection returns a connection that is not yet open, and the using block disposes it
        // after the count.
        using (SqlConnection connection = DataDefinitionOperation.Connection())
        {
            connection.Open();
            // SqlDataReader is enumerable, so Count walks its records: two are left after deleting
            // id 2.
            Assert.Equal(2, new SqlCommand("select 1 from Clocks", connection).ExecuteReader().Cast<object>().Count());
        }
    }

    [Fact]
    public void DataOperation3UpdatesWithParameters()
    {
        var data = new PersonalApplication3.DataOperation();
        data.update("create table Users (name nvarchar(20), age int)");
        Assert.Equal(1, data.update("insert into Users values('甲', 20)"));
        // Single-parameter overload; the next call uses the array overload to change the age from
        // 30 to 31.
        Assert.Equal(1, data.update("insert into Users values(@name, 30)", new SqlParameter("@name", "乙")));
        Assert.Equal(1, data.update("update Users set age = @age where name = @name",
            new[] { new SqlParameter("@age", 31), new SqlParameter("@name", "乙") }));
        data.open();
        SqlDataReader reader = data.query("select name, age from Users where age > 25");
        Assert.True(reader.Read());
        Assert.Equal("乙", reader["name"]);
        Assert.Equal(31, reader["age"]);
        reader.Close();
        data.close();
    }

    [Fact]
    public void AStatementOnAMissingTableIsReportedAndGivesNothing()
    {
        var data = new DataOperation();
        var data3 = new PersonalApplication3.DataOperation();
        SqlDataReader reader = null;
        int updated = 1, updated3 = 1;
        bool exists = true;
        // The four failing calls each show one MessageBox, in call order. close() after the failed
        // query shows none.
        var shown = Dialogs.Close(() =>
        {
            data.open();
            reader = data.query("select * from Missing");
            data.close();
            updated = data.update("delete Missing where id = 1");
            updated3 = data3.update("update Missing set a = @a", new SqlParameter("@a", 1));
            exists = DataDefinitionOperation.isDataExist("Missing", "id = 1");
        });
        // The failed query gives no reader, the two updates report 0 rows, and the existence check
        // reports false.
        Assert.Null(reader);
        Assert.Equal(0, updated);
        Assert.Equal(0, updated3);
        Assert.False(exists);
        //Mono's SqlException repeats its errors after its message
        Assert.Equal(new[] { "查询基础操作出错：", "更新基础操作出错：", "更新基础操作出错：", "执行查询时出错：:" },
            shown.Select(text => text.Substring(0, text.IndexOf("Invalid object name 'Missing'."))));
    }
}
