using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrowseDialogIssue.Tests
{
    /// <summary>
    /// Runs Program.Main and takes one step each time the UI thread goes idle;
    /// while a step runs, the next one waits for a form that the step opened.
    /// </summary>
    internal static class ProgramRunner
    {
        /// <summary>
        /// Runs the program through its steps; the last one must end it. A failing step, or a form still
        /// open once the steps are done, ends the run with its exception.
        /// </summary>
        public static void Run(params Action[] steps)
        {
            Queue<Action> queue = new Queue<Action>(steps);
            Stack<int> formsAtRunningSteps = new Stack<int>();
            EventHandler idle = (sender, e) =>
            {
                if (Application.OpenForms.Count <= (formsAtRunningSteps.Count > 0 ? formsAtRunningSteps.Peek() : 0))
                {
                    return;
                }
                formsAtRunningSteps.Push(Application.OpenForms.Count);
                Assert.True(queue.Count > 0, "A form is still open after the last step.");
                queue.Dequeue()();
                formsAtRunningSteps.Pop();
            };
            Application.Idle += idle;
            try
            {
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                Application.Idle -= idle;
            }
        }

        /// <summary>
        /// Finds a control by name in the topmost open form.
        /// </summary>
        public static T Find<T>(string name) where T : Control
        {
            return (T)Application.OpenForms[Application.OpenForms.Count - 1].Controls.Find(name, true).Single();
        }
    }
}
