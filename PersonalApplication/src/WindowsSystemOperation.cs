/*
 * Starts Windows commands to shut down, restart, log off, hibernate or suspend the machine, and
 * writes a Startup-folder shortcut so a program runs at logon. Each power method only launches a
 * process and returns at once, without waiting for it or checking its result.
 */
using System;
using System.Diagnostics;
using System.IO;
using IWshRuntimeLibrary;

namespace PersonalApplication
{
    /// <summary>
    /// windows系统操作类（关机，重启，注销，休眠，待机，开机启动）
    /// </summary>
    public class WindowsSystemOperation
    {
        /// <summary>
        /// 快捷方式打开窗口的方式
        /// </summary>
        public enum ShortcutWayOpenWindowStyle
        {
            /// <summary>
            /// The numbers are cast straight into the shortcut's WindowStyle, so they must stay the
            /// Windows Script Host codes for normal, maximized and minimized windows.
            /// </summary>
            normal = 1,
            maximized = 3,
            minimized = 7
        }

        //关机
        public static void closeMachine()
        {
            // -s shuts down and -t 0 sets a zero-second delay.
            Process.Start("shutdown.exe", "-s -t 0");
        }

        //重新启动
        public static void ResetMachine()
        {
            Process.Start("shutdown.exe", "-r -t 0");
        }

        //注销
        public static void logOut()
        {
            Process.Start("shutdown.exe", "-l");
        }

        //休眠
        public static void HibernateMachine()
        {
            Process.Start("shutdown.exe", "-h");
        }

        //待机
        public static void SuspendMachine()
        {
            Process.Start("rundll32.exe", "powrprof.dll,SetSuspendState 0,1,0");
        }

        /// <summary>
        /// 在开始菜单的启动文件夹中创建程序的快捷方式，开机时自动运行
        /// </summary>
        /// <param name="exePath">程序路径</param>
        /// <param name="windowStyle">打开窗口的方式</param>
        /// <param name="arguments">运行参数</param>
        public static void StartMachineAutoRunExecuteProgram_StartMenuStartup(string exePath, ShortcutWayOpenWindowStyle windowStyle, string arguments)
        {
            //开始菜单的启动文件夹
            string startupFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Windows\\Start Menu\\Programs\\Startup";
            WshShell shell = new WshShell();
            // The shortcut is named after the program file, so "C:\Tools\clock.exe" gives
            // "clock.lnk" in the Startup folder, and a second call for the same file replaces the
            // first shortcut.
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(startupFolder + "\\" + Path.GetFileNameWithoutExtension(exePath) + ".lnk");
            shortcut.TargetPath = exePath;
            shortcut.Arguments = arguments;
            shortcut.WindowStyle = (int)windowStyle;
            // Nothing reaches the disk until Save.
            shortcut.Save();
        }
    }
}
