/*
 * Shows an exception in a modal ErrorWindow, blocking until it closes.
 */
using System;
using System.Windows.Forms;

namespace ErrorReporting
{
    public static class ErrorReporting
    {
        public static void ErrorReport(Exception ex)
        {
            ErrorWindow f = new ErrorWindow(ex);
            f.ShowDialog();
        }
    }
}
