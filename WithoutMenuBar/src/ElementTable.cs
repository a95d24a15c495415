/*
 * Lays out player controls as a scrollable grid of tiles, four per row, under a header strip that
 * shows a URL. Each tile is a Panel a quarter of the control's width wide, at a 4:3 ratio. Add
 * places one new tile at the running position, while RefreshLayout and the SizeChanged handler
 * recompute every tile from the top left. All three share the column counter, the next position
 * and the tile list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WMP_増殖_
{
	public class ElementTable : UserControl
	{
		/// <summary>
		/// Tiles already placed in the current row before the one being laid out; once it passes 2
		/// the row wraps.
		/// </summary>
		private int column;
		/// <summary>
		/// Set after Add has first seen the vertical scroll bar, so its extra relayout runs once.
		/// </summary>
		private bool scrolbar = false;
		private string url = "";
		/// <summary>
		/// Top-left of the next tile, in panel1's display coordinates.
		/// </summary>
		private Point position = new Point(0, 0);
		private Font font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
		/// <summary>
		/// EllipsisPath shortens a long URL from its middle, keeping as much of the last
		/// slash-delimited segment as fits.
		/// </summary>
		private StringFormat format = new StringFormat();

		/// <summary>
		/// Tile panels in insertion order; the indexed loops in the layout methods expect
		/// panel1.Controls to hold these panels in this same order.
		/// </summary>
		private List<Control> panelList = new List<Control>();

		public ElementTable()
		{
			InitializeComponent();
			format.Trimming = StringTrimming.EllipsisPath;
		}

		public string Text
		{
			get { return this.url; }
			set
			{
				url = value;
				// The header strip is transparent, so invalidating it repaints the area where
				// ElementTable_Paint draws this URL.
				pictureBox1.Invalidate();
			}
		}

		public void Add(WMPElement element)
		{
			panel1.Controls.Add(new Panel());

			// 18 pixels are taken off while the scroll bar shows. At Width 357 with no bar, w = 89
			// and h = 1071/16 = 66; with the bar, w = 339/4 = 84 and h = 63.
			int w = 0, h = 0;
			if (panel1.VerticalScroll.Visible)
			{
				w = (this.Width - 18) / 4;
				h = (this.Width - 18) * 3 / 16;
			}
			else
			{
				w = this.Width / 4;
				h = this.Width * 3 / 16;
			}

			panel1.Controls[panel1.Controls.Count - 1].Size = new Size(w, h);
			panel1.Controls[panel1.Controls.Count - 1].Location = position;
			panel1.Controls[panel1.Controls.Count - 1].Controls.Add(element);

			panelList.Add(panel1.Controls[panel1.Controls.Count - 1]);

			// Column 0, 1 and 2 move X right; at 3 the row wraps, so each row holds four tiles.
			if (column > 2)
			{
				this.column = 0;
				position.Y += panel1.Controls[panel1.Controls.Count - 1].Height;
				position.X = 0;
			}
			else
			{
				this.column++;
				position.X += panel1.Controls[panel1.Controls.Count - 1].Width;
			}

			if (!scrolbar && panel1.VerticalScroll.Visible)
			{
				// The scroll bar narrows the usable width, so every tile is resized once to fit
				// it.
				this.OnSizeChanged(System.EventArgs.Empty);
				scrolbar = true;
			}
		}

		public void RefreshLayout()
		{
			panel1.SuspendLayout();
			this.column = 0;
			position = new Point();

			int w = 0, h = 0;
			if (panel1.VerticalScroll.Visible)
			{
				w = (this.Width - 18) / 4;
				h = (this.Width - 18) * 3 / 16;
			}
			else
			{
				w = this.Width / 4;
				h = this.Width * 3 / 16;
			}

			// Removing and re-adding all tiles makes panel1.Controls[i] match panelList[i] for the
			// indexed loop below.
			for (int j = 0; j < panelList.Count; j++)
			{
				panel1.Controls.Remove(panelList[j]);
			}
			panel1.ResumeLayout();
			panel1.SuspendLayout();

			for (int i = 0; i < panelList.Count; i++)
			{
				panel1.Controls.Add(panelList[i]);
				panel1.Controls[i].Size = new Size(w, h);
				panel1.Controls[i].Location = position;

				if (column > 2)
				{
					this.column = 0;
					position.Y += panel1.Controls[i].Height;
					position.X = 0;
				}
				else
				{
					this.column++;
					position.X += panel1.Controls[i].Width;
				}
			}
			panel1.ResumeLayout();
		}
		
		#region イベントハンドラ
		private void ElementTable_Paint(object sender, PaintEventArgs e)
		{
			if (this.Visible)
			{
				e.Graphics.DrawString(url, font, System.Drawing.Brushes.White,
					new RectangleF(2, 1, pictureBox1.Width - 4, 16), format);
			}
		}

		private void ElementTable_SizeChanged(object sender, EventArgs e)
		{
			// Locations in an AutoScroll panel are offset by the current scroll, so scrolling back
			// to the first tile lets the layout start at (0,0).
			if (scrolbar && panel1.VerticalScroll.Value > 0)
			{
				panel1.ScrollControlIntoView(panel1.Controls[0]);
			}

			panel1.SuspendLayout();
			this.column = 0;
			position = new Point();

			int w = 0, h = 0;
			if (panel1.VerticalScroll.Visible)
			{
				w = (this.Width - 18) / 4;
				h = (this.Width - 18) * 3 / 16;
			}
			else
			{
				w = this.Width / 4;
				h = this.Width * 3 / 16;
			}

			for (int i = 0; i < panelList.Count; i++)
			{
				panel1.Controls[i].Size = new Size(w, h);
				panel1.Controls[i].Location = position;

				if (column > 2)
				{
					this.column = 0;
					position.Y += panel1.Controls[i].Height;
					position.X = 0;
				}
				else
				{
					this.column++;
					position.X += panel1.Controls[i].Width;
				}
			}
			panel1.ResumeLayout();

			// If tiles still overflow sideways, RefreshLayout rebuilds the child order and lays
			// them out again.
			if (panel1.HorizontalScroll.Visible)
			{
				RefreshLayout();
			}
		}
		#endregion

		#region ぐちゃぐちゃ領域
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(357, 18);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 18);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(357, 288);
			this.panel1.TabIndex = 1;
			// 
			// ElementTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.DoubleBuffered = true;
			this.Name = "ElementTable";
			this.Size = new System.Drawing.Size(357, 306);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ElementTable_Paint);
			this.SizeChanged += new System.EventHandler(this.ElementTable_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private IContainer components;
		#endregion
	}
}
