/*
 * Dialog for adding a prompt alarm with a time, an every-day flag, a sound file and prompt text.
 * Its static AddClock is also used by the program and system-operation dialogs. AddClock builds an
 * AlarmClock, appends it to form.acs.lst, then writes the clock file and refreshes the display, in
 * that order. This way the saved file and the shown list both include the new entry.
 */
using System;
using System.Windows.Forms;

namespace alarm_clock
{
    /// <summary>
    /// 添加闹钟：运行时间（每天或者只运行一次），声音文件，提示文本
    /// </summary>
    public partial class SettingTimeForm : Form
    {
        private TimerForm form;

        public SettingTimeForm(TimerForm form)
        {
            InitializeComponent();
            this.form = form;
        }

        /// <summary>
        /// 添加一个有效的闹钟到闹钟窗口的列表中，保存并刷新。每天运行的闹钟只有时分秒，否则是年月日时分秒
        /// </summary>
        public static void AddClock(TimerForm form, bool everyDay, DateTime time, string sound, string promptString, AlarmClock.ClockType clockType)
        {
            AlarmClock clock = new AlarmClock();
            // HH is a 24-hour format: 7:30 p.m. becomes "19:30:00" for an every-day clock.
            // Otherwise the date is prefixed in yyyy-MM-dd form.
            clock.WorkTime = time.ToString(everyDay ? "HH:mm:ss" : "yyyy-MM-dd HH:mm:ss");
            clock.Sound = sound;
            // Every new clock starts marked with the valid string.
            clock.Valid = "有效";
            clock.PromptString = promptString;
            clock.clockType = clockType;
            // Nothing checks for duplicates, so adding the same time twice gives two entries.
            form.acs.lst.Add(clock);
            form.WriteClockFile();
            form.showClocks();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "声音文件(*.wav;*.mp3;*.wma)|*.wav;*.mp3;*.wma|所有文件(*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxSound.Text = openFileDialog1.FileName;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Empty sound or prompt text is passed on unchanged.
            AddClock(form, checkBoxEveryDay.Checked, dateTimePicker1.Value, textBoxSound.Text, textBoxPrompt.Text, AlarmClock.ClockType.prompt);
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
