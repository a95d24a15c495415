using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

namespace WMP_増殖_.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartWithFilesLoadsEachDistinctFileIntoItsOwnPage()
        {
            // The duplicate a.mp3 is dropped, so three names give two pages.
            using (TestForm1 f = Ui.Start("a.mp3", "b.mp3", "a.mp3"))
            {
                FrontUI ui = Ui.Front(f);
                Assert.Equal(2, ui.Maximum);
                Assert.Equal(new[] { "a.mp3", "b.mp3" }, Ui.Players(ui).Select(p => p.URL));
                // The status counts pages from 1, while Page counts from 0.
                Assert.Equal("1ページ    合計2ページ", Ui.Status(f));
                Assert.Equal("a.mp3", ui.URL);
            }
        }

        [Fact]
        public void OpenReplacesTheCurrentPageOnOkOnly()
        {
            using (TestForm1 f = Ui.Start("a.mp3"))
            {
                string shown = null;
                // The dialog opens prefilled with the current page's URL.
                Ui.Answer<URLWindow>(d => { shown = d.Controls.OfType<TextBox>().Single().Text; d.Controls.OfType<TextBox>().Single().Text = "b.mp3"; ((Button)d.AcceptButton).PerformClick(); });
                Ui.Menu(f, "開くOToolStripMenuItem");
                Assert.Equal("a.mp3", shown);
                Assert.Equal("b.mp3", Ui.Front(f).URL);

                // Cancel must leave both the URL and the page count untouched.
                Ui.Answer<URLWindow>(d => { d.Controls.OfType<TextBox>().Single().Text = "c.mp3"; ((Button)d.CancelButton).PerformClick(); });
                Ui.Menu(f, "開くOToolStripMenuItem");
                Assert.Equal("b.mp3", Ui.Front(f).URL);
                Assert.Equal(1, Ui.Front(f).Maximum);
            }
        }

        [Fact]
        public void ManyOpenFillsTheEmptyPageThenAddsPagesAndJumpsToOpenFilesUnlessRepetitionIsAllowed()
        {
            // The files must exist and be empty, in a unique folder, because the file dialog only
            // accepts names that exist.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string a = Path.Combine(dir, "a.mp3"), b = Path.Combine(dir, "b.mp3");
            Directory.CreateDirectory(dir);
            File.WriteAllText(a, "");
            File.WriteAllText(b, "");
            using (TestForm1 f = Ui.Start())
            {
                FrontUI ui = Ui.Front(f);
                Ui.Field<OpenFileDialog>(f, "openFileDialog1").InitialDirectory = dir;
                ManyOpen(f, a, b);
                Assert.Equal(new[] { a, b }, Ui.Players(ui).Select(p => p.URL));
                // The first file fills the empty page 0. The second file adds page 1 and moves to
                // it.
                Assert.Equal(1, ui.Page);

                // Without repetition allowed, reopening a.mp3 jumps back to its page 0 and adds
                // nothing.
                ManyOpen(f, a);
                Assert.Equal(0, ui.Page);
                Assert.Equal(2, ui.Maximum);

                // This toggles repetition on, so a.mp3 now gets a third page, Page 2, shown as
                // "3ページ".
                Ui.Menu(f, "ファイルの重複を許可ToolStripMenuItem");
                ManyOpen(f, a);
                Assert.Equal(3, ui.Maximum);
                Assert.Equal(2, ui.Page);
                Assert.Equal("3ページ    合計3ページ", Ui.Status(f));

                Ui.Answer<Form>(d => ((Button)d.CancelButton).PerformClick());
                Ui.Menu(f, "たくさん開くMToolStripMenuItem");
                Assert.Equal(3, ui.Maximum);
            }
            Directory.Delete(dir, true);
        }

        static void ManyOpen(Form1 f, params string[] files)
        {
            Ui.Answer<Form>(d =>
            {
                // Matching the exact ComboBox type with an editable style picks the file name box.
                // Several files are entered as quoted names separated by spaces.
                d.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", files.Select(x => "\"" + x + "\""));
                ((Button)d.AcceptButton).PerformClick();
            });
            Ui.Menu(f, "たくさん開くMToolStripMenuItem");
        }

        [Fact]
        public void DroppedFilesAndTextAreAdded()
        {
            using (TestForm1 f = Ui.Start())
            {
                // A bitmap is refused during DragEnter, so no drop is attempted.
                Assert.Equal(DragDropEffects.None, Drop(f, new DataObject(DataFormats.Bitmap, new System.Drawing.Bitmap(1, 1)), false));
                Drop(f, new DataObject(DataFormats.FileDrop, new[] { "a.mp3" }), true);
                Drop(f, new DataObject(DataFormats.UnicodeText, "b.mp3"), true);
                Assert.Equal(new[] { "a.mp3", "b.mp3" }, Ui.Players(Ui.Front(f)).Select(p => p.URL));
            }
        }

        static DragDropEffects Drop(Form1 f, DataObject data, bool drop)
        {
            // DragEnter sets Effect on these same arguments before DragDrop reads them.
            DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Ui.Call(f, typeof(Form1), "_DragEnter", f, e);
            if (drop) Ui.Call(f, typeof(Form1), "_DragDrop", f, e);
            return e.Effect;
        }

        /// <summary>
        /// The sequential layout keeps the field order of the native copy-data structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct CopyData
        {
            public IntPtr dwData;
            public uint cbData;
            public string lpData;
        }

        [Fact]
        public void CopyDataMessageFromASecondStartAddsItsFile()
        {
            using (TestForm1 f = Ui.Start("a.mp3"))
            {
                CopyData cds;
                cds.dwData = IntPtr.Zero;
                // The payload is the file name in the default encoding, as Base64. cbData counts
                // the Base64 characters plus a terminating null. For example, 5 bytes become 8
                // characters, so cbData is 9.
                cds.lpData = Convert.ToBase64String(Encoding.Default.GetBytes("b.mp3"));
                cds.cbData = (uint)(cds.lpData.Length + 1);
                IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
                Marshal.StructureToPtr(cds, p, false);
                Message m = Message.Create(f.Handle, 0x4a, IntPtr.Zero, p);
                // WndProc runs synchronously, so no pumping is needed before the asserts.
                f.Send(ref m);
                // DestroyStructure frees the string memory that StructureToPtr allocated. It must
                // run before the block itself is freed.
                Marshal.DestroyStructure(p, typeof(CopyData));
                Marshal.FreeHGlobal(p);

                Assert.Equal(2, Ui.Front(f).Maximum);
                Assert.Equal("b.mp3", Ui.Front(f).URL);
            }
        }

        [Fact]
        public void NextPastTheLastPageMakesANewPageAndPreviousStopsAtTheFirst()
        {
            using (TestForm1 f = Ui.Start("a.mp3", "b.mp3"))
            {
                FrontUI ui = Ui.Front(f);
                Ui.Menu(f, "次のページToolStripMenuItem");
                Assert.Equal("b.mp3", ui.URL);
                Assert.Equal("2ページ    合計2ページ", Ui.Status(f));

                // Going past the last page asks for a URL for a new page.
                Ui.Answer<URLWindow>(d => { d.Controls.OfType<TextBox>().Single().Text = "c.mp3"; ((Button)d.AcceptButton).PerformClick(); });
                Ui.Menu(f, "次のページToolStripMenuItem");
                Assert.Equal(3, ui.Maximum);
                Assert.Equal("c.mp3", ui.URL);

                // Three presses from page 2 reach page 0 after two. The third press must stay on
                // page 0.
                for (int i = 0; i < 3; i++) Ui.Menu(f, "前のページBToolStripMenuItem");
                Assert.Equal(0, ui.Page);
                Assert.Equal("a.mp3", ui.URL);
            }
        }

        [Fact]
        public void ThumbnailViewShowsClickedUrlAndDoubleClickOpensThatPage()
        {
            using (TestForm1 f = Ui.Start("a.mp3", "b.mp3"))
            {
                FrontUI ui = Ui.Front(f);
                Ui.Menu(f, "サムネイル表示ToolStripMenuItem");
                ElementTable table = Ui.Field<ElementTable>(ui, "elementTable1");
                Assert.True(table.Visible);
                Assert.Equal("サムネイル表示中    合計:2ページ", Ui.Status(f));

                // A page added during thumbnail view must also appear in the table.
                ui.AddURL("c.mp3");
                AxWindowsMediaPlayer[] players = Ui.Players(ui);
                Assert.Equal(3, players.Length);
                Assert.True(players.All(p => table.Contains(p)));
                Ui.Menu(f, "再配置IToolStripMenuItem");

                // OnMouseClick is protected, so it is invoked through Control by reflection.
                Ui.Call(players[1], typeof(Control), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal("b.mp3", table.Text);

                // A double click opens that page. The menu text returning to its normal label
                // shows the view was left.
                Ui.Call(players[2], typeof(Control), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                Assert.Equal(2, ui.Page);
                Assert.Equal("c.mp3", ui.URL);
                Assert.Equal("サムネイル表示(&S)", Ui.Field<ToolStripMenuItem>(f, "サムネイル表示ToolStripMenuItem").Text);

                // Turning thumbnails on and off again must keep the current page.
                Ui.Menu(f, "サムネイル表示ToolStripMenuItem");
                Ui.Menu(f, "サムネイル表示ToolStripMenuItem");
                Assert.Equal(2, ui.Page);
                Assert.Equal("3ページ    合計3ページ", Ui.Status(f));
            }
        }

        [Fact]
        public void MdiViewMakesAChildPerPageAndClosingOneRemovesItsPage()
        {
            using (TestForm1 f = Ui.Start("a.mp3", "b.mp3", "c.mp3"))
            {
                FrontUI ui = Ui.Front(f);
                Ui.Menu(f, "mDI表示MToolStripMenuItem");
                // The titles are sorted because only the set of titles is checked, not the child
                // order.
                Assert.Equal(new[] { "a.mp3", "b.mp3", "c.mp3" }, f.MdiChildren.Select(c => c.Text).OrderBy(t => t));
                Assert.Equal("MDI表示中    合計3ページ", Ui.Status(f));

                Ui.Menu(f, "重ねて表示CToolStripMenuItem");
                // The pump lets the close and the page removal finish before the count is read.
                f.MdiChildren.First(c => c.Text == "a.mp3").Close();
                Ui.Pump(50);
                Assert.Equal(2, ui.Maximum);

                ui.AddURL("d.mp3");
                Ui.Pump(50);
                Assert.Equal(new[] { "b.mp3", "c.mp3", "d.mp3" }, f.MdiChildren.Select(c => c.Text).OrderBy(t => t));

                // The active child becomes the current page when MDI view ends. c.mp3 is index 1,
                // shown as "2ページ".
                f.MdiChildren.First(c => c.Text == "c.mp3").Activate();
                Ui.Pump(50);
                Ui.Menu(f, "mDI表示MToolStripMenuItem");
                Assert.False(f.IsMdiContainer);
                Assert.Equal(new[] { "b.mp3", "c.mp3", "d.mp3" }, Ui.Players(ui).Select(p => p.URL));
                Assert.Equal("c.mp3", ui.URL);
                Assert.Equal("2ページ    合計3ページ", Ui.Status(f));
            }
        }

        [Fact]
        public void ClosingTheLastMdiChildLeavesOneEmptyChild()
        {
            using (TestForm1 f = Ui.Start("a.mp3"))
            {
                Ui.Menu(f, "mDI表示MToolStripMenuItem");
                // Closing the only child leaves one empty child, so there is never less than one
                // page.
                f.MdiChildren[0].Close();
                Ui.Pump(50);
                Assert.Single(f.MdiChildren);
                Assert.Equal("", f.MdiChildren[0].Text);
                Assert.Equal(1, Ui.Front(f).Maximum);
            }
        }

        [Fact]
        public void PlayPauseAndStopAllReachEveryPage()
        {
            using (TestForm1 f = Ui.Start("a.mp3", "b.mp3"))
            {
                List<int> states = new List<int>();
                foreach (AxWindowsMediaPlayer p in Ui.Players(Ui.Front(f)))
                {
                    p.PlayStateChange += (s, e) => states.Add(e.newState);
                }
                Ui.Menu(f, "すべて一時停止PToolStripMenuItem");
                Ui.Menu(f, "すべて停止SToolStripMenuItem");
                Ui.Menu(f, "すべて再生PToolStripMenuItem");
                // Each command changes both pages, so the values come in pairs in the order the
                // menu items were clicked.
                Assert.Equal(new[] { 2, 2, 1, 1, 3, 3 }, states);
            }
        }

        [Fact]
        public void VolumeDialogSetsChangesAndMutesEveryPage()
        {
            using (TestForm1 f = Ui.Start("a.mp3", "b.mp3"))
            {
                FrontUI ui = Ui.Front(f);
                // Only page 1 is raised, so the starting value of 60 shows that the dialog takes
                // the pages' highest volume.
                Ui.Players(ui)[1].settings.volume = 60;
                decimal shown = 0;
                Ui.Answer<VolumeWindow>(d => { NumericUpDown n = d.Controls.OfType<NumericUpDown>().Single(); shown = n.Value; n.Value = 40; ((Button)d.AcceptButton).PerformClick(); });
                Ui.Menu(f, "音量調整VToolStripMenuItem");
                Assert.Equal(60, shown);
                Assert.Equal(40, ui.GetVolume(true));

                // The relative step of -10 moves 40 and 50 to 30 and 40. GetVolume(false) then
                // gives the lowest and GetVolume(true) the highest.
                Ui.Players(ui)[1].settings.volume = 50;
                Ui.Answer<VolumeWindow>(d =>
                {
                    d.Controls.OfType<CheckBox>().First(c => c.Text.Contains("相対")).Checked = true;
                    d.Controls.OfType<NumericUpDown>().Single().Value = -10;
                    ((Button)d.AcceptButton).PerformClick();
                });
                Ui.Menu(f, "音量調整VToolStripMenuItem");
                Assert.Equal(30, ui.GetVolume(false));
                Assert.Equal(40, ui.GetVolume(true));
                Assert.False(ui.GetMuted());

                // Starting at true means the assertion proves that the dialog showed the box
                // unchecked.
                bool muteShown = true;
                Ui.Answer<VolumeWindow>(d =>
                {
                    CheckBox mute = d.Controls.OfType<CheckBox>().First(c => c.Text.Contains("ミュート"));
                    muteShown = mute.Checked;
                    mute.Checked = true;
                    ((Button)d.AcceptButton).PerformClick();
                });
                Ui.Menu(f, "音量調整VToolStripMenuItem");
                Assert.False(muteShown);
                Assert.True(ui.GetMuted());
                // Muting must leave the volumes as they were.
                Assert.Equal(30, ui.GetVolume(false));
            }
        }

        [Fact]
        public void LoopPlayRestartsEndedMediaOnlyWhileOn()
        {
            // The files are short so that several loop restarts fit into the 600 ms pump.
            string[] wav = { Ui.Wave(0.1), Ui.Wave(0.1) };
            using (TestForm1 f = Ui.Start(wav[0]))
            {
                FrontUI ui = Ui.Front(f);
                Ui.Menu(f, "ループ再生LToolStripMenuItem");
                ui.AddURL(wav[1]);
                int[] plays = new int[2];
                AxWindowsMediaPlayer[] players = Ui.Players(ui);
                for (int i = 0; i < 2; i++)
                {
                    int page = i;
                    // The loop variable is copied because a for-loop variable is shared by every
                    // lambda created in the loop.
                    players[i].PlayStateChange += (s, e) => { if (e.newState == 3) plays[page]++; };
                    players[i].Ctlcontrols.play();
                }
                Ui.Pump(600);
                Assert.True(plays[0] >= 2 && plays[1] >= 2, plays[0] + " " + plays[1]);

                Ui.Menu(f, "ループ再生LToolStripMenuItem");
                // The pause lets restarts already under way finish before the counters are reset.
                Ui.Pump(300);
                plays[0] = plays[1] = 0;
                Ui.Pump(400);
                Assert.Equal(new[] { 0, 0 }, plays);
            }
            Array.ForEach(wav, File.Delete);
        }

        [Fact]
        public void VersionDialogShowsTheProductAndVersion()
        {
            using (TestForm1 f = Ui.Start())
            {
                string text = null;
                Ui.Answer<Form>(d => { text = d.GetType().Name + "|" + string.Join("|", d.Controls.OfType<Label>().Select(l => l.Text)); ((Button)d.AcceptButton).PerformClick(); });
                Ui.Menu(f, "バージョン情報AToolStripMenuItem");
                Assert.StartsWith("AboutBox1|", text);
                Assert.Contains("WMP「増殖」", text);
                Assert.Contains("1.0.0.0", text);
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndDisposesEveryPlayer()
        {
            // There is no using block, because the test checks disposal itself.
            TestForm1 f = Ui.Start("a.mp3", "b.mp3");
            AxWindowsMediaPlayer[] players = Ui.Players(Ui.Front(f));
            Ui.Menu(f, "終了XToolStripMenuItem");
            Assert.True(f.IsDisposed);
            Assert.True(players.All(p => p.IsDisposed));
        }
    }
}
