/*
 * Records an exception's message with a timestamp through ExceptionOperation and, on request, also
 * shows it in a message box.
 */
using System;
using System.Windows.Forms;
using PersonalApplication;

namespace PersonalApplication3
{
    /// <summary>
    /// 所有类的基类，记录和显示异常信息
    /// </summary>
    public class ObjectClass
    {
        //记录异常信息到程序目录下的Reocrds中
        public void RecordExceptionMessage(Exception e)
        {
            // Only the message is kept, after a "yyyy-MM-dd HH:mm:ss" timestamp and one space.
            new ExceptionOperation().WriteRecord(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + e.Message);
        }
        //记录并显示异常信息
        public void RecordAndShowExceptionMessage(Exception e, string text = "")
        {
            RecordExceptionMessage(e);
            MessageBox.Show(text + e.Message);
        }
    }
}
