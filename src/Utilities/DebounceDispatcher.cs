using System;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;

namespace Cause.AddressSelection.PresentationLayer.Utilities
{
    /// <summary>
    /// Collapses a burst of calls into one: each call restarts the wait, and once the interval has
    /// passed with no new call, the action runs once with the last argument, on the UI thread.
    /// The wait is timed by a WinForms timer, because under Mono a WPF dispatcher does not run
    /// inside a WinForms message loop.
    /// </summary>
    public class DebounceDispatcher
    {
        private System.Windows.Forms.Timer timer;
        private Action pendingAction;
        private SynchronizationContext uiContext;

        /// <summary>
        /// A null dispatcher runs the action directly from the timer, on the UI thread. A given
        /// dispatcher gets the action at the given priority.
        /// </summary>
        public void Debounce<T>(int interval, Action<T> action, T param, DispatcherPriority priority, Dispatcher dispatcher)
        {
            // A WinForms timer ticks only on the thread that started it, and only if that thread
            // runs a message loop, so a call from another thread is handed to the UI thread first.
            if (SynchronizationContext.Current is WindowsFormsSynchronizationContext context)
            {
                uiContext = context;
            }
            else if (uiContext != null)
            {
                uiContext.Post(_ => Debounce(interval, action, param, priority, dispatcher), null);
                return;
            }

            pendingAction = () =>
            {
                if (dispatcher == null || dispatcher.CheckAccess())
                    action(param);
                else
                    dispatcher.BeginInvoke(priority, action, param);
            };

            if (timer == null)
            {
                timer = new System.Windows.Forms.Timer();
                timer.Tick += Timer_Tick;
            }
            timer.Stop();
            timer.Interval = interval;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            var action = pendingAction;
            pendingAction = null;
            action?.Invoke();
        }
    }
}
