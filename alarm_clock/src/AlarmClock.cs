/*
 * Describes one alarm as plain strings: when it runs, what it runs, whether it is enabled and what
 * text it shows, with clockType choosing the kind of action.
 */
namespace alarm_clock
{
    /// <summary>
    /// 闹钟。WorkTime 只有时分秒（HH:mm:ss）时每天运行，有年月日时分秒时只运行一次
    /// </summary>
    public class AlarmClock
    {
        public enum ClockType { prompt, systemOperation, startProgram }

        //运行时间
        public string WorkTime { get; set; }

        //运行内容：声音文件、程序路径或者系统操作的名字
        public string Sound { get; set; }

        //是否有效：“有效”或者“无效”
        public string Valid { get; set; }

        //提示文本
        public string PromptString { get; set; }

        /// <summary>
        /// Left unset, this is prompt, the enum's first member.
        /// </summary>
        public ClockType clockType { get; set; }
    }
}
