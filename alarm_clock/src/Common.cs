using System.Windows.Forms;

namespace alarm_clock
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Common
    {
        //在 owner 之上显示消息
        public static void ShowMessageBox(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text);
        }
    }
}
