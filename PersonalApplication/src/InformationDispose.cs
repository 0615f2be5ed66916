/*
 * Returns true when a password contains the two characters = and ' next to each other in that
 * order; any other text, including an empty string, gives false.
 */
using System;
using System.Windows.Forms;

namespace PersonalApplication
{
    /// <summary>
    /// 信息处理类
    /// </summary>
    public class InformationDispose
    {
        /// <summary>
        /// 密码中有不合法的字符串方法
        /// </summary>
        /// <param name="password">要检查的密码</param>
        public static bool unlawfulPasswordCheck(string password)
        {
            bool result = false;

            string skillString1 = "='";

            int index = password.IndexOf(skillString1);

            if (index != -1)
            {
                result = true;
            }
            return result;
        }
    }
}
