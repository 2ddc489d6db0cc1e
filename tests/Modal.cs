using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace DewPointMeter.Tests
{
    /// <summary>
    /// Drives modal windows from a timer on the calling thread: each step gets the next window that
    /// comes to the top. A step that throws cancels its window, and a window still open after ten
    /// seconds is cancelled, so a test fails rather than hangs; the step's exception is rethrown.
    /// </summary>
    static class Modal
    {
        public static void Run(Action open, params Action<Form>[] steps)
        {
            int next = 0;
            Form last = null;
            Exception error = null;
            DateTime deadline = DateTime.Now.AddSeconds(10);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
                if (top == null || !top.Modal) return;
                if (DateTime.Now > deadline) top.DialogResult = DialogResult.Cancel;
                else if (top != last && next < steps.Length)
                {
                    Action<Form> step = steps[next++];
                    last = top;
                    top.BeginInvoke((Action)(() =>
                    {
                        try { step(top); }
                        catch (Exception ex) { error = ex; top.DialogResult = DialogResult.Cancel; }
                    }));
                }
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            if (next < steps.Length) throw new InvalidOperationException("step " + next + " never got a window");
        }

        public static T Get<T>(this Control form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        public static void Press(this Control form, string name)
        {
            form.Get<Button>(name).PerformClick();
        }
    }
}
