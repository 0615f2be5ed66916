/*
 * Exercises the library helpers for text files, XML serialization, a password check, exception
 * records, data tables, date formatting, Excel saving and volume messages. Each success path
 * asserts the helper's boolean or returned value. Each failure path runs inside Dialogs.Close,
 * which closes the MessageBox the helper shows and returns its text, so the test can check the
 * message prefix. Files go to one shared temp folder and are overwritten on every run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using PersonalApplication;
using PersonalApplication3;
using Xunit;

public class LibraryTests
{
    /// <summary>
    /// CreateDirectory does nothing when the folder already exists, so every test can call this
    /// without checking first.
    /// </summary>
    static string TempPath(string name)
    {
        string folder = Path.Combine(Path.GetTempPath(), "alarmclock-tests");
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, name);
    }

    [Fact]
    public void FileOperationWritesReadsAndTellsFilesFromFolders()
    {
        string path = TempPath("file.txt");
        Assert.True(FileOperation.write(path, "闹钟 clock"));
        Assert.Equal("闹钟 clock", FileOperation.read(path));
        Assert.True(FileOperation.isFilePath(path));
        Assert.False(FileOperation.isDirectoryPath(path));
        Assert.True(FileOperation.isDirectoryPath(Path.GetDirectoryName(path)));
        Assert.False(FileOperation.isFilePath(path + ".missing"));
    }

    [Fact]
    public void FileSerializeOperationReadsBackWhatItWrote()
    {
        string path = TempPath("list.xml");
        Assert.True(FileSerializeOperation<string>.Write(path, new List<string> { "a", "b" }));
        List<string> lst = null;
        Assert.True(FileSerializeOperation<string>.Read(path, ref lst));
        Assert.Equal(new[] { "a", "b" }, lst);

        // Reuses the list's path for a single DateTime, overwriting the list file, and reads it
        // back through the out overload.
        Assert.True(FileSerializeOperation<DateTime>.Write(path, new DateTime(2024, 1, 5)));
        DateTime item;
        Assert.True(FileSerializeOperation<DateTime>.Read(path, out item));
        Assert.Equal(new DateTime(2024, 1, 5), item);
    }

    [Fact]
    public void FileSerializeOperationReportsADamagedFile()
    {
        string path = TempPath("damaged.xml");
        File.WriteAllText(path, "<not a list");
        List<string> lst = null;
        bool read = true;
        // The lambda stores the result in a captured variable because the call returns only after
        // its MessageBox has been closed.
        var shown = Dialogs.Close(() => read = FileSerializeOperation<string>.Read(path, ref lst));
        Assert.False(read);
        // On a damaged file the list comes back empty rather than null, along with the false
        // result.
        Assert.Empty(lst);
        Assert.StartsWith("反序列化失败", Assert.Single(shown));
    }

    [Fact]
    public void UnlawfulPasswordCheckFindsTheInjection()
    {
        Assert.True(InformationDispose.unlawfulPasswordCheck("a' or 1='1"));
        Assert.False(InformationDispose.unlawfulPasswordCheck("secret"));
    }

    [Fact]
    public void ExceptionsAreRecordedAndShown()
    {
        // Both calls below append to this file. The file may hold entries from earlier runs, so
        // LastIndexOf finds the newest "second".
        string record = Application.StartupPath + "/Reocrds/Record.txt";
        new ExceptionOperation().WriteRecord("first record");
        // The shown text is the prefix followed directly by the exception's message, giving one
        // entry.
        var shown = Dialogs.Close(() => new ObjectClass().RecordAndShowExceptionMessage(new Exception("second"), "出错："));
        Assert.Equal(new[] { "出错：second" }, shown);
        string text = File.ReadAllText(record);
        Assert.True(text.IndexOf("first record") < text.LastIndexOf("second"));
    }

    [Fact]
    public void DataGridViewOperationBuildsSavesAndQueriesTables()
    {
        var op = new DataGridViewOperation();
        // The two later names go with the two types, as the row values and the Hour and Text
        // lookups below show.
        DataTable dt = op.buildDatatTable(new[] { "Clocks", "Hour", "Text" }, new[] { typeof(int), typeof(string) });
        dt.Rows.Add(7, "起床");
        dt.Rows.Add(22, "睡觉");
        string path = TempPath("clocks.xml");
        Assert.True(op.DataTableWriteToXml(dt, path));
        // Clone copies only the schema, so the two rows in back can only have come from the file.
        DataTable back = dt.Clone();
        Assert.True(op.DataTableReadeFromXml(back, path));
        Assert.Equal(2, back.Rows.Count);
        // Only the 22 row passes the filter, so Single finds exactly one match.
        DataTable late = op.queryDataTable(back, "Hour > 12");
        Assert.Equal("睡觉", Assert.Single(late.Rows.Cast<DataRow>()).Field<string>("Text"));

        bool read = true;
        var shown = Dialogs.Close(() => read = op.DataTableReadeFromXml(back, path + ".missing"));
        Assert.False(read);
        Assert.StartsWith("读取 xml 文件出错：", Assert.Single(shown));
    }

    [Fact]
    public void DateTimeDisposeFormatsAFixedDate()
    {
        // 14:05:09.500 on a Friday. The 12-hour getter turns 14 into "02", while the 24-hour
        // getter keeps "14".
        var d = new DateTimeDispose(new DateTime(2024, 1, 5, 14, 5, 9, 500));
        Assert.Equal("2024-01-05 14:05:09", d.GetCommonFormatDateTimeString());
        Assert.Equal("500", d.GetMillisecond());
        Assert.Equal("02", d.GetHour());
        Assert.Equal("14", d.GetHour_ToTwentyFourHours());
        Assert.Equal("Friday", d.GetDayOfWeek());
        Assert.Equal("2024-01-05", d.GetYearMonthDayUseSeparate("-"));
        Assert.Equal("05.01.2024", d.GetFormatDateTimeString("2024-01-05", "dd.MM.yyyy"));
    }

    [Fact]
    public void ExcelFileOperationSavesTheWorkbook()
    {
        var op = new ExcelFileOperation();
        string path = TempPath("book.xls");
        File.Delete(path);
        Assert.True(op.SaveFile(new Microsoft.Office.Interop.Excel.Workbook(), path));
        Assert.True(File.Exists(path));

        bool saved = true;
        // The missing subfolder makes the save fail, which gives false and one message.
        var shown = Dialogs.Close(() => saved = op.SaveFile(new Microsoft.Office.Interop.Excel.Workbook(), TempPath("missing/book.xls")));
        Assert.False(saved);
        Assert.StartsWith("保存 Excel 文件时出错：", Assert.Single(shown));
    }

    [Fact]
    public void VolumeMessagesReachTheForm()
    {
        using (var form = new Form())
        {
            // Only checks that each call reports success for a new form; the using block disposes
            // the form afterwards.
            Assert.True(WindowsVolumeLuminanceOperation.add(form));
            Assert.True(WindowsVolumeLuminanceOperation.minus(form));
            Assert.True(WindowsVolumeLuminanceOperation.muteOrRecover(form));
            Assert.True(WindowsVolumeLuminanceOperation.SetVolumeToMaximum(form));
            Assert.True(WindowsVolumeLuminanceOperation.SetVolumeToMinimum(form));
        }
    }
}
