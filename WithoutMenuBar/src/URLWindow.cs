using System;
using System.Windows.Forms;

namespace WMP_増殖_
{
    public partial class URLWindow : Form
    {
        private bool cancel = true;

        public URLWindow(string url)
        {
            InitializeComponent();
            textBox1.Text = url;
        }

        public bool Cancel
        {
            get { return cancel; }
        }

        public string URL
        {
            get { return textBox1.Text; }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            cancel = false;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
