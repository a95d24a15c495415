namespace WMP_増殖_
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.たくさん開くMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ページPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.次のページToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前のページBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mDI表示MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.サムネイル表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.再配置IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.整列SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.アイコンの整列AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重ねて表示CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上下に並べて表示HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左右に並べて表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ウインドウリストWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて再生PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて停止SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて一時停止PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ループ再生LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ファイルの重複を許可ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frontUI1 = new WMP_増殖_.FrontUI();
            this.音量調整VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 489);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(635, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.statusStrip1_Paint);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabel1.Text = "1ページ    合計1ページ";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ページPToolStripMenuItem,
            this.表示VToolStripMenuItem,
            this.ウインドウリストWToolStripMenuItem,
            this.設定EToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.ウインドウリストWToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(635, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くOToolStripMenuItem,
            this.たくさん開くMToolStripMenuItem,
            this.toolStripSeparator1,
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 開くOToolStripMenuItem
            // 
            this.開くOToolStripMenuItem.Name = "開くOToolStripMenuItem";
            this.開くOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.開くOToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.開くOToolStripMenuItem.Text = "開く(&O)";
            this.開くOToolStripMenuItem.Click += new System.EventHandler(this.開くOToolStripMenuItem_Click);
            // 
            // たくさん開くMToolStripMenuItem
            // 
            this.たくさん開くMToolStripMenuItem.Name = "たくさん開くMToolStripMenuItem";
            this.たくさん開くMToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.たくさん開くMToolStripMenuItem.Text = "たくさん開く(&M)";
            this.たくさん開くMToolStripMenuItem.Click += new System.EventHandler(this.たくさん開くMToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // ページPToolStripMenuItem
            // 
            this.ページPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.次のページToolStripMenuItem,
            this.前のページBToolStripMenuItem});
            this.ページPToolStripMenuItem.Name = "ページPToolStripMenuItem";
            this.ページPToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.ページPToolStripMenuItem.Text = "ページ(&P)";
            // 
            // 次のページToolStripMenuItem
            // 
            this.次のページToolStripMenuItem.Name = "次のページToolStripMenuItem";
            this.次のページToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.次のページToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.次のページToolStripMenuItem.Text = "次のページ(&N)";
            this.次のページToolStripMenuItem.Click += new System.EventHandler(this.次のページToolStripMenuItem_Click);
            // 
            // 前のページBToolStripMenuItem
            // 
            this.前のページBToolStripMenuItem.Name = "前のページBToolStripMenuItem";
            this.前のページBToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.前のページBToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.前のページBToolStripMenuItem.Text = "前のページ(&R)";
            this.前のページBToolStripMenuItem.Click += new System.EventHandler(this.前のページBToolStripMenuItem_Click);
            // 
            // 表示VToolStripMenuItem
            // 
            this.表示VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mDI表示MToolStripMenuItem,
            this.サムネイル表示ToolStripMenuItem,
            this.toolStripSeparator2,
            this.再配置IToolStripMenuItem,
            this.整列SToolStripMenuItem});
            this.表示VToolStripMenuItem.Name = "表示VToolStripMenuItem";
            this.表示VToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.表示VToolStripMenuItem.Text = "表示(&V)";
            // 
            // mDI表示MToolStripMenuItem
            // 
            this.mDI表示MToolStripMenuItem.Name = "mDI表示MToolStripMenuItem";
            this.mDI表示MToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mDI表示MToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mDI表示MToolStripMenuItem.Text = "MDI表示(&M)";
            this.mDI表示MToolStripMenuItem.Click += new System.EventHandler(this.mDI表示MToolStripMenuItem_Click);
            // 
            // サムネイル表示ToolStripMenuItem
            // 
            this.サムネイル表示ToolStripMenuItem.Name = "サムネイル表示ToolStripMenuItem";
            this.サムネイル表示ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.サムネイル表示ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.サムネイル表示ToolStripMenuItem.Text = "サムネイル表示(&S)";
            this.サムネイル表示ToolStripMenuItem.Click += new System.EventHandler(this.サムネイル表示ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // 再配置IToolStripMenuItem
            // 
            this.再配置IToolStripMenuItem.Enabled = false;
            this.再配置IToolStripMenuItem.Name = "再配置IToolStripMenuItem";
            this.再配置IToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.再配置IToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.再配置IToolStripMenuItem.Text = "再配置(&I)";
            this.再配置IToolStripMenuItem.Visible = false;
            this.再配置IToolStripMenuItem.Click += new System.EventHandler(this.再配置IToolStripMenuItem_Click);
            // 
            // 整列SToolStripMenuItem
            // 
            this.整列SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.アイコンの整列AToolStripMenuItem,
            this.重ねて表示CToolStripMenuItem,
            this.上下に並べて表示HToolStripMenuItem,
            this.左右に並べて表示VToolStripMenuItem});
            this.整列SToolStripMenuItem.Enabled = false;
            this.整列SToolStripMenuItem.Name = "整列SToolStripMenuItem";
            this.整列SToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.整列SToolStripMenuItem.Text = "整列(&S)";
            this.整列SToolStripMenuItem.Visible = false;
            // 
            // アイコンの整列AToolStripMenuItem
            // 
            this.アイコンの整列AToolStripMenuItem.Name = "アイコンの整列AToolStripMenuItem";
            this.アイコンの整列AToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.アイコンの整列AToolStripMenuItem.Text = " アイコンの整列(&A)";
            this.アイコンの整列AToolStripMenuItem.Click += new System.EventHandler(this.アイコンの整列AToolStripMenuItem_Click);
            // 
            // 重ねて表示CToolStripMenuItem
            // 
            this.重ねて表示CToolStripMenuItem.Name = "重ねて表示CToolStripMenuItem";
            this.重ねて表示CToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.重ねて表示CToolStripMenuItem.Text = "重ねて表示(&C)";
            this.重ねて表示CToolStripMenuItem.Click += new System.EventHandler(this.重ねて表示CToolStripMenuItem_Click);
            // 
            // 上下に並べて表示HToolStripMenuItem
            // 
            this.上下に並べて表示HToolStripMenuItem.Name = "上下に並べて表示HToolStripMenuItem";
            this.上下に並べて表示HToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.上下に並べて表示HToolStripMenuItem.Text = "上下に並べて表示(&H)";
            this.上下に並べて表示HToolStripMenuItem.Click += new System.EventHandler(this.上下に並べて表示HToolStripMenuItem_Click);
            // 
            // 左右に並べて表示VToolStripMenuItem
            // 
            this.左右に並べて表示VToolStripMenuItem.Name = "左右に並べて表示VToolStripMenuItem";
            this.左右に並べて表示VToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.左右に並べて表示VToolStripMenuItem.Text = "左右に並べて表示(&V)";
            this.左右に並べて表示VToolStripMenuItem.Click += new System.EventHandler(this.左右に並べて表示VToolStripMenuItem_Click);
            // 
            // ウインドウリストWToolStripMenuItem
            // 
            this.ウインドウリストWToolStripMenuItem.Enabled = false;
            this.ウインドウリストWToolStripMenuItem.Name = "ウインドウリストWToolStripMenuItem";
            this.ウインドウリストWToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.ウインドウリストWToolStripMenuItem.Text = "ウインドウリスト(&W)";
            this.ウインドウリストWToolStripMenuItem.Visible = false;
            // 
            // 設定EToolStripMenuItem
            // 
            this.設定EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.すべて再生PToolStripMenuItem,
            this.すべて停止SToolStripMenuItem,
            this.すべて一時停止PToolStripMenuItem,
            this.音量調整VToolStripMenuItem,
            this.toolStripSeparator3,
            this.ループ再生LToolStripMenuItem,
            this.ファイルの重複を許可ToolStripMenuItem});
            this.設定EToolStripMenuItem.Name = "設定EToolStripMenuItem";
            this.設定EToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.設定EToolStripMenuItem.Text = "動作(&O)";
            // 
            // すべて再生PToolStripMenuItem
            // 
            this.すべて再生PToolStripMenuItem.Name = "すべて再生PToolStripMenuItem";
            this.すべて再生PToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.すべて再生PToolStripMenuItem.Text = "すべて再生(&S)";
            this.すべて再生PToolStripMenuItem.Click += new System.EventHandler(this.すべて再生PToolStripMenuItem_Click);
            // 
            // すべて停止SToolStripMenuItem
            // 
            this.すべて停止SToolStripMenuItem.Name = "すべて停止SToolStripMenuItem";
            this.すべて停止SToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.すべて停止SToolStripMenuItem.Text = "すべて停止(&S)";
            this.すべて停止SToolStripMenuItem.Click += new System.EventHandler(this.すべて停止SToolStripMenuItem_Click);
            // 
            // すべて一時停止PToolStripMenuItem
            // 
            this.すべて一時停止PToolStripMenuItem.Name = "すべて一時停止PToolStripMenuItem";
            this.すべて一時停止PToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.すべて一時停止PToolStripMenuItem.Text = "すべて一時停止(&P)";
            this.すべて一時停止PToolStripMenuItem.Click += new System.EventHandler(this.すべて一時停止PToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(184, 6);
            // 
            // ループ再生LToolStripMenuItem
            // 
            this.ループ再生LToolStripMenuItem.CheckOnClick = true;
            this.ループ再生LToolStripMenuItem.Name = "ループ再生LToolStripMenuItem";
            this.ループ再生LToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.ループ再生LToolStripMenuItem.Text = "ループ再生(&L)";
            this.ループ再生LToolStripMenuItem.Click += new System.EventHandler(this.ループ再生LToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報AToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.ヘルプHToolStripMenuItem.Text = "About(&H)";
            // 
            // バージョン情報AToolStripMenuItem
            // 
            this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            this.バージョン情報AToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "WMPで開ける物全部|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // ファイルの重複を許可ToolStripMenuItem
            // 
            this.ファイルの重複を許可ToolStripMenuItem.CheckOnClick = true;
            this.ファイルの重複を許可ToolStripMenuItem.Name = "ファイルの重複を許可ToolStripMenuItem";
            this.ファイルの重複を許可ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.ファイルの重複を許可ToolStripMenuItem.Text = "ファイルの重複を許可(&R)";
            this.ファイルの重複を許可ToolStripMenuItem.Click += new System.EventHandler(this.ファイルの重複を許可ToolStripMenuItem_Click);
            // 
            // frontUI1
            // 
            this.frontUI1.AllowDrop = true;
            this.frontUI1.BackColor = System.Drawing.Color.Black;
            this.frontUI1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frontUI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frontUI1.Location = new System.Drawing.Point(0, 24);
            this.frontUI1.LoopPlay = false;
            this.frontUI1.Name = "frontUI1";
            this.frontUI1.Page = 0;
            this.frontUI1.Repetition = false;
            this.frontUI1.Size = new System.Drawing.Size(635, 465);
            this.frontUI1.TabIndex = 2;
            this.frontUI1.URL = "";
            this.frontUI1.InvalidateRequest += new System.EventHandler(this.frontUI1_InvalidateRequest);
            this.frontUI1.ShowThumbnail += new System.EventHandler(this.frontUI1_ShowThumbnail);
            this.frontUI1.DragDrop += new System.Windows.Forms.DragEventHandler(this._DragDrop);
            this.frontUI1.DragEnter += new System.Windows.Forms.DragEventHandler(this._DragEnter);
            this.frontUI1.HideThumbnail += new System.EventHandler(this.frontUI1_HideThumbnail);
            // 
            // 音量調整VToolStripMenuItem
            // 
            this.音量調整VToolStripMenuItem.Name = "音量調整VToolStripMenuItem";
            this.音量調整VToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.音量調整VToolStripMenuItem.Text = "音量調整(&V)";
            this.音量調整VToolStripMenuItem.Click += new System.EventHandler(this.音量調整VToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(635, 511);
            this.Controls.Add(this.frontUI1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "WMP「増殖」";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this._DragDrop);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.MdiChildActivate += new System.EventHandler(this.Form1_MdiChildActivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this._DragEnter);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くOToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ページPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 次のページToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 前のページBToolStripMenuItem;
        private FrontUI frontUI1;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem たくさん開くMToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 表示VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 整列SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem アイコンの整列AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重ねて表示CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上下に並べて表示HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 左右に並べて表示VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ウインドウリストWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem サムネイル表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 再配置IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mDI表示MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ループ再生LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべて再生PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべて停止SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべて一時停止PToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ファイルの重複を許可ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 音量調整VToolStripMenuItem;
    }
}
