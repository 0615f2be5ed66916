/*
 * Starts the application with the timer form as its main window. It marks the run as a startup
 * launch only when the first argument is exactly "startingUp".
 */
using System;
using System.Windows.Forms;

namespace alarm_clock
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。开机启动的快捷方式带参数 startingUp
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            TimerForm timerForm = new TimerForm();
            // Checking Length first avoids an index error when there are no arguments. The
            // comparison is case-sensitive.
            timerForm.isStartingUp = args.Length > 0 && args[0] == "startingUp";
            Application.Run(timerForm);
        }
    }
}
