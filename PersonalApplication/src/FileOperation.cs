/*
 * Wraps existence checks and whole-file text reads and writes in UTF-8. A missing file on read or
 * a failed write shows a message box instead of throwing. isFilePath and isDirectoryPath report
 * whether a path exists, read loads a file into one string, and write replaces a file's contents.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace PersonalApplication
{
    /// <summary>
    /// 文件对文件操作进行封装，方便调用
    /// </summary>
    public class FileOperation
    {
        /// <summary>
        /// 判断路径是否是存在的文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Boolean isFilePath(string path)
        {

            Boolean flag = true;
            FileInfo fi = new FileInfo(path);
            // FileInfo.Exists is false for a directory, so a folder path returns false here;
            // isDirectoryPath covers the opposite case.
            if (!fi.Exists)
            {
                flag = false;
            }
            return flag;



        }

        /// <summary>
        /// 判断一个路径是否是文件夹路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Boolean isDirectoryPath(string path)
        {
            Boolean flag = true;

            DirectoryInfo fd = new DirectoryInfo(path);
            if (!fd.Exists)
            {
                flag = false;
            }
            return flag; 
        }
        
        /// <summary>
        /// 读取path所包含的文本
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static String read(String path)
        {
            String result = "";


            // A missing file shows a message and returns an empty string, so callers cannot tell
            // it apart from an empty file.
            if (!File.Exists(path))
            {
                MessageBox.Show("文件不存在");
                return "";
            }

            FileStream fsRead = new FileStream(path, FileMode.Open, FileAccess.Read);

            try
            {
                // The buffer is sized to the whole file, so one Read normally fills it, the next
                // Read returns 0, and the loop ends.
                byte[] read = new byte[fsRead.Length];

                UTF8Encoding temp =new  UTF8Encoding(true);

                while (fsRead.Read(read, 0, read.Length) > 0)
                {
                    result += temp.GetString(read);
                }
            }
            finally
            {
                fsRead.Close();
            }
            return result;

        }

        /// <summary>
        /// 用路径path存放的文件的内容变为text
        /// </summary>
        /// <param name="path"></param>
        /// <param name="text"></param>
        /// <returns>成功返回true,失败返回false</returns>
        public static Boolean write(String path, String text)
        {
            bool flag = true;
           
            byte[] buff = new UTF8Encoding(true).GetBytes(text);
            // FileMode.Create makes the file or truncates an existing one, so text replaces
            // everything; a missing folder makes this constructor throw before the try block.
            FileStream fsWrite = new FileStream(path, FileMode.Create, FileAccess.Write);

            
            try
            {
                fsWrite.Write(buff, 0, buff.Length);
                fsWrite.Flush();
            }
            catch (Exception)
            {

                MessageBox.Show("写入文件出错。");
                flag = false;
            }
            finally {
                fsWrite.Close();
            }
            return flag; 
        }
        
       
    }
}
