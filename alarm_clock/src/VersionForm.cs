/*
 * Fixed-size dialog that shows a version label and closes on OK, or on Enter because OK is the
 * accept button.
 */
using System;
using System.Windows.Forms;

namespace alarm_clock
{
    /// <summary>
    /// 版本信息
    /// </summary>
    public partial class VersionForm : Form
    {
        public VersionForm()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
