/*
 * Saves an Excel interop Workbook to a path with SaveAs and returns false after reporting any
 * exception.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace PersonalApplication3
{
    public class ExcelFileOperation : ObjectClass
    {
        /// <summary>
        /// 保存workbook文件
        /// </summary>
        public bool SaveFile(Workbook workbook, String filePath)
        {
            bool flag = true;
            try
            {
                // Every optional argument is Missing.Value except the access mode xlNoChange, so
                // format, passwords and conflict handling keep Excel's defaults.
                workbook.SaveAs(filePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
            catch (Exception e)
            {
                flag = false;
                RecordAndShowExceptionMessage(e, "保存 Excel 文件时出错：");
            }
            return flag;
        }
    }
}
