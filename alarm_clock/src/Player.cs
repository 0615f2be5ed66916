/*
 * Hosts a media player control that fills the window, with a button that loads a chosen file into
 * it. A timer that is already enabled ticks once after about 100 ms and hides the window if
 * isShowForm is false by then, so a caller wanting background playback sets the flag right after
 * construction.
 */
using System;
using System.Windows.Forms;

namespace alarm_clock
{
    /// <summary>
    /// 播放器，闹钟运行时播放声音文件
    /// </summary>
    public partial class Player : Form
    {
        //是否显示播放器窗口，为 false 时播放器在后台播放
        public bool isShowForm = true;

        public Player()
        {
            InitializeComponent();
        }

        //闹钟打开的播放器：不显示窗口时隐藏
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes this a one-time check, so changing isShowForm
            // after the first tick no longer hides the window.
            timer1.Enabled = false;
            if (!isShowForm)
            {
                this.Hide();
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                axWindowsMediaPlayer1.URL = openFileDialog1.FileName;
            }
        }
    }
}
