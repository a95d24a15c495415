using System;
using System.Windows.Forms;

namespace WMP_増殖_
{
    public partial class VolumeWindow : Form
    {
        private int volume;

        public VolumeWindow(int volume, bool muted)
        {
            InitializeComponent();
            this.volume = volume;
            numericUpDown1.Value = volume;
            checkBox2.Checked = muted;
        }

        public int Value
        {
            get { return (int)numericUpDown1.Value; }
        }

        public bool Relativity
        {
            get { return checkBox1.Checked; }
        }

        public bool Mute
        {
            get { return checkBox2.Checked; }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                numericUpDown1.Minimum = -100;
                numericUpDown1.Value = 0;
            }
            else
            {
                numericUpDown1.Value = volume;
                numericUpDown1.Minimum = 0;
            }
        }
    }
}
