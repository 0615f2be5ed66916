/*
 * Runs the main alarm window: it keeps the alarm entries in acs, shows them in listView1 and saves
 * them to a serialized file beside the executable. A 200 ms UI timer scans the list view rows. It
 * runs system operations and programs directly, and queues prompt entries in runClocksList, which
 * a worker thread drains and passes back to the UI thread for display. Entries with a full date
 * run once and are then saved as invalid; entries with only a time run every day, with a
 * short-lived list stopping repeats. Other threads play chimes, hide the window at startup and
 * watch the mouse for the screen-saver form, while menu, tray and keyboard handlers edit, import,
 * export and save the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using PersonalApplication;
using System.Threading;
using PersonalApplication4;

namespace alarm_clock
{
    public partial class TimerForm : Form
    {
        /// <summary>
        /// Matches the signature of ShowPromptForm so CallShowPromptForm can pass it to Invoke and
        /// run it on the UI thread.
        /// </summary>
        public delegate void showPromptForm(AlarmClock clock);

        /// <summary>
        /// Location of the clock list file: Form1_Load and 刷新 read it through ReadClockFile, and
        /// WriteToFile overwrites it with acs.lst.
        /// </summary>
        public static string FilePath = Application.StartupPath + "/AlarmClock.clocks";

        /// <summary>
        /// Same folder as the executable; Form1_Load creates it if it is missing, and in that case
        /// skips loading the clock file.
        /// </summary>
        public static string WorkDirectory = Application.StartupPath ;

        /// <summary>
        /// Created in Form1_Load. Its lst is what gets serialized and what showClocks draws, and
        /// each list view row's Tag points at one of its AlarmClock objects.
        /// </summary>
        public AlarmClocks acs;

        /// <summary>
        /// timer1_Tick adds entries here on the UI thread, and RunPromptForm drains it on
        /// runCheckThread, both under a lock on the list.
        /// </summary>
        public static List<AlarmClock> runClocksList = new List<AlarmClock>();

        /// <summary>
        /// Started once in Form1_Load to run RunPromptForm's endless loop. As a default foreground
        /// thread it keeps the process alive, which is one reason ExitSystem ends the process with
        /// Environment.Exit.
        /// </summary>
        public static Thread runCheckThread;

        //是否开机启动
        public bool isStartingUp = false;

        /// <summary>
        /// Set to true just before the screen-saver form is shown; RunCheckAndShowScreenBaoHu never
        /// sets it back, and while it is true that loop only sleeps.
        /// </summary>
        public bool isShowScreenBaoHu = false;

        //运行参数
        public static ControlPanelInfos controlPanelInfos = new ControlPanelInfos();

        /// <summary>
        /// Shared by PlayZhengdian2 and PlayBandian2, each of which runs on its own short-lived
        /// thread.
        /// </summary>
        PlayVoice play = new PlayVoice();
        /// <summary>
        /// 0 means a chime may start; timer1_Tick sets it to 1 before starting a play thread, and
        /// that thread sets it back to 0 at least 2 seconds later. The five or so ticks in the :00
        /// second therefore start only one chime.
        /// </summary>
        public int playBaoshi = 0;

        /// <summary>
        /// This holds the daily entries that have already run.
        /// timerTemporaryDeposit clears it.
        /// </summary>
        List<object> listShiFenMiaoClock = new List<object>();

        public TimerForm()
        {
            // The screen-saver loop runs on a worker thread and touches the form directly
            // (HideForm hands its Hide to the UI thread). This turns off the check that would
            // otherwise throw InvalidOperationException for those calls under the debugger.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.addClock();
        }

        /// <summary>
        /// Shared by the toolbar button, the 操作 menu item (Ctrl+Shift+A) and the list context menu;
        /// the dialog receives this form so it can reach the list, and it is modal, so the method
        /// returns only after it closes.
        /// </summary>
        public void addClock()
        {
            SettingTimeForm settingTimeForm = new SettingTimeForm(this);
            settingTimeForm.ShowDialog();
            settingTimeForm.Close();
        }

        //执行;检查到达时间的闹钟
        public void RunPromptForm()
        {
            // This runs on runCheckThread. Every 100 ms it takes the queued prompt entries out of
            // the queue under its lock, then hands them to the UI thread one by one, so each entry
            // is shown once and none added meanwhile is lost.
            while(true)
            {
                // The list is copied and cleared inside the lock, and the slow Invoke calls happen
                // outside it. timer1_Tick on the UI thread can then add entries at once instead of
                // waiting, since it would otherwise block on the lock while this thread waits on
                // that same UI thread.
                int i=0;
                List<AlarmClock> clocks;
                lock (runClocksList)
                {
                    clocks = new List<AlarmClock>(runClocksList);
                    runClocksList.Clear();
                }
                for(i=0;i<clocks.Count;i++)
                {
                    CallShowPromptForm(clocks[i]);
                }
                Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Runs on its own worker thread, started by Form1_Load. Once a second it checks whether
        /// the screen-saver option is on and the form is not already up, then watches the mouse.
        /// </summary>
        public void RunCheckAndShowScreenBaoHu()
        {
            try
            {
                while (true)
                {
                    if (controlPanelInfos.isUseScreenBaoHu_2 == 
                        ControlPanelInfos.isUseScreenBaoHu.true_1)
                    {
                        if (isShowScreenBaoHu == false)
                        {
                            int oldX = Control.MousePosition.X;
                            int oldY = Control.MousePosition.Y;
                            int i = 0;
                            // The loop makes num_ScreenBaoHuTime * 10 checks 100 ms apart, so the
                            // mouse must stay still for that many seconds. With 5 that is 50
                            // checks, about 5 s. A value of 0 or less makes no checks, so the form
                            // never appears.
                            for (i = 0; i < controlPanelInfos.num_ScreenBaoHuTime * 10; i++ )
                            {
                                int currentX = Control.MousePosition.X;
                                int currentY = Control.MousePosition.Y;
                                // Any movement ends this round; after the 1 s sleep below, a new
                                // round starts from the new position.
                                if(oldX != currentX || oldY != currentY)
                                {
                                    break;
                                }
                                // True only on the last check (i = 49 when the setting is 5) with
                                // the mouse still at its starting point.
                                if (oldX == currentX && oldY == currentY && i >= controlPanelInfos.num_ScreenBaoHuTime * 10 - 1)
                                {
                                    ScreenColor.Form2 form2 = new ScreenColor.Form2();
                                    form2.ShowInTaskbar = false;
                                    form2.TopMost = true;
                                    form2.operation = ScreenColor.Form2.Operation.all;
                                    form2.form_timeForm = this;
                                    isShowScreenBaoHu = true;
                                    // ShowDialog blocks this worker thread until the form closes,
                                    // so no further checks run while it is open.
                                    form2.ShowDialog();
                                }
                                Thread.Sleep(100);
                            }

                        }
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread started when isStartingUp is set: after 5 seconds it hides the window
        /// through Invoke, so the Hide runs on the UI thread.
        /// </summary>
        public void HideForm()
        {
            try
            {
                Thread.Sleep(5000);
                this.Invoke(new MethodInvoker(this.Hide));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // The startup shortcut is created only when this marker file is absent. The test
                // reads controlPanelInfos before this method loads the settings file, so it sees
                // the value the static field holds at that moment.
                string markPath = Application.StartupPath + "\\mark1.txt";
                if (FileOperation.isFilePath(markPath))
                {
                }
                else
                { 
                    if(controlPanelInfos.isRunTaskRunPlayFormToTop_ ==
                        ControlPanelInfos.isRunTaskRunPlayFormToTop.true_1)
                    {
                        PersonalApplication.WindowsSystemOperation.StartMachineAutoRunExecuteProgram_StartMenuStartup(Application.ExecutablePath,
                            PersonalApplication.WindowsSystemOperation.ShortcutWayOpenWindowStyle.minimized, "startingUp");
                    }
                }


                if (isStartingUp)
                {
                    Thread t = new Thread(new ThreadStart(HideForm));
                    t.Start();
                }
                // The prompt thread starts before acs exists. RunPromptForm only touches
                // runClocksList, and timer ticks cannot run until Load returns to the message
                // loop, so nothing reads acs early.
                runCheckThread = new Thread(new ThreadStart(RunPromptForm));
                runCheckThread.Start();

                acs = new AlarmClocks();

                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(WorkDirectory);
                if (!di.Exists)
                {
                    di.Create();
                }
                else
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(FilePath);
                    if (!fi.Exists)
                    {
                        // With no clock file, Load stops here: the list stays empty, the control
                        // panel settings are not read, no background image is set and the
                        // screen-saver thread is not started.
                        return;
                    }

                    // The clocks are drawn before the control panel settings are replaced by the
                    // file's values, so showClocks does not depend on those settings.
                    ReadClockFile();
                    showClocks();

                    controlPanelInfos = ControlPanel.readControlPanelInfosFile();

                    if (FileOperation.isFilePath(controlPanelInfos.backImagePath))
                    {
                        listView1.BackgroundImage = Image.FromFile(controlPanelInfos.backImagePath);
                    }

                    Thread t = new Thread(new ThreadStart(RunCheckAndShowScreenBaoHu));
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                PersonalApplication4.OL.objectClass.RecordAndShowExceptionMessage(ex);
            }
            
        }
        //读取闹钟文件
        public void ReadClockFile()
        {
            bool flag=FileSerializeOperation<AlarmClock>.Read(FilePath, ref acs.lst);
            if (!flag)
            {
               WriteClockFile();
            }

        }

        public void WriteClockFile()
        {
            // The write runs on its own thread, so every caller returns before the file is
            // written. ExitSystem calls WriteToFile on the UI thread instead, so the whole file
            // is written before it ends the process.
            Thread t = new Thread(new ThreadStart(WriteToFile));
            t.Start();
        }
        public void WriteToFile()
        {
            FileSerializeOperation<AlarmClock>.Write(FilePath, acs.lst);
        }

        /// <summary>
        /// Rebuilds the columns and rows from acs.lst. Column order matters: timer1_Tick reads the
        /// time from subitem 0, the command from subitem 1 and the valid text from subitem 2, and
        /// takes the AlarmClock from Tag.
        /// </summary>
        public void showClocks()
        {
            listView1.Columns.Clear();
            listView1.Items.Clear();

            listView1.Columns.Add("运行时间");
            listView1.Columns.Add("运行内容");
            listView1.Columns.Add("是否有效");
            listView1.Columns.Add("提示文本");
            listView1.Columns.Add("类型");
            
            int i = 0;
            // i follows the position of each added row, so Items[i] is the row just added; a
            // clockType outside the three cases leaves that row without a type column.
            foreach(AlarmClock a in acs.lst)
            {
                ListViewItem item = new ListViewItem(a.WorkTime);
                item.SubItems.Add(a.Sound);
                item.SubItems.Add(a.Valid);
                item.SubItems.Add(a.PromptString);
                switch (a.clockType)
                {
                    case AlarmClock.ClockType.prompt:
                        item.SubItems.Add("普通闹钟");
                        break;
                    case AlarmClock.ClockType.systemOperation:
                        item.SubItems.Add("系统操作");
                        break;
                    case AlarmClock.ClockType.startProgram:
                        item.SubItems.Add("定时运行");
                        break;
                }
                listView1.Items.Add(item);
                listView1.Items[i].Tag = a;
                i += 1;
            }
            //自动调节列宽
            for (int j = 0; j < listView1.Columns.Count; j++)
            {
                // A width of -2 sizes each column to its header text, and the alignment is set
                // column by column in the same pass.
                listView1.Columns[j].Width = -2;
                listView1.Columns[j].TextAlign = HorizontalAlignment.Center;
            }
            for (int j = 0; j < listView1.Items.Count; j++)
            {
                // Rows at even indexes (0, 2, 4, …) get the light yellow background, striping the
                // grid.
                if (j % 2 == 0)
                {
                    listView1.Items[j].BackColor = Color.LightYellow;
                }
            }
        }

        #region 工具栏
        private void 状态栏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick flips Checked before Click is raised, so the status bar follows the new
            // checked state; the toolbar handler below works the same way.
            if (ToolStripMenuItemStateBar.Checked)
            {
                statusStrip1.Visible = true;
            }
            else
            {
                statusStrip1.Visible = false;
            }
        }

        private void ToolStripMenuItemToolBar_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItemToolBar.Checked)
            {
                toolStrip1.Visible = true;
            }
            else
            {
                toolStrip1.Visible = false;
            }
        }
        #endregion

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }


        #region 播放
        //播放
        //整点
        public void PlayZhengdian()
        {
            // Playback runs on a separate thread so the 200 ms UI timer is not held up by the
            // sound and the 2-second wait.
            Thread t = new Thread(new ThreadStart(PlayZhengdian2));
            t.Start();
        }
        public void PlayZhengdian2()
        {
            play.PlayWavFile(Application.StartupPath + "\\mp3\\整点报时.wav");
            Thread.Sleep(2000);
            playBaoshi = 0;
        }
        //半点
        public void PlayBandian()
        {
            Thread t = new Thread(new ThreadStart(PlayBandian2));
            t.Start();
        }
        public void PlayBandian2()
        {
            play.PlayWavFile(Application.StartupPath + "\\mp3\\半点报时.wav");
            Thread.Sleep(2000);
            playBaoshi = 0;
        }
        #endregion

        /// <summary>
        /// Runs every 200 ms on the UI thread. It handles the half-hour and on-the-hour chimes,
        /// then checks each list view row against the current time and either queues, runs or
        /// launches the entries that are due. Any exception, such as time text that does not parse,
        /// ends this tick's scan and is recorded.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            { 
                DateTime Now = DateTime.Now;
                if (playBaoshi == 0)
                {
                    // The on-the-hour chime starts only when isZhengdianBaoshi_ is false_0 and the
                    // time is exactly mm:ss 00:00. The half-hour branch works the same way with
                    // isBandianBaoshi_ and minute 30. Both also need playBaoshi to be 0.
                    if (controlPanelInfos.isZhengdianBaoshi_ == ControlPanelInfos.isZhengdianBaoshi.false_0 &&
                        Now.Minute == 0 && Now.Second == 0)
                        {
                        playBaoshi = 1;
                        PlayZhengdian();
                    }
                    else if (controlPanelInfos.isBandianBaoshi_ == ControlPanelInfos.isBandianBaoshi.false_0 &&
                        Now.Minute == 30 && Now.Second == 0)
                    {
                        playBaoshi = 1;
                        PlayBandian();
                    }
                }
                bool isChanged = false;
                foreach (ListViewItem item in listView1.Items)
                {
                    string zhi = item.SubItems[0].Text;
                    DateTime d = DateTime.Now;
                    DateTime dt = DateTime.Parse(zhi);
                    // Takes the time part of now in 24-hour form, e.g. "08:05:00", for comparison
                    // with time-only rows.
                    string[] dts = d.ToString("yyyy/MM/dd HH:mm:ss").Split(' ');
                    string dtss = dts[1];
                    AlarmClock ac = (AlarmClock)item.Tag;
                    // Text longer than 8 characters is treated as a full date and time; "HH:mm:ss"
                    // is exactly 8, so time-only rows take the else branch.
                    if (zhi.Length > 8)
                    {

                        // Both sides are formatted with the default DateTime format, which shows
                        // no fractions of a second, so the match holds for the whole second; the
                        // five or so ticks in it are stopped from repeating because the row is set
                        // to 无效 at once.
                        if (dt.ToString().Equals(d.ToString()))
                        {
                            string valid = item.SubItems[2].Text;
                            if (valid.Equals("有效"))
                            {
                                string command = item.SubItems[1].Text;
                                isChanged = true;
                                item.SubItems[2].Text = "无效";
                                // Marks the entry invalid both in the row and in acs; isChanged
                                // makes the file get saved, either before a system operation or
                                // after the loop.
                                acs.setOneClockNotValid(ac);
                                switch (ac.clockType)
                                {
                                    case AlarmClock.ClockType.prompt:
                                        lock (runClocksList) runClocksList.Add(ac);
                                        break;
                                    case AlarmClock.ClockType.systemOperation:
                                        if (isChanged)
                                        {
                                            // A one-time system operation saves the invalid flag
                                            // first, so the entry is stored as used before the
                                            // machine is shut down or logged out. The save runs on
                                            // its own thread and the 2-second pause on the UI
                                            // thread comes before the operation.
                                            WriteClockFile();
                                            isChanged = false;
                                        }
                                        System.Threading.Thread.Sleep(2000);
                                        SystemOperation(command);
                                        break;
                                    case AlarmClock.ClockType.startProgram:
                                        // The command text from subitem 1 is passed straight to
                                        // Process.Start; if it fails, the exception goes to the
                                        // catch below and ends this tick's scan.
                                        System.Diagnostics.Process.Start(command);
                                        break;
                                }
                            }

                            
                        }
                    }
                    else
                    {
                        //判断时分秒是否已到
                        if (dtss.Equals(zhi))
                        {
                            string valid = item.SubItems[2].Text;
                            if (valid.Equals("有效"))
                            {
                                // A daily entry stays valid, so this list blocks repeats during
                                // the same second. The timer ticks about five times in that
                                // second. The key is the entry itself, so two valid daily entries
                                // with the same time both run.
                                if (listShiFenMiaoClock.Contains(ac) == false)
                                {
                                    listShiFenMiaoClock.Add(ac);
                                    // Setting Enabled on a timer that is already running does not
                                    // restart it, so the list is cleared about 10 s after the
                                    // first daily entry of a burst ran. That is long after its
                                    // matching second has passed.
                                    timerTemporaryDeposit.Enabled = true;
                                    string command = item.SubItems[1].Text;
                                    switch (ac.clockType)
                                    {
                                        case AlarmClock.ClockType.prompt:
                                            lock (runClocksList) runClocksList.Add(ac);
                                            break;
                                        case AlarmClock.ClockType.systemOperation:
                                            if (isChanged)
                                            {
                                                WriteClockFile();
                                                isChanged = false;
                                            }
                                            System.Threading.Thread.Sleep(2000);
                                            SystemOperation(command);
                                            break;
                                        case AlarmClock.ClockType.startProgram:
                                            System.Diagnostics.Process.Start(command);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                // One save covers every one-time entry marked invalid in this tick, except those
                // already saved by the system-operation branch.
                if (isChanged)
                {
                    WriteClockFile();
                    isChanged = false;
                }
            }
            catch (Exception ex)
            {
                PersonalApplication4.OL.objectClass.RecordExceptionMessage(ex);
            }
        }

        //显示闹钟提示窗口
        public void ShowPromptForm( AlarmClock clock)
        {
            switch (controlPanelInfos.setSystemVolumeToMaximum_)
            {
                case ControlPanelInfos.setSystemVolumeToMaximum.false_1:
                    break;
                case ControlPanelInfos.setSystemVolumeToMaximum.true_1:
                    PersonalApplication.WindowsVolumeLuminanceOperation.SetVolumeToMaximum(this);
                    break;
            }

            switch (controlPanelInfos.runTaskRunPlayForm_)
            {
                case ControlPanelInfos.runTaskRunPlayForm.false_1:
                    break;
                case ControlPanelInfos.runTaskRunPlayForm.true_1:
                    Player pl = new Player();
                    // The entry's Sound text, trimmed, is the media URL; when the player window is
                    // shown, its TopMost follows isRunTaskRunPlayFormToTop_.
                    pl.axWindowsMediaPlayer1.URL = clock.Sound.Trim();
                    switch(controlPanelInfos.runPlayFormShowPlayForm_)
                    {
                        case ControlPanelInfos.runPlayFormShowPlayForm.false_1:
                            pl.isShowForm = false;
                            break;
                        case ControlPanelInfos.runPlayFormShowPlayForm.true_1:
                            switch (controlPanelInfos.isRunTaskRunPlayFormToTop_)
                            {
                                case ControlPanelInfos.isRunTaskRunPlayFormToTop.false_1:
                                    pl.TopMost = false;
                                    break;
                                case ControlPanelInfos.isRunTaskRunPlayFormToTop.true_1:
                                    pl.TopMost = true;
                                    break;
                            }
                            break;
                    }
                    pl.Show();
                    break;
            }

            switch (controlPanelInfos.runTaskRunStringForm_)
            {
                case ControlPanelInfos.runTaskRunStringForm.false_1:
                    return;
                case ControlPanelInfos.runTaskRunStringForm.true_1:
                    break;
                // Any value other than true_1 skips the prompt text window.
                default:
                    return;
            }

            Form_PromptString form_PromptString = new Form_PromptString();
            // The prompt window receives the entry only through its Tag.
            form_PromptString.Tag = clock;
            form_PromptString.Show();
          
        }

        /// <summary>
        /// Called from runCheckThread. Invoke blocks that thread until ShowPromptForm finishes on
        /// the UI thread; the windows it opens use Show rather than ShowDialog, so the wait is
        /// short.
        /// </summary>
        public void CallShowPromptForm(AlarmClock clock)//对线程包装
        {
            try
            {
                showPromptForm sPF = new showPromptForm(ShowPromptForm);
                this.Invoke(sPF, new object[] { clock });
            }
            catch (Exception ex)
            {
                Common.ShowMessageBox(this,ex.Message);
            }
        }
        /// <summary>
        /// The text is compared with each of the five fixed strings in turn; at most one can match,
        /// and any other text does nothing.
        /// </summary>
        public void SystemOperation(string path)
        {
            if (path == "关机")
            {
                PersonalApplication.WindowsSystemOperation.closeMachine();
            }
            if (path == "重新启动")
            {
                PersonalApplication.WindowsSystemOperation.ResetMachine();
            }
            if (path == "注销")
            {
                PersonalApplication.WindowsSystemOperation.logOut();
            }
            if (path == "休眠")
            {
                PersonalApplication.WindowsSystemOperation.HibernateMachine();
            }
            if (path == "待机")
            {
                PersonalApplication.WindowsSystemOperation.SuspendMachine();
            }
        }

        private void 导出闹钟ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current list is first saved to FilePath on a background thread, and the chosen
            // file is then written with the same serializer.
            WriteClockFile();
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = ".clocks";
            saveFileDialog1.Filter = "蔡泽锋的闹钟文件(*.clocks)|*.clocks|所有文件(*.*)|*.*";
            
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string pathname = saveFileDialog1.FileName;
                System.IO.FileInfo fi = new System.IO.FileInfo(pathname);
                // The extension test is an exact, case-sensitive match, so "backup.CLOCKS" is
                // refused and nothing is written.
                if (!fi.Extension.Equals(".clocks"))
                {
                    MessageBox.Show("导出文件失败。文件扩展名错误，请重新导出文件!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    bool isSuccess = FileSerializeOperation<AlarmClock>.Write(pathname, acs.lst);
                    if (!isSuccess)
                    {
                        MessageBox.Show("导出文件时，写入文件信息出错！");
                    }
                }
            }
        }

        private void TimerForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // With false_1 the close is cancelled and the window only hides, staying reachable
            // from the tray icon; with true_1 the list is saved and the process ends; any other
            // value lets the close go ahead.
            switch (controlPanelInfos.isClickCloseButtonExit_)
            {
                case ControlPanelInfos.isClickCloseButtonExit.false_1:
                    e.Cancel = true;
                    this.Hide();
                    break;
                case ControlPanelInfos.isClickCloseButtonExit.true_1:
                    ExitSystem();
                    break;
            }
        }

        private void 导入闹钟ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DaoRu();
        }
        /// <summary>
        /// Loads a chosen .clocks file into acs.lst and redraws. The imported list is not written
        /// to FilePath here, so it is saved only by a later save action.
        /// </summary>
        public void DaoRu()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "蔡泽锋的闹钟文件(*.clocks)|*.clocks|所有文件(*.*)|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string pathname = openFileDialog1.FileName;
                System.IO.FileInfo fi = new System.IO.FileInfo(pathname);
                if (!fi.Extension.Equals(".clocks"))
                {
                    MessageBox.Show("要导入的文件的扩展名必须是“.clocks”！");
                }
                else
                {
                    bool isSuccess = FileSerializeOperation<AlarmClock>.Read(pathname, ref acs.lst);
                    if (!isSuccess)
                    {
                        MessageBox.Show("导入文件信息时出错！", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        listView1.Items.Clear();
                        showClocks();

                    }
                }
            }
        }

        private void toolStripStatusLabelDateTimeNow_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SelectedIndices come in ascending order, and each removal shifts later entries down by
        /// one, so sic[i] - i gives the current position. For selected rows 1 and 3, index 1 is
        /// removed first, then 3 - 1 = 2, which is the original row 3.
        /// </summary>
        public void DeleteClock()
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListView.SelectedIndexCollection sic = listView1.SelectedIndices;
                for (int i = 0; i < sic.Count; i++)
                {
                    acs.delete(sic[i] - i);
                }
                //保存
                WriteClockFile();
                showClocks();
            }
            else
            {
                MessageBox.Show("必须选择一个闹钟！");
            }
        }
        private void 删除闹钟ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteClock();
        }

        private void 设置无效ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListView.SelectedIndexCollection sic = listView1.SelectedIndices;
                for (int i = 0; i < sic.Count; i++)
                {
                    // The list view row indexes are passed as positions in acs.lst, which holds
                    // because showClocks adds rows in list order.
                    acs.setOneClockNotValid(sic[i]);
                }
                //保存
                WriteClockFile();
                showClocks();
            }
            else
            {
                MessageBox.Show("必须选择一个闹钟！");
            }
        }

        private void 设置有效ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListView.SelectedIndexCollection sic = listView1.SelectedIndices;
                for (int i = 0; i < sic.Count; i++)
                {
                    acs.setOneClockValid(sic[i]);
                }
                //保存
                WriteClockFile();
                showClocks();
            }
            else
            {
                MessageBox.Show("必须选择一个闹钟！");
            }
        }

        /// <summary>
        /// The designer gives this timer a 1 ms interval, so the label, which shows milliseconds,
        /// is refreshed as fast as the Windows Forms timer allows.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabelDateTimeNow.Text = "当前时间：" + DateTime.Now.ToString("yyyy-MM-dd tt HH:mm:ss:fff  ddd")+"       ";
            toolStripStatusLabelClocksNumber.Text = "    闹钟个数：" + acs.lst.Count + "   ";
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index shown is 1-based; when the selection becomes empty, the label keeps its
            // last value.
            if(listView1.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection sic = listView1.SelectedIndices;
                int index = sic[0];
                index = index + 1;
                toolStripStatusLabelClockIndex.Text = "  闹钟序数：" + index + "     ";
            }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads from disk and redraws, replacing the in-memory list with the file's
            // contents.
            ReadClockFile();
            showClocks();
        }

        private void 版本信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VersionForm form = new VersionForm();
            form.ShowDialog();
        }

        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExitSystem();
        }

        /// <summary>
        /// WriteToFile runs on this thread here, so the save is finished before Environment.Exit
        /// stops every thread, including runCheckThread, with exit code 1. Disposing the tray icon
        /// first takes it off the notification area.
        /// </summary>
        public void ExitSystem()
        {
            WriteToFile();
            notifyIcon1.Dispose();
            Environment.Exit(1);
        }

        private void 显示窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.showForm();
        }

        /// <summary>
        /// Restores the maximized state before showing, because TimerForm_SizeChanged leaves a
        /// minimized window hidden and set to Normal.
        /// </summary>
        public void showForm()
        {
            this.WindowState = FormWindowState.Maximized;
            this.Activate();
            this.Show();
        }

        private void 隐藏窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
           
        }

        /// <summary>
        /// A left click on the tray icon toggles the window: it hides it if visible, otherwise
        /// shows and activates it, after first undoing a minimized state.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                if (this.Visible == true)
                {
                    this.Hide();
                }
                else
                {
                    this.Show();
                    this.Activate();
                }
            }

        }
        
        private void TimerForm_SizeChanged(object sender, EventArgs e)
        {

            // With ShowInTaskbar off, minimizing hides the window so that only the tray icon
            // remains. The state is reset to Normal so that a later Show does not bring it back
            // minimized.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void 添加闹钟AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addClock();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // Clears the entries that have already run, so each daily entry can run again the next
            // day, and disables the timer so it fires once per time it is enabled.
            listShiFenMiaoClock.Clear();
            timerTemporaryDeposit.Enabled = false;
        }

        private void 闹钟ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("如果设置的闹钟只有时分秒，那么该闹钟会在每天的该时刻运行。\n如果设置的闹钟是年月日时分秒，那么在运行一次后就会无效。", "帮助");
        }

        /// <summary>
        /// Empties the list without asking, then saves the empty list and redraws.
        /// </summary>
        private void 删除所有DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            acs.lst.Clear();
            WriteClockFile();
            showClocks();
        }

        private void 所有有效VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            acs.clockValid();
            WriteClockFile();
            showClocks();
        }

        private void 所有无效NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            acs.clockNotValid();
            WriteClockFile();
            showClocks();
        }

        private void 添加闹钟ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addClock();
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            WriteClockFile();
            showClocks();
        }

        private void 播放器PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Player p = new Player();
            p.axWindowsMediaPlayer1.URL = "";
            p.timer1.Enabled = false ;
            p.Show();
        }

        private void 计时器CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Calculagraph calculagraph = new Calculagraph();
            calculagraph.Show();
        }

        private void TimerForm_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void TimerForm_KeyUp(object sender, KeyEventArgs e)
        {
            // The KeyData text is "S, Control" only for exactly Ctrl+S; Ctrl+Shift+S gives
            // different text and is ignored. The form's KeyPreview setting lets the form see the
            // key even when the list view has focus.
            if (e.KeyData.ToString().Equals("S, Control"))
            {
                WriteClockFile();
                showClocks();
            }
        }

        private void TimerForm_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void notifyIcon1_BalloonTipShown(object sender, EventArgs e)
        {

        }

        private void notifyIcon1_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip shows a 12-hour time with AM/PM, and the \n inside the format string
            // becomes a line break.
            this.notifyIcon1.Text = "fendalix"+System.Environment.NewLine+
                DateTime.Now.ToString("yyyy-MM-dd tt\n"+
                "hh:mm:ss ddd");
        }

        private void 添加系统操作ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingSystemOperationForma settingSystemOperationForm = new SettingSystemOperationForma(this);
            settingSystemOperationForm.ShowDialog();
            settingSystemOperationForm.Close();
        }

        private void 添加系统操作SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingSystemOperationForma settingSystemOperationForm = new SettingSystemOperationForma(this);
            settingSystemOperationForm.ShowDialog();
            settingSystemOperationForm.Close();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void TimerForm_AutoSizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The control panel is given this form before opening modally, so it can act on the main
        /// window.
        /// </summary>
        private void 控制面板CToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ControlPanel controlPanel = new ControlPanel();
            controlPanel.form2 = this;
            controlPanel.ShowDialog();
        }

        private void TimerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            DeleteClock();
        }

        private void 定时运行OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingStartProgram f = new SettingStartProgram(this);
            f.ShowDialog();
        }

        private void 联系作者AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormAuthor f = new FormAuthor();
                f.ShowDialog();
            }
            catch(Exception ex)
            {
                PersonalApplication4.OL.objectClass.RecordAndShowExceptionMessage(ex);
            }
        }
    }
}
