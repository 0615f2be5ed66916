// Stand-in for SQL Server (see TdsServer.cs): the tables, kept in memory as DataTables, and the statements the
// libraries send: create table, insert [into], select * / 1 / columns, update ... set, delete [from], each with an
// optional WHERE that DataTable.Select evaluates, and @name parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public class SqlError : Exception
    {
        public readonly int Number;

        public SqlError(int number, string message) : base(message)
        {
            Number = number;
        }
    }

    public class Database
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        const string Where = @"(\s+where\s+(?<where>.+))?$";

        readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Runs one statement. Returns the result of a select (count: its rows), or null with count the rows
        /// changed (-1 for create table).
        /// </summary>
        public DataTable Execute(string sql, IDictionary<string, object> parameters, out int count)
        {
            sql = sql.Trim().TrimEnd(';').Trim();
            Match m;
            lock (tables)
            {
                if ((m = Regex.Match(sql, @"^create\s+table\s+(?<table>[^\s(]+)\s*\((?<columns>.*)\)$", Options)).Success)
                {
                    var table = new DataTable(Name(m.Groups["table"].Value));
                    foreach (string column in Split(m.Groups["columns"].Value))
                    {
                        string[] parts = column.Trim().Split(new[] { ' ', '\t', '\r', '\n' }, 2, StringSplitOptions.RemoveEmptyEntries);
                        table.Columns.Add(Name(parts[0]), ColumnType(parts.Length > 1 ? parts[1] : ""));
                    }
                    if (tables.ContainsKey(table.TableName))
                        throw new SqlError(2714, "There is already an object named '" + table.TableName + "' in the database.");
                    tables[table.TableName] = table;
                    count = -1;
                    return null;
                }
                if ((m = Regex.Match(sql, @"^insert\s+(into\s+)?(?<table>[^\s(]+)\s*(\((?<columns>[^)]*)\))?\s*values\s*\((?<values>.*)\)$", Options)).Success)
                {
                    DataTable table = Table(m.Groups["table"].Value);
                    List<string> values = Split(m.Groups["values"].Value);
                    List<string> columns = m.Groups["columns"].Success
                        ? Split(m.Groups["columns"].Value).Select(Name).ToList()
                        : table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
                    if (columns.Count != values.Count)
                        throw new SqlError(213, "Column name or number of supplied values does not match table definition.");
                    DataRow row = table.NewRow();
                    for (int i = 0; i < columns.Count; i++)
                        Set(row, Column(table, columns[i]), Value(values[i], parameters));
                    table.Rows.Add(row);
                    count = 1;
                    return null;
                }
                if ((m = Regex.Match(sql, @"^select\s+(?<columns>.+?)\s+from\s+(?<table>\S+)" + Where, Options)).Success)
                {
                    DataTable table = Table(m.Groups["table"].Value);
                    DataRow[] rows = Rows(table, m, parameters);
                    string selected = m.Groups["columns"].Value.Trim();
                    DataTable result;
                    if (selected == "*")
                    {
                        result = table.Clone();
                        foreach (DataRow row in rows) result.ImportRow(row);
                    }
                    else if (Regex.IsMatch(selected, @"^\d+$"))
                    {
                        result = new DataTable();
                        result.Columns.Add("", typeof(int));
                        foreach (DataRow row in rows) result.Rows.Add(int.Parse(selected));
                    }
                    else
                    {
                        // count(*) and other expressions are looked up as column names and fail
                        // with error 207 here, where SQL Server evaluates them.
                        DataColumn[] columns = Split(selected).Select(c => Column(table, Name(c))).ToArray();
                        result = new DataTable();
                        foreach (DataColumn column in columns) result.Columns.Add(column.ColumnName, column.DataType);
                        foreach (DataRow row in rows) result.Rows.Add(columns.Select(c => row[c]).ToArray());
                    }
                    count = rows.Length;
                    return result;
                }
                if ((m = Regex.Match(sql, @"^update\s+(?<table>\S+)\s+set\s+(?<set>.+?)" + Where, Options)).Success)
                {
                    DataTable table = Table(m.Groups["table"].Value);
                    var changes = new List<KeyValuePair<DataColumn, object>>();
                    foreach (string assignment in Split(m.Groups["set"].Value))
                    {
                        int equals = assignment.IndexOf('=');
                        if (equals < 0) throw new SqlError(102, "Incorrect syntax near '" + assignment.Trim() + "'.");
                        changes.Add(new KeyValuePair<DataColumn, object>(Column(table, Name(assignment.Substring(0, equals))),
                            Value(assignment.Substring(equals + 1), parameters)));
                    }
                    DataRow[] rows = Rows(table, m, parameters);
                    foreach (DataRow row in rows)
                        foreach (var change in changes) Set(row, change.Key, change.Value);
                    count = rows.Length;
                    return null;
                }
                if ((m = Regex.Match(sql, @"^delete\s+(from\s+)?(?<table>\S+)" + Where, Options)).Success)
                {
                    DataTable table = Table(m.Groups["table"].Value);
                    DataRow[] rows = Rows(table, m, parameters);
                    foreach (DataRow row in rows) table.Rows.Remove(row);
                    count = rows.Length;
                    return null;
                }
            }
            throw new SqlError(102, "Incorrect syntax near '" + sql.Split(' ')[0] + "'.");
        }

        static string Name(string name)
        {
            name = name.Trim();
            if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
            return name.Trim('[', ']');
        }

        /// <summary>
        /// Only the first word counts, so lengths and NOT NULL are dropped: this stub stores null
        /// in any column, where SQL Server rejects it for a NOT NULL column with error 515.
        /// </summary>
        static Type ColumnType(string sqlType)
        {
            string type = Regex.Match(sqlType, @"^\w+").Value.ToLowerInvariant();
            switch (type)
            {
                case "int": case "smallint": case "tinyint": return typeof(int);
                case "bigint": return typeof(long);
                case "bit": return typeof(bool);
                // decimal, numeric and money become double here, where SQL Server keeps exact
                // decimals; datetime and every other unknown type become string.
                case "float": case "real": case "decimal": case "numeric": case "money": return typeof(double);
                default: return typeof(string);
            }
        }

        DataTable Table(string name)
        {
            DataTable table;
            if (!tables.TryGetValue(Name(name), out table))
                throw new SqlError(208, "Invalid object name '" + Name(name) + "'.");
            return table;
        }

        static DataColumn Column(DataTable table, string name)
        {
            DataColumn column = table.Columns[name];
            if (column == null) throw new SqlError(207, "Invalid column name '" + name + "'.");
            return column;
        }

        static void Set(DataRow row, DataColumn column, object value)
        {
            try
            {
                // Convert.ChangeType rounds a fraction stored in an int column to the nearest even
                // number, e.g. 2.5 to 2 and 3.5 to 4, where SQL Server truncates to 2 and 3.
                row[column] = value == DBNull.Value ? value : Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new SqlError(245, "Conversion failed when converting the value '" + value + "' to data type " + column.DataType.Name + ".");
            }
        }

        // The WHERE condition, with its parameters written in as literals, as DataTable.Select reads it.
        static DataRow[] Rows(DataTable table, Match m, IDictionary<string, object> parameters)
        {
            if (!m.Groups["where"].Success) return table.Select();
            var filter = new StringBuilder();
            string where = m.Groups["where"].Value;
            for (int i = 0; i < where.Length; i++)
            {
                if (where[i] == '\'' || (char.ToUpperInvariant(where[i]) == 'N' && i + 1 < where.Length && where[i + 1] == '\'' && (i == 0 || !char.IsLetterOrDigit(where[i - 1]))))
                {
                    int start = where[i] == '\'' ? i : i + 1;
                    int end = LiteralEnd(where, start);
                    filter.Append(where, start, end - start + 1);
                    i = end;
                }
                else if (where[i] == '@')
                {
                    string name = Regex.Match(where.Substring(i), @"^@\w+").Value;
                    filter.Append(Literal(Value(name, parameters)));
                    i += name.Length - 1;
                }
                else filter.Append(where[i]);
            }
            try
            {
                return table.Select(filter.ToString());
            }
            catch (Exception e) when (e is EvaluateException || e is SyntaxErrorException)
            {
                throw new SqlError(102, e.Message);
            }
        }

        static int LiteralEnd(string text, int start)
        {
            for (int i = start + 1; i < text.Length; i++)
            {
                if (text[i] != '\'') continue;
                if (i + 1 < text.Length && text[i + 1] == '\'') i++;
                else return i;
            }
            throw new SqlError(105, "Unclosed quotation mark after the character string '" + text.Substring(start) + "'.");
        }

        static string Literal(object value)
        {
            if (value == DBNull.Value) return "NULL";
            if (value is string) return "'" + ((string)value).Replace("'", "''") + "'";
            if (value is bool) return (bool)value ? "true" : "false";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        // A value of an insert or a set: a string literal, a number, NULL or a parameter.
        static object Value(string text, IDictionary<string, object> parameters)
        {
            text = text.Trim();
            if (text.StartsWith("N'", StringComparison.OrdinalIgnoreCase)) text = text.Substring(1);
            if (text.StartsWith("'") && LiteralEnd(text, 0) == text.Length - 1)
                return text.Substring(1, text.Length - 2).Replace("''", "'");
            if (text.StartsWith("@"))
            {
                object value;
                if (!parameters.TryGetValue(text, out value))
                    throw new SqlError(137, "Must declare the scalar variable \"" + text + "\".");
                return value;
            }
            if (text.Equals("null", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            throw new SqlError(102, "Incorrect syntax near '" + text + "'.");
        }

        // Splits a comma-separated list, leaving commas inside quotes and parentheses alone.
        static List<string> Split(string list)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '\'') i = LiteralEnd(list, i);
                else if (list[i] == '(') depth++;
                else if (list[i] == ')') depth--;
                else if (list[i] == ',' && depth == 0)
                {
                    parts.Add(list.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(list.Substring(start));
            return parts;
        }
    }
}
