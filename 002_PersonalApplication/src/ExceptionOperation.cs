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
            }
            catch (Exception)
            {
                
                throw;
            }
            
            
        }
        
        private FileOperation file = new FileOperation();


    }
}
