/*
 * Dialog that schedules a system operation chosen from a fixed drop-down list. The choice is added
 * through SettingTimeForm.AddClock as a systemOperation clock.
 */
using System;
using System.Windows.Forms;

namespace alarm_clock
{
    /// <summary>
    /// 添加系统操作：关机，重新启动，注销，休眠，待机
    /// </summary>
    public partial class SettingSystemOperationForma : Form
    {
        private TimerForm form;

        public SettingSystemOperationForma(TimerForm form)
        {
            InitializeComponent();
            this.form = form;
            // Selecting the first item means Text is never empty on OK, because the drop-down list
            // style allows no typing.
            comboBoxOperation.SelectedIndex = 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The saved value is the item's display text, so renaming a list item changes what
            // gets stored.
            string operation = comboBoxOperation.Text;
            SettingTimeForm.AddClock(form, checkBoxEveryDay.Checked, dateTimePicker1.Value, operation, operation, AlarmClock.ClockType.systemOperation);
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
