/*
 * xUnit tests for WindowsSystemOperation: stub commands from stubs/bin are put first on PATH and
 * append each command line they receive to a temp log, which the tests poll. A separate test
 * checks the lines written to a Startup-folder shortcut file.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using PersonalApplication;
using Xunit;

public class SystemOperationTests
{
    /// <summary>
    /// Puts stubs/bin first on PATH and sends the stand-in commands' log to a new file; returns its path.
    /// </summary>
    public static string UseStandInCommands()
    {
        // Four levels up from the test output directory reaches the stubs folder.
        string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/bin"));
        // Prepending puts the stubs ahead of any real command of the same name, and it changes
        // PATH for the whole test process.
        Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        // The Guid gives each call a fresh log, so old lines never count.
        string log = Path.Combine(Path.GetTempPath(), "windows-commands-" + Guid.NewGuid() + ".log");
        Environment.SetEnvironmentVariable("WINDOWS_COMMANDS_LOG", log);
        return log;
    }

    public static string[] WaitForLines(string log, int count)
    {
        // Polls up to 100 times at 100 ms (about 10 seconds) until the log holds at least count
        // lines.
        for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++)
            Thread.Sleep(100);
        // On timeout this returns fewer lines or an empty array, so Last() fails or throws.
        return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
    }

    [Fact]
    public void EachOperationStartsItsWindowsCommand()
    {
        string log = UseStandInCommands();
        WindowsSystemOperation.closeMachine();
        // All five calls share one log, so the expected count rises by one each time.
        Assert.Equal("shutdown.exe -s -t 0", WaitForLines(log, 1).Last());
        WindowsSystemOperation.ResetMachine();
        Assert.Equal("shutdown.exe -r -t 0", WaitForLines(log, 2).Last());
        WindowsSystemOperation.logOut();
        Assert.Equal("shutdown.exe -l", WaitForLines(log, 3).Last());
        WindowsSystemOperation.HibernateMachine();
        Assert.Equal("shutdown.exe -h", WaitForLines(log, 4).Last());
        WindowsSystemOperation.SuspendMachine();
        Assert.Equal("rundll32.exe powrprof.dll,SetSuspendState 0,1,0", WaitForLines(log, 5).Last());
    }

    [Fact]
    public void StartupShortcutKeepsTargetArgumentsAndWindowStyle()
    {
        string shortcut = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
            + "/Microsoft/Windows/Start Menu/Programs/Startup/clock.lnk";
        // Deleting first means the assertion reads only what this call writes.
        File.Delete(shortcut);
        WindowsSystemOperation.StartMachineAutoRunExecuteProgram_StartMenuStartup("/opt/clock/clock.exe",
            WindowsSystemOperation.ShortcutWayOpenWindowStyle.minimized, "startingUp");
        Assert.Equal(new[] { "TargetPath=/opt/clock/clock.exe", "Arguments=startingUp", "WindowStyle=7" },
            File.ReadAllLines(shortcut));
        File.Delete(shortcut);
    }
}
