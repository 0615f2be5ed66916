/*
 * A stopwatch window: the button toggles a Stopwatch, and a 100 ms timer only redraws the label
 * while it runs, so the shown time comes from the Stopwatch, not from counting ticks.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace alarm_clock
{
    /// <summary>
    /// 计时器（秒表）
    /// </summary>
    public partial class Calculagraph : Form
    {
        private Stopwatch stopwatch = new Stopwatch();

        public Calculagraph()
        {
            InitializeComponent();
        }

        //开始或者停止计时
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (stopwatch.IsRunning)
            {
                stopwatch.Stop();
                buttonStart.Text = "开始";
            }
            else
            {
                stopwatch.Start();
                buttonStart.Text = "停止";
            }
            // The timer follows the new running state, and showTime runs at once so the label
            // holds the exact stopping moment.
            timer1.Enabled = stopwatch.IsRunning;
            showTime();
        }

        //清零
        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Reset stops and zeroes the Stopwatch, so the next start counts from 0.
            stopwatch.Reset();
            buttonStart.Text = "开始";
            timer1.Enabled = false;
            showTime();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            showTime();
        }

        public void showTime()
        {
            // Shows tenths only: 83.47 s elapsed reads "00:01:23.4".
            labelTime.Text = stopwatch.Elapsed.ToString(@"hh\:mm\:ss\.f");
        }
    }
}
