/*
 * Adds a text entry to Record.txt in a Reocrds folder under the application's startup directory,
 * and creates the folder when it is absent.
 */
using System;
using System.Windows.Forms;

namespace PersonalApplication
{
    /// <summary>
    /// 异常处理类
    /// </summary>
    public class ExceptionOperation
    {
        /// <summary>
        /// 记录信息方法，记录的文件夹为程序目录下的Reocrds
        /// </summary>
        /// <param name="content"></param>
        public void WriteRecord(string content)
        {
            try
            {
                //创建一个文件夹路径Record,创建在程序的目录下面
                string parentFolderPath = Application.StartupPath+"\\Reocrds";
                if (!FileOperation.isDirectoryPath(parentFolderPath))
                {
                    System.IO.Directory.CreateDirectory(parentFolderPath);
                }
                //记录追加到Record.txt的末尾
                string recordPath = parentFolderPath + "\\Record.txt";
                // The entry is appended by reading the whole file and writing it back with the new
                // line added, so each call costs the full file size; a missing file starts out
                // empty.
                string old = FileOperation.isFilePath(recordPath) ? FileOperation.read(recordPath) : "";
                FileOperation.write(recordPath, old + content + Environment.NewLine);
            }
            catch (Exception)
            {
                
                throw;
            }
            
            
        }
        
        private FileOperation file = new FileOperation();


    }
}
