using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ErrorReporting
{
    public partial class ErrorWindow : Form
    {
        public ErrorWindow(Exception ex)
        {
            InitializeComponent();
            textBox1.Text = ex.GetType().FullName + "\r\n" + ex.Message + "\r\n\r\n" + ex.StackTrace;

            ExceptionLog log = new ExceptionLog();
            log.Load();
            // Load leaves Elements null when no log file exists yet, so start an empty list before
            // appending.
            if (log.Elements == null)
            {
                log.Elements = new List<ErrorElement>();
            }
            ErrorElement element = new ErrorElement();
            // Local time, formatted with the current culture's default format.
            element.Date = DateTime.Now.ToString();
            element.Error = ex;
            log.Elements.Add(element);
            log.Save();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
