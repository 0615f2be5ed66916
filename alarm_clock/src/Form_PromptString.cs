/*
 * Shows one alarm's prompt text in a topmost dialog, reading the alarm from Tag when the form
 * loads.
 */
using System;
using System.Windows.Forms;

namespace alarm_clock
{
    /// <summary>
    /// 闹钟提示窗口
    /// </summary>
    public partial class Form_PromptString : Form
    {
        public Form_PromptString()
        {
            InitializeComponent();
        }

        //显示 Tag 中闹钟的提示文本
        private void Form_PromptString_Load(object sender, EventArgs e)
        {
            // Tag must hold an AlarmClock before the form is shown; a null Tag gives a
            // NullReferenceException below, another type an InvalidCastException.
            AlarmClock clock = (AlarmClock)this.Tag;
            this.Text = "闹钟提示：" + clock.WorkTime;
            labelPrompt.Text = clock.PromptString;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
