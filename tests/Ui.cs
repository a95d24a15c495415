/*
 * Test helpers that drive the real Form1 UI through reflection and a manual message pump. Start
 * builds and shows a form, hands its FrontUI a command line or none, then pumps messages. The
 * other helpers read private controls, click menu items, answer modal dialogs from a timer, and
 * write silent WAV files to load as media.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WMP_増殖_.Tests
{
    // The real Form1, except that Shown does not read this test host's own command line as media files.
    public class TestForm1 : Form1
    {
        protected override void OnShown(EventArgs e) { }

        /// <summary>
        /// Exposes the protected WndProc so a test can hand the form a window message directly and
        /// synchronously.
        /// </summary>
        public void Send(ref Message m) { WndProc(ref m); }
    }

    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Field<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetField(name, Any) == null) t = t.BaseType;
            return (T)t.GetField(name, Any).GetValue(o);
        }

        public static object Call(object o, Type type, string name, params object[] args)
        {
            return type.GetMethod(name, Any).Invoke(o, args);
        }

        // Starts the program as Form1_Shown does: the command line is the exe's path, then the files.
        public static TestForm1 Start(params string[] files)
        {
            TestForm1 f = new TestForm1();
            f.Show();
            FrontUI ui = Front(f);
            // With files, the array's first entry is an exe name and the files follow it; with no
            // files, the overload without arguments runs.
            if (files.Length > 0) ui.Startup(new[] { "WithoutMenuBar.exe" }.Concat(files).ToArray(), f);
            else ui.Startup(f);
            Pump(50);
            return f;
        }

        public static FrontUI Front(Form1 f) { return Field<FrontUI>(f, "frontUI1"); }

        public static string Status(Form1 f) { return Field<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text; }

        public static void Menu(Form1 f, string item) { Field<ToolStripMenuItem>(f, item).PerformClick(); Pump(50); }

        // The players of the pages, in page order.
        public static AxWindowsMediaPlayer[] Players(FrontUI ui)
        {
            // Takes each element's first child control as its player.
            return Field<System.Collections.Generic.List<WMPElement>>(ui, "ElementList")
                .Select(e => (AxWindowsMediaPlayer)e.Controls[0]).ToArray();
        }

        // Answers the next modal dialog of type T that opens.
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            // ShowDialog blocks the test, so this tick runs inside the dialog's modal message loop
            // and polls every 50 ms until the dialog is visible.
            t.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible && d.Modal);
                if (dialog == null) return;
                // Disposed before answering so the handler fires only once, even if the answer
                // pumps messages.
                t.Dispose();
                answer(dialog);
            };
            t.Start();
        }

        public static void Pump(int ms)
        {
            Stopwatch w = Stopwatch.StartNew();
            // Runs DoEvents at least once, even when ms is 0.
            do { Application.DoEvents(); System.Threading.Thread.Sleep(5); } while (w.ElapsedMilliseconds < ms);
        }

        // A silent 8 kHz, 8-bit mono PCM WAV file of the given length.
        public static string Wave(double seconds)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
            // At 8000 one-byte samples a second, 1.5 seconds gives 12000 data bytes and a RIFF
            // size of 36 + 12000.
            int n = (int)(8000 * seconds);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + n); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                // 0x80 is the midpoint of unsigned 8-bit PCM, so every sample is silence.
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(n); w.Write(Enumerable.Repeat((byte)0x80, n).ToArray());
            }
            return path;
        }
    }
}
