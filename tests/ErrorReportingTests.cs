using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WMP_増殖_.Tests
{
    // Under dotnet test, Application.StartupPath is the test host's folder: ErrorInfo.xml is written there.
    public class ErrorReportingTests
    {
        /// <summary>
        /// The log file name is fixed, so these tests and any other run of the program in the same
        /// folder write the same file.
        /// </summary>
        static readonly string Log = Path.Combine(Application.StartupPath, "ErrorInfo.xml");

        /// <summary>
        /// The exception is really thrown so that its stack trace contains this method's name,
        /// which the dialog text must show.
        /// </summary>
        static Exception Thrown(string message)
        {
            try { throw new InvalidOperationException(message); }
            catch (Exception ex) { return ex; }
        }

        [Fact]
        public void ErrorReportShowsTheExceptionAndAppendsItToTheLog()
        {
            // The log is cleared first so that only this test's two entries are in it. File.Delete
            // does not throw when the file is absent.
            File.Delete(Log);
            try
            {
                string shown = null;
                foreach (string message in new[] { "first failure", "second failure" })
                {
                    // A new answer is queued for each report because an answer handles one dialog
                    // and then stops. At the end, shown holds the second dialog's text.
                    Ui.Answer<ErrorReporting.ErrorWindow>(d => { shown = d.Controls.OfType<TextBox>().Single().Text; ((Button)d.AcceptButton).PerformClick(); });
                    ErrorReporting.ErrorReporting.ErrorReport(Thrown(message));
                }
                Assert.Contains("System.InvalidOperationException", shown);
                Assert.Contains("second failure", shown);
                Assert.Contains(nameof(Thrown), shown);

                string log = File.ReadAllText(Log);
                int first = log.IndexOf("first failure"), second = log.IndexOf("second failure");
                // The first entry must come before the second, so a later report is appended and
                // does not overwrite. The log is passed as the failure message.
                Assert.True(first >= 0 && first < second, log);
            }
            finally
            {
                File.Delete(Log);
            }
        }

        [Fact]
        public void UncaughtExceptionReachesErrorReportingBesideTheExeElseAMessageBox()
        {
            Type program = typeof(Form1).Assembly.GetType("WMP_増殖_.Program");
            string dll = Path.Combine(Application.StartupPath, "ErrorReporting.dll");
            string shown = null;
            Action uncaught = () =>
            {
                Ui.Answer<Form>(d => { shown = d.GetType().Name + ":" + d.Text; d.Close(); });
                // The handler is static, so the target is null. The first argument is the sender.
                Ui.Call(null, program, "Application_ThreadException", null, new ThreadExceptionEventArgs(Thrown("uncaught")));
            };
            // With no ErrorReporting.dll beside the exe, the handler falls back to a plain message
            // box.
            Assert.False(File.Exists(dll));
            uncaught();
            Assert.Equal("MessageBoxForm:キャッチされない例外が発生しました", shown);
            Ui.Pump(50); // the message box's handler ends with Application.ExitThread: drain what it posts

            // Copying the test's own reference beside the exe switches the handler to the
            // ErrorWindow path.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorReporting.dll"), dll);
            try
            {
                uncaught();
                Assert.Equal("ErrorWindow:エラー", shown);
                Assert.Contains("uncaught", File.ReadAllText(Log));
            }
            finally
            {
                // The copy is removed so that the fallback precondition holds again on the next
                // run.
                File.Delete(dll);
                File.Delete(Log);
            }
        }
    }
}
