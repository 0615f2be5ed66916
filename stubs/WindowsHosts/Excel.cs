// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM interop), which no registry serves here and
// which needs Excel itself. Only the members that ExcelFileOperation calls; SaveAs writes the file it is given.
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public class Workbook
    {
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            File.WriteAllBytes((string)Filename, new byte[0]);
        }
    }
}
