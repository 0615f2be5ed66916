/*
 * Saves objects of type T, or lists of them, to files as DataContractSerializer XML and loads them
 * back. Each Write opens the path with FileMode.Create, so the file is replaced. Each Read expects
 * the file to hold the same shape, T or List<T>, that was written. Failures show a message box and
 * return false instead of throwing, and a failed read also resets the output to an empty list or
 * default(T). Inheriting from FileOperation puts its static helpers in reach as well.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;

namespace PersonalApplication
{
    /// <summary>
    /// 序列化操作是基于文件的操作，假如我是将对象序列化到数据库中的话就不能用这个类了
    /// 序列化，对象变成字节写在文件里，反序列化，字节再变成对象。
    /// </summary>
    public class FileSerializeOperation<T> : FileOperation
    {
       /// <summary>
       /// 将指定对象集合序列化到指定的文件中
       /// </summary>
       /// <param name="path">指定文件的路径</param>
       /// <param name="lst">对象集合</param>
       /// <returns>成功返回true，失败返回false</returns>
        public static Boolean Write(string path, List<T> lst)
        {
            Boolean flag = true;

            // The stream is declared outside the try so that the finally block can close a stream
            // that opened, and can skip the close when the constructor itself threw.
            FileStream write = null; 

            try
            {

                //向文件中写入，要是指定文件不存在的话会自动创建该文件
                write = new FileStream(path, FileMode.Create, FileAccess.Write);

                

                //定义一个序列化操作对象
                DataContractSerializer formatter = new DataContractSerializer(typeof(List<T>));

                //把当前的方法属性值（可以简单的理解为对象属性值，像userkind类）序列化到文件中
                formatter.WriteObject(write, lst);

                write.Flush();
            }
            catch (Exception e)
            {
                // Errors from opening the file, such as a path in a missing folder, and errors
                // from serialising both end up here and are shown to the user.
                MessageBox.Show("序列化失败！错误信息："+e.Message);
                flag = false;
            }
            finally {

                if (write != null)
                    write.Close();
            }

            return flag;




        }
        
        /// <summary>
        /// 将指定对象序列化到指定文件中
        /// </summary>
        /// <param name="path"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public static Boolean Write(string path,T item)
        {
            Boolean flag = true;

            FileStream write = null;

            try
            {

                //向文件中写入，要是指定文件不存在的话会自动创建该文件
                write = new FileStream(path, FileMode.Create, FileAccess.Write);



                //定义一个序列化操作对象
                DataContractSerializer formatter = new DataContractSerializer(typeof(T));

                //把当前的方法属性值（可以简单的理解为对象属性值，像userkind类）序列化到文件中
                formatter.WriteObject(write, item);

                write.Flush();
            }
            catch (Exception e)
            {
                MessageBox.Show("序列化失败！错误信息：" + e.Message);
                flag = false;
            }
            finally
            {

                if (write != null)
                    write.Close();
            }

            return flag;
        }
       

        /// <summary>
        /// 将指定文件中的数据反序列化成对象
        /// </summary>
        /// <param name="path">指定的文件路径</param>
        /// <param name="lst">反序列化得到的对象集合</param>
        /// <returns>成功返回true，失败返回false</returns>
        public static Boolean Read(String path, ref List<T> lst)
        {
            Boolean flag = true;

            // A missing file only shows a message and execution goes on: opening the file then
            // throws, and the catch shows a second message and returns false with an empty list.
            if (!File.Exists(path))
            {
                MessageBox.Show("指定的文件不存在！");
            }

            FileStream read = null; 
            try
            {
                read = new FileStream(path, FileMode.Open, FileAccess.Read);

                DataContractSerializer formatter = new DataContractSerializer(typeof(List<T>));

                // The file must hold a List<T> written by the list overload; a single T written by
                // the other Write fails to read and ends in the catch.
                lst = (List<T>)formatter.ReadObject(read);

                read.Flush();
            }
            catch (Exception e)
            {
                MessageBox.Show("反序列化失败！错误信息："+e.Message);
                flag = false;

                // On any failure the caller's list is replaced with an empty one, so its earlier
                // contents are dropped.
                lst = new List<T>(); 
            }
            finally {
                if (read != null)
                    read.Close();
            }
            
            return flag;

        }

        /// <summary>
        /// 将指定文件中的数据反序列化成对象
        /// </summary>
        /// <param name="path"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public static Boolean Read(String path,out T item)
        {

            Boolean flag = true;

            if (!File.Exists(path))
            {
                MessageBox.Show("指定的文件不存在！");
            }

            FileStream read = null;
            try
            {
                read = new FileStream(path, FileMode.Open, FileAccess.Read);

                DataContractSerializer formatter = new DataContractSerializer(typeof(T));

                item = (T)formatter.ReadObject(read);

                read.Flush();
            }
            catch (Exception e)
            {
                MessageBox.Show("反序列化失败！错误信息：" + e.Message);
                flag = false;

                // On failure item becomes default(T), which is null for reference types, so
                // callers should check the returned flag before using it.
                item = default(T); 
            }
            finally
            {
                if (read != null)
                    read.Close(); 
            }

            return flag; 
        }

    }
}
