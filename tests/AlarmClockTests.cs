/*
 * Drives the alarm clock's main window by calling TimerForm's event handlers by name inside
 * Ui.Run, with the clocks file and the settings pointed at a temporary folder by UseFolder. Most
 * tests share one window from Window(), which empties its list each time, while tests that depend
 * on what a TimerForm reads when it is built write the clocks and ControlPanelInfos files first
 * and construct their own. Saving finishes after the handler returns, so the tests wait with Pump,
 * either for a condition on the file's text (SavedWith) or for a fixed time (ClickAndSave).
 * Dialogs that a handler opens are filled in and closed by the callback given to Close, which also
 * returns the texts they showed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using alarm_clock;
using PersonalApplication;
using Xunit;
using static Dialogs;

/// <summary>
/// What the alarm clock does, driven through TimerForm's own handlers on one UI thread.
/// </summary>
public class AlarmClockTests
{
    /// <summary>
    /// The static constructor deletes this folder once per run, so files left by an earlier run
    /// never count as saved by this one.
    /// </summary>
    static readonly string Folder = Path.Combine(Path.GetTempPath(), "alarmclock-window");
    /// <summary>
    /// Built on the first Window() call and reused afterwards; tests that need what a new window
    /// reads at load time build their own TimerForm instead.
    /// </summary>
    static TimerForm shared;

    static AlarmClockTests()
    {
        if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
    }

    /// <summary>The clocks file and the settings go to a folder of the tests'.</summary>
    static void UseFolder()
    {
        // FilePath and WorkDirectory are static, so this must run before a TimerForm is
        // constructed or a clocks file is written, or both go to the program's usual place.
        Directory.CreateDirectory(Folder);
        TimerForm.WorkDirectory = Folder;
        TimerForm.FilePath = Folder + "/AlarmClock.clocks";
    }

    /// <summary>One window for the tests that need no fresh start, shown, with an empty list.</summary>
    static TimerForm Window()
    {
        UseFolder();
        if (shared == null)
        {
            // Only the first call deletes the file before constructing the window; later calls
            // keep the same window and clear its list in memory instead.
            File.Delete(TimerForm.FilePath);
            shared = new TimerForm();
        }
        shared.Show();
        // Clearing acs.lst alone would leave the old rows in listView1, so showClocks redraws the
        // view from the now empty list.
        shared.acs.lst.Clear();
        shared.showClocks();
        return shared;
    }

    static AlarmClock Clock(string workTime, string promptString, AlarmClock.ClockType type = AlarmClock.ClockType.prompt, string sound = "")
    {
        // Every clock built here starts as 有效 and as a prompt clock unless told otherwise;
        // WorkTime is either a full "yyyy-MM-dd HH:mm:ss" or only "HH:mm:ss".
        return new AlarmClock { WorkTime = workTime, Sound = sound, Valid = "有效", PromptString = promptString, clockType = type };
    }

    static string Saved()
    {
        // A missing file or one still open for writing throws an IOException, which counts as an
        // empty text, so a polling caller simply tries again.
        try { return File.ReadAllText(TimerForm.FilePath); }
        catch (IOException) { return ""; }
    }

    /// <summary>Waits until the writer thread has saved the whole list with the text in it.</summary>
    static bool SavedWith(string text)
    {
        // Requiring the closing tag keeps a half-written file that already holds the text from
        // passing; the 200 ms of pumping after it lets the write finish before the test goes on.
        bool saved = Pump(() => Saved().Contains(text) && Saved().EndsWith("</ArrayOfAlarmClock>"));
        Pump(() => false, 200);
        return saved;
    }

    /// <summary>Calls a handler that saves the list on a thread of its own, and gives that thread time to write.</summary>
    static void ClickAndSave(TimerForm form, string handler)
    {
        Click(form, handler);
        // A condition that never holds makes Pump run the message loop for the full 500 ms.
        Pump(() => false, 500);
    }

    static void Select(TimerForm form, params int[] rows)
    {
        // Rows are only added to the selection; the tests below rely on each handler leaving no
        // row selected, since selecting row 2 after rows 0 and 2 were turned off changes row 2
        // alone.
        foreach (int row in rows) form.listView1.Items[row].Selected = true;
    }

    static string Valid(TimerForm form)
    {
        // Joins the Valid flags in list order, e.g. three clocks with the first and last turned
        // off give "无效,有效,无效".
        return string.Join(",", form.acs.lst.Select(c => c.Valid));
    }

    [Fact]
    public void StartShowsTheSavedClocksHidesWhenStartingUpAndRegistersTheStartup() => Ui.Run(() =>
    {
        UseFolder();
        File.Delete(Application.StartupPath + "/mark1.txt");
        string shortcut = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/Microsoft/Windows/Start Menu/Programs/Startup/"
            + Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".lnk";
        File.Delete(shortcut);
        FileSerializeOperation<AlarmClock>.Write(TimerForm.FilePath, new List<AlarmClock> { Clock("2020-01-01 07:00:00", "起床"), Clock("2020-01-01 22:00:00", "睡觉") });

        var form = new TimerForm();
        // Set before Show so loading takes the start-up path, which the last wait sees as the
        // window hiding itself within 8 s.
        form.isStartingUp = true;
        form.Show();
        Assert.Equal(2, form.listView1.Items.Count);
        Assert.Equal("睡觉", form.listView1.Items[1].SubItems[3].Text);
        // Called directly so the status bar texts are filled without waiting for the timer to
        // tick.
        Click(form, "timer2_Tick");
        Assert.Contains("闹钟个数：2", Field<ToolStripStatusLabel>(form, "toolStripStatusLabelClocksNumber").Text);
        Assert.Contains("当前时间：" + DateTime.Now.ToString("yyyy-MM-dd"), Field<ToolStripStatusLabel>(form, "toolStripStatusLabelDateTimeNow").Text);
        Assert.Contains("Arguments=startingUp", File.ReadAllText(shortcut));
        Assert.Contains("WindowStyle=7", File.ReadAllText(shortcut));
        Assert.True(form.Visible);
        Assert.True(Pump(() => !form.Visible, 8000));
        // Removed so later tests that build their own window do not load these two clocks.
        File.Delete(TimerForm.FilePath);
    });

    [Fact]
    public void PromptClocksAreAddedFromTheToolbarAndBothMenus() => Ui.Run(() =>
    {
        TimerForm form = Window();
        DateTime once = new DateTime(2020, 3, 4, 5, 6, 7);
        // This clock unticks checkBoxEveryDay, so its WorkTime keeps the date, checked below
        // against once in "yyyy-MM-dd HH:mm:ss".
        Close(() => Click(form, "toolStripButton1_Click"), f =>
        {
            Control<CheckBox>(f, "checkBoxEveryDay").Checked = false;
            Control<DateTimePicker>(f, "dateTimePicker1").Value = once;
            Control<TextBox>(f, "textBoxSound").Text = "/music/wake.wav";
            Control<TextBox>(f, "textBoxPrompt").Text = "起床";
            Control<Button>(f, "buttonOK").PerformClick();
        });
        // Each add saves on its own; the pause lets one write finish before the next dialog opens.
        Pump(() => false, 500);
        foreach (string menu in new[] { "添加闹钟AToolStripMenuItem_Click", "添加闹钟ToolStripMenuItem_Click" })
        {
            Close(() => Click(form, menu), f =>
            {
                // These two clocks keep checkBoxEveryDay as the dialog opens it and are expected
                // to store only the time of day, the eight characters of "HH:mm:ss".
                Control<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Now.AddHours(12);
                Control<Button>(f, "buttonOK").PerformClick();
            });
            Pump(() => false, 500);
        }
        // Cancel must add nothing, which the count of three below checks.
        Close(() => Click(form, "添加闹钟ToolStripMenuItem_Click"), f => Control<Button>(f, "buttonCancel").PerformClick());

        Assert.Equal(3, form.acs.lst.Count);
        AlarmClock first = form.acs.lst[0];
        Assert.Equal(once.ToString("yyyy-MM-dd HH:mm:ss"), first.WorkTime);
        // Skip(1) drops the first column, leaving sound, Valid, prompt text and clock kind in that
        // order.
        Assert.Equal(new[] { "/music/wake.wav", "有效", "起床", "普通闹钟" }, form.listView1.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
        string daily = form.acs.lst[1].WorkTime;
        Assert.Equal(8, daily.Length);
        // Only hours and minutes are compared, as the picker's value and the expected text each
        // read DateTime.Now at a different moment.
        Assert.Equal(DateTime.Now.AddHours(12).ToString("yyyy/MM/dd HH:mm:ss").Split(' ')[1].Substring(0, 5), DateTime.Parse(daily).ToString("HH:mm"));
        Assert.True(SavedWith(daily) && Saved().Contains("起床"));
    });

    [Fact]
    public void SystemOperationAndProgramClocksAreAdded() => Ui.Run(() =>
    {
        TimerForm form = Window();
        Close(() => Click(form, "添加系统操作SToolStripMenuItem_Click"), f =>
        {
            Control<CheckBox>(f, "checkBoxEveryDay").Checked = false;
            Control<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2020, 1, 1);
            // Index 1 of comboBoxOperation is stored in Sound as "重新启动", as asserted below.
            Control<ComboBox>(f, "comboBoxOperation").SelectedIndex = 1;
            Control<Button>(f, "buttonOK").PerformClick();
        });
        Pump(() => false, 500);
        Close(() => Click(form, "定时运行OToolStripMenuItem_Click"), f =>
        {
            Control<CheckBox>(f, "checkBoxEveryDay").Checked = false;
            Control<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2020, 1, 1);
            Control<TextBox>(f, "textBoxProgram").Text = "/usr/bin/true";
            Control<Button>(f, "buttonOK").PerformClick();
        });
        Pump(() => false, 500);
        // For these two kinds Sound holds the operation's name or the program's path rather than a
        // sound file.
        Assert.Equal(new[] { "重新启动", "/usr/bin/true" }, form.acs.lst.Select(c => c.Sound));
        Assert.Equal(new[] { "系统操作", "定时运行" }, form.listView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text));
        Assert.True(SavedWith("/usr/bin/true"));
    });

    [Fact]
    public void ClocksRunAtTheirTime() => Ui.Run(() =>
    {
        // The returned path is a log of the commands that system operations issue; the shutdown
        // clock is checked below by its one line there.
        string log = SystemOperationTests.UseStandInCommands();
        TimerForm form = Window();
        string marker = Folder + "/ran.txt", program = Folder + "/program.sh";
        File.Delete(marker);
        // A shell script made executable, so the program clock has something to start; its only
        // effect is writing marker.
        File.WriteAllText(program, "#!/bin/sh\necho ran > '" + marker + "'\n");
        Process.Start("chmod", "+x " + program).WaitForExit();
        // Two seconds ahead leaves time to add and show all three clocks before they are due.
        DateTime at = DateTime.Now.AddSeconds(2);
        // The sound is padded with spaces, yet the Player found below has URL "/music/wake.wav",
        // so the path is trimmed before playing.
        AlarmClock prompt = Clock(at.ToString("yyyy-MM-dd HH:mm:ss"), "起床", AlarmClock.ClockType.prompt, " /music/wake.wav ");
        // This clock has only a time of day; after running it stays 有效 while the two dated clocks
        // become 无效, giving "无效,无效,有效".
        AlarmClock shutdown = Clock(at.ToString("HH:mm:ss"), "关机", AlarmClock.ClockType.systemOperation, "关机");
        AlarmClock start = Clock(at.ToString("yyyy-MM-dd HH:mm:ss"), "程序", AlarmClock.ClockType.startProgram, program);
        //a system operation holds the timer for 2 s, so the program clock goes before it
        form.acs.lst.AddRange(new[] { prompt, start, shutdown });
        form.showClocks();

        // The prompt window is matched through its Tag, which holds the clock it was opened for.
        Func<Form_PromptString> promptForm = () => Application.OpenForms.OfType<Form_PromptString>().FirstOrDefault(f => f.Tag == prompt);
        Assert.True(Pump(() => promptForm() != null && File.Exists(marker) && File.Exists(log), 10000));
        Assert.Equal("shutdown.exe -s -t 0", SystemOperationTests.WaitForLines(log, 1).Single());
        Assert.Contains("起床", promptForm().Controls.Cast<Control>().Select(c => c.Text));
        Player player = Application.OpenForms.OfType<Player>().First(p => p.axWindowsMediaPlayer1.URL == "/music/wake.wav");
        Assert.True(Pump(() => !player.Visible));
        Assert.Equal("无效,无效,有效", Valid(form));
        Assert.True(SavedWith("无效"));
        promptForm().Close();
        player.Close();
    });

    [Fact]
    public void SelectedClocksAreDeletedOrSetAndAllAtOnce() => Ui.Run(() =>
    {
        TimerForm form = Window();
        form.acs.lst.AddRange(new[] { Clock("2020-01-01 01:00:00", "a"), Clock("2020-01-01 02:00:00", "b"), Clock("2020-01-01 03:00:00", "c") });
        form.showClocks();
        Select(form, 0, 2);
        ClickAndSave(form, "设置无效ToolStripMenuItem_Click");
        Assert.Equal("无效,有效,无效", Valid(form));
        Select(form, 2);
        ClickAndSave(form, "设置有效ToolStripMenuItem_Click");
        Assert.Equal("无效,有效,有效", Valid(form));
        Select(form, 0, 2);
        ClickAndSave(form, "toolStripButton3_Click");
        Assert.Equal("b", form.acs.lst.Single().PromptString);
        Assert.Single(form.listView1.Items);
        ClickAndSave(form, "所有无效NToolStripMenuItem_Click");
        Assert.Equal("无效", Valid(form));
        ClickAndSave(form, "所有有效VToolStripMenuItem_Click");
        Assert.Equal("有效", Valid(form));
        // With nothing selected, each of the three handlers shows the same warning instead of
        // changing the list.
        Assert.Equal(new[] { "必须选择一个闹钟！", "必须选择一个闹钟！", "必须选择一个闹钟！" }, Close(() =>
        {
            Click(form, "删除闹钟ToolStripMenuItem_Click");
            Click(form, "设置无效ToolStripMenuItem_Click");
            Click(form, "设置有效ToolStripMenuItem_Click");
        }));
        ClickAndSave(form, "删除所有DToolStripMenuItem_Click");
        Assert.Empty(form.acs.lst);
        // After deleting all, the saved file still has the array element but no clock inside it.
        Assert.True(Pump(() => Saved().Contains("<ArrayOfAlarmClock") && !Saved().Contains("<AlarmClock>")));
    });

    [Fact]
    public void SaveWritesTheListAndRefreshReadsItBack() => Ui.Run(() =>
    {
        TimerForm form = Window();
        form.acs.lst.Add(Clock("2020-01-01 01:02:03", "保存"));
        // Ctrl+S through the key handler and then the toolbar button must each save the list; 刷新
        // then reads the file back into the emptied list in saved order.
        Click(form, "TimerForm_KeyUp", new KeyEventArgs(Keys.S | Keys.Control));
        Assert.True(SavedWith("保存"));
        form.acs.lst.Add(Clock("2020-01-01 01:02:04", "工具栏"));
        Click(form, "toolStripButton2_Click_1");
        Assert.True(SavedWith("工具栏"));
        form.acs.lst.Clear();
        Click(form, "刷新ToolStripMenuItem_Click");
        Assert.Equal(new[] { "保存", "工具栏" }, form.acs.lst.Select(c => c.PromptString));
        Assert.Equal(2, form.listView1.Items.Count);
    });

    [Fact]
    public void ClocksAreExportedAndImportedOnlyAsClocksFiles() => Ui.Run(() =>
    {
        TimerForm form = Window();
        form.acs.lst.Add(Clock("2020-01-01 01:02:03", "导出"));
        string export = Folder + "/export-" + Guid.NewGuid() + ".clocks";
        Close(() => Click(form, "导出闹钟ToolStripMenuItem_Click"), f => ChooseFile(f, export));
        Assert.Contains("导出", File.ReadAllText(export));
        form.acs.lst.Clear();
        Close(() => Click(form, "导入闹钟ToolStripMenuItem_Click"), f => ChooseFile(f, export));
        Assert.Equal("导出", form.acs.lst.Single().PromptString);
        Assert.Single(form.listView1.Items);

        string text = Folder + "/clocks-" + Guid.NewGuid() + ".txt";
        // A .txt target is refused with a message and no file is written; for import the file
        // exists, so the refusal comes from the extension alone.
        Assert.Contains("导出文件失败。文件扩展名错误，请重新导出文件!", Close(() => Click(form, "导出闹钟ToolStripMenuItem_Click"), f => ChooseFile(f, text)));
        Assert.False(File.Exists(text));
        File.WriteAllText(text, "");
        Assert.Contains("要导入的文件的扩展名必须是“.clocks”！", Close(() => Click(form, "导入闹钟ToolStripMenuItem_Click"), f => ChooseFile(f, text)));
    });

    [Fact]
    public void ChimesPlayTheirSoundsThroughPlayVoice() => Ui.Run(() =>
    {
        //the test host is the program here: the sounds go beside it, as the build puts them beside alarm_clock.exe
        Directory.CreateDirectory(Application.StartupPath + "/mp3");
        // Copies the wave files from the test's build output into mp3 under StartupPath,
        // overwriting copies from earlier runs.
        foreach (string wav in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mp3")))
            File.Copy(wav, Application.StartupPath + "/mp3/" + Path.GetFileName(wav), true);
        TimerForm form = Window();
        var watch = Stopwatch.StartNew();
        // playBaoshi is set to 1 before each call and expected back at 0, so each play method
        // clears it when it is done.
        form.playBaoshi = 1;
        form.PlayZhengdian2();
        Assert.Equal(0, form.playBaoshi);
        form.playBaoshi = 1;
        form.PlayBandian2();
        Assert.Equal(0, form.playBaoshi);
        // At least 4 s for the two calls together means each method returns only after its sounds
        // have played.
        Assert.True(watch.ElapsedMilliseconds >= 4000);
    });

    [Fact]
    public void ControlPanelSavesTheSettingsThatTakeEffectAndAreReadBack() => Ui.Run(() =>
    {
        TimerForm form = Window();
        string image = Folder + "/back.png";
        new Bitmap(4, 4).Save(image, ImageFormat.Png);
        Close(() => Click(form, "控制面板CToolStripMenuItem_Click"), f =>
        {
            // With default settings the hourly chime box opens ticked.
            Assert.True(Control<CheckBox>(f, "checkBoxZhengdian").Checked);
            Control<CheckBox>(f, "checkBoxZhengdian").Checked = false;
            Control<CheckBox>(f, "checkBoxVolume").Checked = true;
            Control<CheckBox>(f, "checkBoxShowPlayForm").Checked = true;
            Control<NumericUpDown>(f, "numericUpDownScreenBaoHuTime").Value = 42;
            Control<TextBox>(f, "textBoxBackImage").Text = image;
            Control<Button>(f, "buttonOK").PerformClick();
        });
        // Checked twice: in the static settings the form uses now, and as read back from the
        // settings file.
        foreach (ControlPanelInfos infos in new[] { TimerForm.controlPanelInfos, ControlPanel.readControlPanelInfosFile() })
        {
            Assert.Equal(ControlPanelInfos.isZhengdianBaoshi.true_1, infos.isZhengdianBaoshi_);
            Assert.Equal(ControlPanelInfos.isBandianBaoshi.false_0, infos.isBandianBaoshi_);
            Assert.Equal(ControlPanelInfos.setSystemVolumeToMaximum.true_1, infos.setSystemVolumeToMaximum_);
            Assert.Equal(ControlPanelInfos.runPlayFormShowPlayForm.true_1, infos.runPlayFormShowPlayForm_);
            Assert.Equal(42, infos.num_ScreenBaoHuTime);
            Assert.Equal(image, infos.backImagePath);
        }
        Assert.NotNull(form.listView1.BackgroundImage);

        // A close by the user is cancelled and the window hidden instead.
        var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
        Click(form, "TimerForm_FormClosing", closing);
        Assert.True(closing.Cancel);
        Assert.False(form.Visible);
        // Resets the settings file, the static settings and the background, so later tests on the
        // shared window start from defaults.
        File.Delete(ControlPanel.InfosFilePath);
        TimerForm.controlPanelInfos = new ControlPanelInfos();
        form.listView1.BackgroundImage = null;
    });

    static void CloseSavers(TimerForm form)
    {
        // ToList copies the matches first because closing a saver changes OpenForms; Invoke runs
        // the handler on the thread that owns each saver, and a null form closes every saver.
        foreach (ScreenColor.Form2 saver in Application.OpenForms.OfType<ScreenColor.Form2>().Where(s => form == null || s.form_timeForm == form).ToList())
            saver.Invoke(new Action(() => Click(saver, "Form2_CloseOnInput")));
    }

    [Fact]
    public void ScreenSaverShowsAfterTheIdleTimeAndClosesOnInput() => Ui.Run(() =>
    {
        UseFolder();
        FileSerializeOperation<AlarmClock>.Write(TimerForm.FilePath, new List<AlarmClock>());
        // Screen saving on with an idle time of 1, written before the form is built so it reads
        // these settings when it loads.
        FileSerializeOperation<ControlPanelInfos>.Write(ControlPanel.InfosFilePath,
            new ControlPanelInfos { isUseScreenBaoHu_2 = ControlPanelInfos.isUseScreenBaoHu.true_1, num_ScreenBaoHuTime = 1 });
        var form = new TimerForm();
        form.Show();
        Assert.True(Pump(() => form.isShowScreenBaoHu && Application.OpenForms.OfType<ScreenColor.Form2>().Any(s => s.form_timeForm == form)));
        Assert.Equal(ScreenColor.Form2.Operation.all, Application.OpenForms.OfType<ScreenColor.Form2>().First(s => s.form_timeForm == form).operation);
        CloseSavers(form);
        // Input must clear the flag within 1 s, and after another idle period the saver must show
        // again.
        Assert.True(Pump(() => !form.isShowScreenBaoHu, 1000));
        Assert.True(Pump(() => form.isShowScreenBaoHu));
        // Default settings turn screen saving off, after which closing savers again must leave
        // none open.
        TimerForm.controlPanelInfos = new ControlPanelInfos();
        Assert.True(Pump(() => { CloseSavers(null); return !Application.OpenForms.OfType<ScreenColor.Form2>().Any(); }));
        File.Delete(ControlPanel.InfosFilePath);
        File.Delete(TimerForm.FilePath);
        form.Hide();
    });

    [Fact]
    public void TrayMenuAndViewMenuShowAndHide() => Ui.Run(() =>
    {
        TimerForm form = Window();
        Click(form, "隐藏窗口ToolStripMenuItem_Click");
        Assert.False(form.Visible);
        Click(form, "显示窗口ToolStripMenuItem_Click");
        Assert.True(form.Visible);
        // A left click on the tray icon toggles the window: the first hides it, the second shows
        // it again.
        Click(form, "notifyIcon1_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.False(form.Visible);
        Click(form, "notifyIcon1_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.True(form.Visible);
        // Each pair is a View menu item and the bar it toggles; two clicks must restore the bar.
        foreach (string[] view in new[] { new[] { "ToolStripMenuItemStateBar", "statusStrip1" }, new[] { "ToolStripMenuItemToolBar", "toolStrip1" } })
        {
            Field<ToolStripMenuItem>(form, view[0]).PerformClick();
            Assert.False(Field<Control>(form, view[1]).Visible);
            Field<ToolStripMenuItem>(form, view[0]).PerformClick();
            Assert.True(Field<Control>(form, view[1]).Visible);
        }
    });

    [Fact]
    public void HelpShowsVersionHelpAndAuthorAndToolsOpen() => Ui.Run(() =>
    {
        TimerForm form = Window();
        var texts = new List<string>();
        // shown gets one entry per dialog, compared below with its title or opening text, while
        // the callback gathers all control texts of each dialog into texts.
        List<string> shown = Close(() =>
        {
            Click(form, "版本信息ToolStripMenuItem_Click");
            Click(form, "闹钟ToolStripMenuItem_Click");
            Click(form, "联系作者AToolStripMenuItem_Click");
        }, f => texts.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))));
        Assert.Equal("版本信息", shown[0]);
        Assert.StartsWith("如果设置的闹钟只有时分秒", shown[1]);
        Assert.Equal("联系作者", shown[2]);
        Assert.Contains("fendalix4.9.3", texts[0]);
        Assert.Contains("蔡泽锋", texts[1]);

        Click(form, "计时器CToolStripMenuItem_Click");
        Calculagraph stopwatch = Application.OpenForms.OfType<Calculagraph>().Last();
        Label time = Control<Label>(stopwatch, "labelTime");
        Control<Button>(stopwatch, "buttonStart").PerformClick();
        // Started, then stopped after 300 ms; the label must not move in the next 200 ms, and
        // reset returns it to 00:00:00.0.
        Pump(() => false, 300);
        Control<Button>(stopwatch, "buttonStart").PerformClick();
        string stopped = time.Text;
        Assert.NotEqual("00:00:00.0", stopped);
        Pump(() => false, 200);
        Assert.Equal(stopped, time.Text);
        Control<Button>(stopwatch, "buttonReset").PerformClick();
        Assert.Equal("00:00:00.0", time.Text);
        stopwatch.Close();

        Click(form, "播放器PToolStripMenuItem_Click");
        Player player = Application.OpenForms.OfType<Player>().Last();
        Pump(() => false, 300);
        Assert.True(player.Visible);
        player.Close();
    });

    [Fact]
    public void ErrorsInTheTimerAndAtLoadAreRecorded() => Ui.Run(() =>
    {
        // The file where the program records errors, under StartupPath; deleting it first means
        // any text found came from this test.
        string record = Application.StartupPath + "/Reocrds/Record.txt";
        File.Delete(record);
        TimerForm form = Window();
        form.acs.lst.Add(Clock("not a time", "错误"));
        form.showClocks();
        // An unparseable WorkTime makes timer1_Tick write the parse error to the record instead of
        // throwing out of the test.
        Click(form, "timer1_Tick");
        // The expected text comes from DateTime.Parse itself, so it matches the runtime's own
        // message.
        string parseError = Assert.Throws<FormatException>(() => DateTime.Parse("not a time")).Message;
        Assert.Contains(parseError, File.ReadAllText(record));
        form.acs.lst.Clear();
        form.showClocks();

        FileSerializeOperation<AlarmClock>.Write(TimerForm.FilePath, new List<AlarmClock>());
        File.WriteAllText(Folder + "/not-an-image.png", "text");
        // A background image path to a text file makes loading fail; Close collects the one dialog
        // reporting it, and that same text must be in the record.
        FileSerializeOperation<ControlPanelInfos>.Write(ControlPanel.InfosFilePath, new ControlPanelInfos { backImagePath = Folder + "/not-an-image.png" });
        var loading = new TimerForm();
        string loadError = Assert.Single(Close(() => loading.Show()));
        Assert.Contains(loadError, File.ReadAllText(record));
        File.Delete(ControlPanel.InfosFilePath);
        File.Delete(TimerForm.FilePath);
        TimerForm.controlPanelInfos = new ControlPanelInfos();
        loading.Hide();
    });
}
