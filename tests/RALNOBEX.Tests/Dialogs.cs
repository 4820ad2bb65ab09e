using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Runs an action that shows modal windows and answers them as a user would: a message box Yes, any other
    /// window as <paramref name="dialog"/> says (else Cancel). Returns the type names of the windows shown.
    /// </summary>
    internal static class Dialogs
    {
        internal static List<string> Answering(Action act, Action<Form> dialog = null)
        {
            var seen = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        seen.Add(f.GetType().Name);
                        if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.Yes;
                        else if (dialog != null) dialog(f);
                        else f.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                act();
            }
            return seen;
        }
    }
}
