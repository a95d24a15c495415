/*
 * Main window that hosts a FrontUI media panel and routes user actions to it: menu commands, file
 * and text drag-and-drop, the start-up command line and WM_COPYDATA messages all end in FrontUI
 * calls such as AddURL, URL assignment or page changes. The form switches between three display
 * modes: paged single view, thumbnail view and MDI view. MDI is tracked by IsMdiContainer, and
 * thumbnail view by the text of the thumbnail menu item, which the ShowThumbnail and HideThumbnail
 * events change. Each mode hides and disables the menu items that do not apply to it. FrontUI
 * raises InvalidateRequest so the status label can be rebuilt for the current mode, and the status
 * strip paints the current URL beside that label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace WMP_増殖_
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared text layout for the status strip paint; EllipsisPath trims a long URL by cutting
        /// from the middle of the path, so its start and last segment stay visible.
        /// </summary>
        private StringFormat format;

        public Form1()
        {
            InitializeComponent();
            format = new StringFormat();
            format.Trimming = StringTrimming.EllipsisPath;
        }
        /// <summary>
        /// Handles WM_COPYDATA, the Windows message that carries a data block from another process.
        /// The lpData field is read as Base64 text, decoded to bytes, turned into a string with the
        /// system default encoding, and added as one entry. Every message, this one included, still
        /// goes on to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_COPYDATA = 0x4a;
            if (m.Msg == WM_COPYDATA)
            {
                // The form is held topmost while the entry is added and is released right after.
                TopMost = true;
                COPYDATASTRUCT cd = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                frontUI1.AddURL(Encoding.Default.GetString(Convert.FromBase64String(cd.lpData)));
                TopMost = false;
            }
            base.WndProc(ref m);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // The first element is the program path, so a length above 1 means at least one extra
            // argument; the whole array, path included, goes to Startup.
            string[] args = System.Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                frontUI1.Startup(args, this);
            }
            else
            {
                // With no arguments, FrontUI starts empty and the user is asked for one URL;
                // cancelling leaves URL unset.
                frontUI1.Startup(this);
                URLWindow form = new URLWindow("");
                form.ShowDialog();
                if (!form.Cancel)
                {
                    frontUI1.URL = form.URL;
                }
            }
            // Repaint so the strip shows the URL that was just set.
            statusStrip1.Invalidate();
        }

        private void Form1_MdiChildActivate(object sender, EventArgs e)
        {
            statusStrip1.Invalidate();
        }

        /// <summary>
        /// frontUI1 is disposed as soon as closing starts, before the form's own disposal; this
        /// handler never cancels the close.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            frontUI1.Dispose();
        }

        private void statusStrip1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Thumbnail mode is detected by the menu item text that frontUI1_ShowThumbnail
                // sets, and in that mode no URL is drawn. The text box starts 3 pixels right of
                // the page label and stops 15 pixels short of the strip's width: with the designer
                // sizes, a 121-pixel label on a 635-pixel strip, it runs from x 124 for 499
                // pixels. Errors while painting are swallowed, so a failed draw does not break the
                // paint cycle.
                if (!"サムネイル表示の終了(&S)".Equals(サムネイル表示ToolStripMenuItem.Text))
                {
                    e.Graphics.DrawString(
                        frontUI1.URL,
                        toolStripStatusLabel1.Font,
                        Brushes.Black,
                        new RectangleF(
                            toolStripStatusLabel1.Width + 3,
                            4.5F,
                            statusStrip1.Width - toolStripStatusLabel1.Width - 15,
                            13.0F),
                        format);
                }
            }
            catch { }
        }

        /// <summary>
        /// Accepts file lists and Unicode text, the same two formats _DragDrop reads; anything else
        /// shows the no-drop cursor. The form and frontUI1 both use this handler.
        /// </summary>
        private void _DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)
                || e.Data.GetDataPresent(DataFormats.UnicodeText))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void _DragDrop(object sender, DragEventArgs e)
        {
            TopMost = true;
            // A file list wins over text when a drag carries both; each path is added as its own
            // entry, in drop order.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files =
                    (string[])e.Data.GetData(DataFormats.FileDrop, false);
                if (files.Length > 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        frontUI1.AddURL(files[i]);
                    }
                }
            }
            else if (e.Data.GetDataPresent(DataFormats.UnicodeText))
            {
                // Dropped text is passed whole as a single URL, with no splitting on lines.
                string s = (string)e.Data.GetData(DataFormats.UnicodeText, false);
                frontUI1.AddURL(s);
            }
            TopMost = false;
        }

        private void 開くOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens pre-filled with the current URL; on cancel the current URL is kept.
            URLWindow form = new URLWindow(frontUI1.URL);
            form.ShowDialog();
            if (!form.Cancel)
            {
                frontUI1.URL = form.URL;
            }
        }

        private void たくさん開くMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only OK proceeds; the dialog allows multiple selection, and each chosen file is
            // added in the order FileNames returns.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string[] sFile = openFileDialog1.FileNames;
            for (int i = 0; i < sFile.Length; i++)
            {
                frontUI1.AddURL(sFile[i]);
            }
        }

        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 次のページToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler applies no bounds itself; the new value goes to the Page setter of
            // frontUI1 as is.
            frontUI1.Page++;
        }

        private void 前のページBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frontUI1.Page--;
        }

        private void サムネイル表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current label decides the direction: the default text starts thumbnail view and
            // any other text ends it. The label is changed only in the ShowThumbnail and
            // HideThumbnail handlers, so it flips only when frontUI1 raises those events.
            if ("サムネイル表示(&S)".Equals(サムネイル表示ToolStripMenuItem.Text))
            {
                frontUI1.ThumbView();
            }
            else
            {
                frontUI1.EndThumb();
            }
        }

        private void 再配置IToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frontUI1.RefreshLayout();
        }

        private void mDI表示MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Entering MDI: the paging and thumbnail items are hidden and disabled before the form
            // becomes an MDI container and frontUI1 switches view; after that, the arrange and
            // window-list menus appear. The label shows only the total, because paging does not
            // apply in this mode.
            if (!IsMdiContainer)
            {
                サムネイル表示ToolStripMenuItem.Visible = false;
                ページPToolStripMenuItem.Visible = false;
                次のページToolStripMenuItem.Visible = false;
                前のページBToolStripMenuItem.Visible = false;
                サムネイル表示ToolStripMenuItem.Enabled = false;
                ページPToolStripMenuItem.Enabled = false;
                次のページToolStripMenuItem.Enabled = false;
                前のページBToolStripMenuItem.Enabled = false;
                IsMdiContainer = true;
                frontUI1.MDIView();
                整列SToolStripMenuItem.Enabled = true;
                ウインドウリストWToolStripMenuItem.Enabled = true;
                整列SToolStripMenuItem.Visible = true;
                ウインドウリストWToolStripMenuItem.Visible = true;
                toolStripSeparator2.Visible = true;
                statusStrip1.Invalidate();
                mDI表示MToolStripMenuItem.Text = "SDI表示(&S)";
                toolStripStatusLabel1.Text = "MDI表示中    合計" + frontUI1.Maximum + "ページ";
                statusStrip1.Invalidate();
            }
            else
            {
                // Leaving MDI reverses these steps. frontUI1.SDIView runs while IsMdiContainer is
                // still true, and the label returns to a one-based page number, so Page 0 of 3
                // reads 1ページ 合計3ページ.
                ウインドウリストWToolStripMenuItem.Visible = false;
                整列SToolStripMenuItem.Visible = false;
                toolStripSeparator2.Visible = false;
                ウインドウリストWToolStripMenuItem.Enabled = false;
                整列SToolStripMenuItem.Enabled = false;
                frontUI1.SDIView();
                IsMdiContainer = false;
                サムネイル表示ToolStripMenuItem.Enabled = true;
                ページPToolStripMenuItem.Enabled = true;
                次のページToolStripMenuItem.Enabled = true;
                前のページBToolStripMenuItem.Enabled = true;
                サムネイル表示ToolStripMenuItem.Visible = true;
                ページPToolStripMenuItem.Visible = true;
                次のページToolStripMenuItem.Visible = true;
                前のページBToolStripMenuItem.Visible = true;
                mDI表示MToolStripMenuItem.Text = "MDI表示(&M)";
                toolStripStatusLabel1.Text = (frontUI1.Page + 1).ToString() + "ページ    合計" + frontUI1.Maximum + "ページ";
            }
        }

        private void アイコンの整列AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi is applied only while the form is an MDI container; each of the four
            // arrange handlers has this guard.
            if (IsMdiContainer)
            {
                this.LayoutMdi(System.Windows.Forms.MdiLayout.ArrangeIcons);
            }
        }

        private void 重ねて表示CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsMdiContainer)
            {
                this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
            }
        }

        private void 上下に並べて表示HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsMdiContainer)
            {
                this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
            }
        }

        private void 左右に並べて表示VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsMdiContainer)
            {
                this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
            }
        }

        private void すべて再生PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frontUI1.AllPlay();
        }

        private void すべて停止SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frontUI1.AllStop();
        }

        private void すべて一時停止PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frontUI1.AllPause();
        }

        private void 音量調整VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current volume and mute state. On OK, either AllMute is
            // called or the chosen value is passed on together with the dialog's Relativity flag.
            VolumeWindow form = new VolumeWindow(frontUI1.GetVolume(false), frontUI1.GetMuted());
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form.Mute)
                {
                    frontUI1.AllMute();
                }
                else
                {
                    frontUI1.SetVolume(form.Value, form.Relativity);
                }
            }
        }

        private void ループ再生LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked by the time Click fires, so the new state
            // is copied straight to frontUI1.
            frontUI1.LoopPlay = ループ再生LToolStripMenuItem.Checked;
        }

        private void ファイルの重複を許可ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as loop play: the already-toggled check state becomes
            // frontUI1.Repetition.
            frontUI1.Repetition = ファイルの重複を許可ToolStripMenuItem.Checked;
        }

        private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 form = new AboutBox1();
            form.ShowDialog();
        }

        /// <summary>
        /// Raised by frontUI1 when thumbnail view begins. The open, paging and MDI items are hidden
        /// and disabled, and the relayout item is shown. The thumbnail item's new text becomes the
        /// marker that the paint and InvalidateRequest handlers test for this mode.
        /// </summary>
        private void frontUI1_ShowThumbnail(object sender, EventArgs e)
        {
            開くOToolStripMenuItem.Visible = false;
            ページPToolStripMenuItem.Visible = false;
            次のページToolStripMenuItem.Visible = false;
            前のページBToolStripMenuItem.Visible = false;
            mDI表示MToolStripMenuItem.Visible = false;
            toolStripSeparator1.Visible = false;
            開くOToolStripMenuItem.Enabled = false;
            ページPToolStripMenuItem.Enabled = false;
            次のページToolStripMenuItem.Enabled = false;
            前のページBToolStripMenuItem.Enabled = false;
            mDI表示MToolStripMenuItem.Enabled = false;
            toolStripSeparator2.Visible = true;
            再配置IToolStripMenuItem.Enabled = true;
            再配置IToolStripMenuItem.Visible = true;
            サムネイル表示ToolStripMenuItem.Text = "サムネイル表示の終了(&S)";
            toolStripStatusLabel1.Text = "サムネイル表示中    合計:" + frontUI1.Maximum.ToString() + "ページ";
            statusStrip1.Invalidate();
        }

        /// <summary>
        /// Undoes the menu changes of frontUI1_ShowThumbnail, but the status label is left as it is
        /// for the next InvalidateRequest to rebuild.
        /// </summary>
        private void frontUI1_HideThumbnail(object sender, EventArgs e)
        {
            開くOToolStripMenuItem.Enabled = true;
            ページPToolStripMenuItem.Enabled = true;
            次のページToolStripMenuItem.Enabled = true;
            前のページBToolStripMenuItem.Enabled = true;
            mDI表示MToolStripMenuItem.Enabled = true;
            開くOToolStripMenuItem.Visible = true;
            ページPToolStripMenuItem.Visible = true;
            次のページToolStripMenuItem.Visible = true;
            前のページBToolStripMenuItem.Visible = true;
            mDI表示MToolStripMenuItem.Visible = true;
            toolStripSeparator1.Visible = true;
            toolStripSeparator2.Visible = false;
            再配置IToolStripMenuItem.Visible = false;
            再配置IToolStripMenuItem.Enabled = false;
            サムネイル表示ToolStripMenuItem.Text = "サムネイル表示(&S)";
        }

        private void frontUI1_InvalidateRequest(object sender, EventArgs e)
        {
            // Rebuilds the status label for the active mode, checked in this order: MDI first,
            // then paged view (detected by the default thumbnail text), and otherwise thumbnail
            // view. Paged view shows Page plus one, so Page 2 with Maximum 5 reads 3ページ 合計5ページ.
            if (IsMdiContainer)
            {
                toolStripStatusLabel1.Text = "MDI表示中    合計" + frontUI1.Maximum + "ページ";
                statusStrip1.Invalidate();
            }
            else if ("サムネイル表示(&S)".Equals(サムネイル表示ToolStripMenuItem.Text))
            {
                toolStripStatusLabel1.Text = (frontUI1.Page + 1).ToString() + "ページ    合計" + frontUI1.Maximum + "ページ";
                statusStrip1.Invalidate();
            }
            else
            {
                toolStripStatusLabel1.Text = "サムネイル表示中    合計:" + frontUI1.Maximum.ToString() + "ページ";
            }
        }
    }
}
