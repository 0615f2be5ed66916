/*
 * Dialog that schedules a program launch. The user picks a time, an every-day option and an
 * executable path. OK hands them to SettingTimeForm.AddClock as a startProgram clock on the owning
 * TimerForm, which stores, saves and redraws the list.
 */
using System;
using System.Windows.Forms;

namespace alarm_clock
{
    /// <summary>
    /// 定时运行程序
    /// </summary>
    public partial class SettingStartProgram : Form
    {
        private TimerForm form;

        public SettingStartProgram(TimerForm form)
        {
            InitializeComponent();
            this.form = form;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The exe filter comes first, so it is the default choice; the second entry allows any
            // file.
            openFileDialog1.Filter = "程序(*.exe)|*.exe|所有文件(*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxProgram.Text = openFileDialog1.FileName;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string program = textBoxProgram.Text;
            // The path goes in as both the sound and the prompt text, so the list shows the
            // program. An empty path is stored unchanged.
            SettingTimeForm.AddClock(form, checkBoxEveryDay.Checked, dateTimePicker1.Value, program, program, AlarmClock.ClockType.startProgram);
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
