/*
 * Changes the system volume by sending WM_APPCOMMAND messages to a form's window handle through
 * the user32 SendMessage call. add, minus and muteOrRecover each send a single command and show
 * any error in a message box. SetVolumeToMaximum and SetVolumeToMinimum repeat add or minus many
 * times to push the level to one end.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PersonalApplication
{
    /// <summary>
    /// windows音量操作类
    /// </summary>
    public class WindowsVolumeLuminanceOperation
    {
        //添加于windows系统有关的类库
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);

        private const uint WM_APPCOMMAND = 0x319;
        private const uint APPCOMMAND_VOLUME_UP = 0x0A;//音量增加
        private const uint APPCOMMAND_VOLUME_DOWN = 0x09;//音量降低 
        private const uint APPCOMMAND_VOLUME_MUTE = 0x08;//音量静音

        /// <summary>
        /// 设置音量增加
        /// </summary>
        /// <param name="form">音量对所给窗体发出</param>
        public static bool add(Form form) {

            // Any exception from reading form.Handle or from the call is caught, shown and turned
            // into false; the value SendMessage returns is not checked.
            bool flag = true;

            try
            {
                // WM_APPCOMMAND reads the command from the high word of lParam, so multiplying by
                // 0x10000 shifts it there: 0x0A becomes 0xA0000.
                SendMessage(form.Handle, WM_APPCOMMAND, 0x30292, APPCOMMAND_VOLUME_UP * 0x10000);
            }
            catch (Exception e) {
                flag = false;
                MessageBox.Show("增加音量时出错："+e.Message);
            }
            return flag; 

            
        }

        /// <summary>
        /// 音量减小
        /// </summary>
        /// <param name="form">发给所给窗体消息</param>
        public static bool minus(Form form)
        {
            bool flag = true;
            try
            {
                SendMessage(form.Handle, WM_APPCOMMAND, 0x30292, APPCOMMAND_VOLUME_DOWN * 0x10000);
            }
            catch (Exception e)
            {
                flag = false;
                MessageBox.Show("减小音量时出错："+e.Message);   
            }
            return flag;

        }

        public static bool muteOrRecover(Form form)
        {
            bool flag = true;
            try
            {
                // APPCOMMAND_VOLUME_MUTE toggles mute, so one call mutes the sound and the next
                // call restores it.
                SendMessage(form.Handle, WM_APPCOMMAND, 0x200EB0, APPCOMMAND_VOLUME_MUTE * 0x10000);
            }
            catch (Exception e)
            {
                flag = false;
                MessageBox.Show("设置或者取消静音时出错："+e.Message);
            }
            return flag;
        }

        /// <summary>
        /// 将音量调到最大(意思是状态条那地方跑到最右边)
        /// </summary>
        /// <param name="form">窗体</param>
        /// <returns>是否成功</returns>
        public static bool SetVolumeToMaximum(Form form)
        {
            bool result = false; 
            try
            {
                // Sends 120 single volume-up commands. add handles its own errors and its return
                // value is not checked, so result is true once the loop ends.
                for (int i = 0; i < 120;i++ )
                {
                    add(form);
                }

                result = true; 
                
            }
            catch (Exception e)
            {

                MessageBox.Show("设置windows系统音量到最大时出错：" + e.Message);
            }
            return result; 
        }

        /// <summary>
        /// 将windows音量调到最小
        /// </summary>
        /// <param name="form">窗体</param>
        /// <returns>是否成功</returns>
        public static bool SetVolumeToMinimum(Form form)
        {
            bool result = false;
            try
            {
                // Works like SetVolumeToMaximum but with 120 volume-down commands; minus shows and
                // swallows its own errors, so only errors outside minus reach this catch.
                for (int i = 0; i < 120; i++)
                {
                    minus(form);
                }

                result = true;

            }
            catch (Exception e)
            {

                MessageBox.Show("设置windows系统音量到最小时出错：" + e.Message);
            }
            return result;
        }


    }
}
