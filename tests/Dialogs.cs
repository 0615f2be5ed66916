using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs a piece of code and closes every modal window (MessageBox or dialog) it shows, keeping their texts;
/// onShown may work a dialog (not a MessageBox) before it is closed. The screen saver is left to the test that works it.
/// </summary>
static class Dialogs
{
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    static int depth;

    public static List<string> Close(Action action, Action<Form> onShown = null)
    {
        var texts = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        int level = ++depth;
        timer.Tick += (s, e) =>
        {
            if (level != depth) return;
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is ScreenColor.Form2)).ToList())
            {
                FieldInfo message = f.GetType().GetField("msgbox_text", Any);
                texts.Add(message != null ? (string)message.GetValue(f) : f.Text);
                if (onShown != null && message == null) onShown(f);
                if (f.Visible) f.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Dispose(); depth--; }
        return texts;
    }

    /// <summary>Answers a file dialog (Mono's own window) with a path, as a click on its Open or Save button.</summary>
    public static void ChooseFile(Form dialog, string path)
    {
        object fileDialog = dialog.GetType().GetField("owner", Any).GetValue(dialog);
        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(fileDialog)).Text = path;
        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(fileDialog, new object[] { null, EventArgs.Empty });
    }

    public static T Control<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, Any).GetValue(target);
    }

    /// <summary>Calls an event handler of the target as its control would.</summary>
    public static void Click(object target, string handler, EventArgs e = null)
    {
        target.GetType().GetMethod(handler, Any).Invoke(target, new object[] { target, e ?? EventArgs.Empty });
    }

    /// <summary>Pumps window messages until the condition holds or the time is up.</summary>
    public static bool Pump(Func<bool> until, int milliseconds = 5000)
    {
        var watch = Stopwatch.StartNew();
        while (!until() && watch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return until();
    }
}

/// <summary>
/// One thread for every window of the tests, as a program has one UI thread.
/// </summary>
static class Ui
{
    static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    static Ui()
    {
        var thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    /// <summary>Runs a test on the UI thread; a window that the test does not close itself fails it.</summary>
    public static void Run(Action action)
    {
        Exception error = null;
        List<string> unexpected = null;
        var done = new ManualResetEventSlim();
        work.Add(() =>
        {
            try { unexpected = Dialogs.Close(action); }
            catch (Exception e) { error = e; }
            finally { done.Set(); }
        });
        done.Wait();
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        Assert.Empty(unexpected);
    }
}
