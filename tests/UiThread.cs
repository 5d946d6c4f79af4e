using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Cause.AddressSelection.Tests;

/// <summary>
/// One UI thread with a real message loop for all the control tests: the test thread hands work to
/// it and waits while the loop runs timers, BeginInvoke and modal dialogs.
/// </summary>
internal static class UiThread
{
    private static readonly Form loopForm;

    static UiThread()
    {
        using var ready = new ManualResetEventSlim();
        Form form = null;
        var thread = new Thread(() =>
        {
            form = new Form { ShowInTaskbar = false, Opacity = 0 };
            // Mono raises Load before the handle records its thread: signal from the running loop.
            form.Load += (s, e) => form.BeginInvoke(new Action(ready.Set));
            Application.Run(form);
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.Wait();
        loopForm = form;
    }

    public static void Do(Action action) => loopForm.Invoke(action);

    public static T Get<T>(Func<T> function) => (T)loopForm.Invoke(function);

    /// <summary>Queues the action, for one that opens a modal dialog and does not return at once.</summary>
    public static void Post(Action action) => loopForm.BeginInvoke(action);

    public static void WaitFor(Func<bool> condition, int timeoutMilliseconds = 5000)
    {
        var watch = Stopwatch.StartNew();
        while (!Get(condition))
        {
            if (watch.ElapsedMilliseconds > timeoutMilliseconds)
                throw new TimeoutException("The condition was not met in time.");
            Thread.Sleep(20);
        }
    }

    /// <summary>Lets the loop run for a while, for what must not happen.</summary>
    public static void Idle(int milliseconds)
    {
        Thread.Sleep(milliseconds);
        Do(() => { });
    }
}
