/*
 * Starts the real program through ProgramRunner with one step per test. One test checks the
 * startup form, its header and toolbar, and the message locale. The other checks that an exception
 * on the UI thread is reported through UnhandledExceptionFound while the form stays open. Each
 * step closes the form so that Main can return.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MicroFour.StrataFrame.Application;
using MicroFour.StrataFrame.Messaging;
using MicroFour.StrataFrame.UI.Windows.Forms;
using Xunit;

namespace BrowseDialogIssue.Tests
{
    /// <summary>
    /// The start and the route of unhandled exceptions, through Program.Main.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MainShowsForm1WithHeaderAndToolbarAndEndsWhenItCloses()
        {
            ProgramRunner.Run(() =>
            {
                Form1 form = (Form1)Application.OpenForms.Cast<Form>().Single();
                Assert.True(ProgramRunner.Find<GradientFormHeader>("GradientFormHeader1").Visible);
                Assert.NotNull(ProgramRunner.Find<MaintenanceFormToolStrip>("MaintenanceFormToolStrip1").Items["Browse"]);
                // The locale ID must equal the current UI culture's LCID, which is what
                // GetActiveLanguage returns.
                Assert.Equal(CultureInfo.CurrentUICulture.LCID, Localization.MessageLocaleID);
                form.Close();
            });
        }

        [Fact]
        public void ExceptionOnTheUiThreadReachesUnhandledExceptionFoundAndTheProgramGoesOn()
        {
            int found = 0;
            Action<UnhandledExceptionFoundEventArgs> count = e => found++;
            // The event is static, so the counter is attached before Main runs and detached in
            // finally so later tests do not keep it.
            StrataFrameApplication.UnhandledExceptionFound += count;
            try
            {
                ProgramRunner.Run(() =>
                {
                    Form form = Application.OpenForms.Cast<Form>().Single();
                    PaintEventHandler paint = null;
                    paint = (sender, e) =>
                    {
                        // The handler removes itself before throwing, so later repaints do not
                        // raise the exception again.
                        form.Paint -= paint;
                        throw new InvalidOperationException();
                    };
                    form.Paint += paint;
                    // Invalidate queues a paint, and DoEvents handles it inside this step. The
                    // exception therefore goes through Application.ThreadException, and found is
                    // already raised before the assertion.
                    form.Invalidate();
                    Application.DoEvents();
                    Assert.True(found > 0);
                    // The form that threw is still the only open form, so the exception did not
                    // end the program.
                    Assert.Same(form, Application.OpenForms.Cast<Form>().Single());
                    form.Close();
                });
            }
            finally
            {
                StrataFrameApplication.UnhandledExceptionFound -= count;
            }
        }
    }
}
