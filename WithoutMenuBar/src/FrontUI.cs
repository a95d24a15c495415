/*
 * Holds a list of media player elements and shows them in one of three modes. In page mode one
 * element fills the control and Page switches between them. In thumbnail mode all elements sit in
 * an ElementTable grid. In MDI mode each element lives in its own child form of the main form.
 * Moving between modes reparents the same element objects, so ElementList, the page count and, in
 * MDI mode, FormChildren must stay aligned index for index. Startup must run before the MDI paths,
 * since they use the stored main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WMP_増殖_
{
	public class FrontUI : UserControl
	{
		private List<WMPElement> ElementList = new List<WMPElement>();
		private ElementTable elementTable1;
		/// <summary>
		/// Child forms in MDI mode; entry i hosts ElementList[i], and f_FormClosed removes from
		/// both lists at the same index.
		/// </summary>
		private List<Form> FormChildren = new List<Form>();

		private Form1 form;

		/// <summary>
		/// Num of the element last clicked in the thumbnail grid.
		/// </summary>
		private int selected;
		private int page;
		/// <summary>
		/// Element count used by the bulk loops; new elements are appended at this index.
		/// </summary>
		private int pages = 1;
		/// <summary>
		/// Changed only when a show or hide handler is attached.
		/// </summary>
		private bool thumbnail;
		private bool mdi;
		private bool loopplay;
		private bool repetition;

        private event EventHandler invalidateRequestHandler;
        public event EventHandler InvalidateRequest { add { this.invalidateRequestHandler += value; } remove { this.invalidateRequestHandler -= value; } }

		private event EventHandler showThumbnailHandler;
		public event EventHandler ShowThumbnail { add { this.showThumbnailHandler += value; } remove { this.showThumbnailHandler -= value; } }

		private event EventHandler hideThumbnailHandler;
		public event EventHandler HideThumbnail { add { this.hideThumbnailHandler += value; } remove { this.hideThumbnailHandler -= value; } }

		public FrontUI()
		{
			InitializeComponent();

			ElementList.Add(new WMPElement());
			ElementList[0].Dock = System.Windows.Forms.DockStyle.Fill;
			ElementList[0].Num = 0;
			ElementList[0].Click += new System.EventHandler(FrontUI_Click);
			ElementList[0].DoubleClick += new System.EventHandler(FrontUI_DoubleClick);
			this.Controls.Add(ElementList[0]);
			ElementList[0].Visible = true;

			this.OnInvalidateRequest();
		}

		#region プロパティ

		public int Page
		{
			get { return this.page; }
			set
			{
				// Any value at or past the end appends just one element at the end and asks for
				// its URL. With pages = 3, Page = 5 creates element 3 and makes pages 4.
				if (value > -1)
				{
					this.ElementList[this.page].Visible = false;
					if (this.pages > value)
					{
						this.page = value;
						this.ElementList[this.page].Visible = true;
					}
					else
					{
						this.ElementList.Add(new WMPElement());
						this.page = this.pages;
						this.pages++;
						this.ElementList[this.page].Dock = System.Windows.Forms.DockStyle.Fill;
						this.ElementList[this.page].Num = this.page;
						this.ElementList[this.page].Click += new System.EventHandler(FrontUI_Click);
						this.ElementList[this.page].DoubleClick += new System.EventHandler(FrontUI_DoubleClick);
						this.Controls.Add(this.ElementList[this.page]);
						this.ElementList[this.page].Loop = loopplay;
						this.ElementList[this.page].Visible = true;

						URLWindow f = new URLWindow("");
						f.ShowDialog();
						if (!f.Cancel)
						{
							ElementList[this.page].URL = f.URL;
						}
					}
				}
				else
				{
					// Negative values go back to the first element.
					this.ElementList[this.page].Visible = false;
					this.page = 0;
					this.ElementList[this.page].Visible = true;
				}

				this.OnInvalidateRequest();
			}
		}
		public int Maximum { get { return this.pages; } }

		public string URL
		{
			set
			{
				if (!mdi)
				{
					this.ElementList[this.page].URL = value;
				}
				else
				{
					// In MDI mode the active child's first control is taken as its element, and
					// the child's title is read back as the URL.
					WMPElement load = (WMPElement)form.ActiveMdiChild.Controls[0];
					load.URL = value;
					form.ActiveMdiChild.Text = value;
				}
				
				this.OnInvalidateRequest();
			}
			get
			{
				if (!mdi)
				{
					return this.ElementList[this.page].URL;
				}
				else
				{
					return form.ActiveMdiChild.Text;
				}
			}
		}

		public bool LoopPlay
		{
			set
			{
				loopplay = value;
				// Only the first pages elements are updated; elements made later copy loopplay
				// when they are created.
				for (int i = 0; i < pages; i++)
				{
					ElementList[i].Loop = value;
				}
			}
			get { return this.loopplay; }
		}

		public bool Repetition
		{
			set { this.repetition = value; }
			get { return this.repetition; }
		}
		#endregion

		#region イベント発生

		protected void OnInvalidateRequest()
		{
			if (this.invalidateRequestHandler != null)
			{
                this.invalidateRequestHandler(this, EventArgs.Empty);
			}
		}

		protected void OnShowThumbnail()
		{
			if (this.showThumbnailHandler != null)
			{
                this.showThumbnailHandler(this, EventArgs.Empty);
				this.thumbnail = true;
			}
		}

		protected void OnHideThumbnail()
		{
			if (this.hideThumbnailHandler != null)
			{
                this.hideThumbnailHandler(this, EventArgs.Empty);
				this.thumbnail = false;
			}
		}
		#endregion

		#region メソッド

		public void Startup(Form1 f)
		{
			form = f;
		}

		public void Startup(String[] urls, Form1 f)
		{
			form = f;

			List<String> newurls = new List<String>();
			// Index 0 is skipped and repeats are dropped, keeping first occurrences. An input of
			// {x, a, b, a} becomes {a, b}: element 0 gets a, a hidden element 1 gets b, and pages
			// becomes 2. At least one entry after the first is needed.
			for (int i = 1; i < urls.Length; i++)
			{
				if (!newurls.Contains(urls[i])) { newurls.Add(urls[i]); }
			}
			urls = newurls.ToArray();

			ElementList[0].URL = urls[0];
			for (int i = 1; i < urls.Length; i++)
			{
				ElementList.Add(new WMPElement());
				ElementList[i].Dock = System.Windows.Forms.DockStyle.Fill;
				ElementList[i].Num = i;
				ElementList[i].Click += new System.EventHandler(FrontUI_Click);
				ElementList[i].DoubleClick += new System.EventHandler(FrontUI_DoubleClick);
				ElementList[i].Visible = false;
				this.Controls.Add(ElementList[i]);
				ElementList[i].URL = urls[i];
				this.pages++;
			}

			this.OnInvalidateRequest();
		}

		public void AddURL(string url)
		{
			// When repetition is allowed, the duplicate check is skipped.
			AddURL(url, !repetition);
		}

		public void AddURL(string url, bool check)
		{
			bool found = false;
			if (check)
			{
				for (int i = 0; i < ElementList.Count; i++ )
				{
					if (url.Equals(ElementList[i].URL))
					{
						found = true;
						// In thumbnail mode only the page index moves, since the grid shows
						// everything; in MDI mode a match changes nothing.
						if (thumbnail)
						{
							this.page = i;
							break;
						}
						else
						{
							if (mdi) { break; }
							Page = i;
							break;
						}
					}
				}
			}

			if (!found) {
				if (!mdi)
				{
					// An empty current element is filled in place rather than creating a new one.
					if (String.IsNullOrEmpty(this.ElementList[this.page].URL))//割り込める空き領域を発見
					{
						ElementList[this.page].URL = url;
						if (thumbnail && selected == this.page)
						{
							this.elementTable1.Text = ElementList[this.page].URL;
						}
					}
					else
					{
						// The new element lands at index pages, which relies on ElementList.Count
						// equaling pages here.
						ElementList.Add(new WMPElement());
						ElementList[this.pages].Dock = System.Windows.Forms.DockStyle.Fill;
						ElementList[this.pages].Num = this.pages;
						ElementList[this.pages].Click += new System.EventHandler(FrontUI_Click);
						ElementList[this.pages].DoubleClick += new System.EventHandler(FrontUI_DoubleClick);
						ElementList[this.pages].Loop = loopplay;

						if (thumbnail)
						{
							ElementList[this.pages].Visible = true;
							this.elementTable1.Add(ElementList[this.pages]);
							ElementList[this.pages].URL = url;
							this.pages++;
						}
						else
						{
							ElementList[this.pages].Visible = false;
							this.Controls.Add(ElementList[this.pages]);
							ElementList[this.pages].URL = url;
							this.pages++;
							// The element is added hidden, then Page hides the old page and shows
							// this one.
							Page = pages - 1;
						}
					}
				}
				else
				{
					// An untitled active child is reused; otherwise a new child form is created
					// and tracked in FormChildren.
					if (String.IsNullOrEmpty(form.ActiveMdiChild.Text))
					{
						WMPElement load = (WMPElement)form.ActiveMdiChild.Controls[0];
						load.URL = url;
						form.ActiveMdiChild.Text = url;
					}
					else
					{
						ElementList.Add(new WMPElement());
						ElementList[this.pages].Dock = System.Windows.Forms.DockStyle.Fill;
						ElementList[this.pages].Num = this.pages;
						ElementList[this.pages].URL = url;
						ElementList[this.pages].Click += new System.EventHandler(FrontUI_Click);
						ElementList[this.pages].DoubleClick += new System.EventHandler(FrontUI_DoubleClick);
						ElementList[pages].Loop = loopplay;
						ElementList[pages].Visible = true;
						Form f = new Form();
						ElementList[pages].Visible = true;
						f.Controls.Add(ElementList[pages]);
						f.MdiParent = form;
						f.ShowIcon = false;
						f.Text = url;
						f.FormClosed += new FormClosedEventHandler(f_FormClosed);
						f.Show();
						FormChildren.Add(f);
						this.pages++;
					}
				}
			}

			this.OnInvalidateRequest();
		}

		public void ThumbView()
		{
			for (int i = 0; i < ElementList.Count; i++)
			{
				ElementList[i].Visible = true;
				// Adding an element to a tile moves it out of this control, since a control has
				// one parent.
				elementTable1.Add(ElementList[i]);
			}
			this.elementTable1.Visible = true;

			this.OnShowThumbnail();
		}

		public void EndThumb()
		{
			for (int i = 0; i < ElementList.Count; i++)
			{
				ElementList[i].Visible = false;
				ElementList[i].Dock = System.Windows.Forms.DockStyle.Fill;
				// Adding each element back here takes it out of its grid tile.
				this.Controls.Add(ElementList[i]);
			}

			this.Controls.Remove(elementTable1);
			// The used grid is swapped for a fresh hidden one, so the next ThumbView starts with
			// no tiles.
			this.elementTable1 = new ElementTable();
			this.elementTable1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementTable1.Visible = false;
			this.Controls.Add(elementTable1);

			// Shows the current page again after all elements were hidden above.
			Page = page;
			this.OnHideThumbnail();
			this.OnInvalidateRequest();
		}

		public void RefreshLayout()
		{
			if (thumbnail)
			{
				elementTable1.RefreshLayout();
			}
		}

		public void MDIView()
		{
			for (int i = 0; i < ElementList.Count; i++)
			{
				Form newChild = new Form();
				ElementList[i].Visible = true;
				newChild.Controls.Add(ElementList[i]);
				newChild.MdiParent = form;
				newChild.Text = ElementList[i].URL;
				newChild.ShowIcon = false;
				newChild.FormClosed += new FormClosedEventHandler(f_FormClosed);
				newChild.Show();
				FormChildren.Add(newChild);
			}

			this.Visible = false;
			this.mdi = true;

			this.OnInvalidateRequest();
		}

		public void SDIView()
		{
			this.Visible = true;
			this.mdi = false;
			// Reads the active child before its form is closed; its position becomes the page to
			// show.
			this.page = FormChildren.IndexOf(form.ActiveMdiChild);

			// mdi is already false, so the FormClosed handler ignores these closes and leaves
			// ElementList intact.
			for (int i = 0; i < FormChildren.Count; i++)
			{
				ElementList[i].Num = i;
				ElementList[i].Visible = false;
				this.Controls.Add(ElementList[i]);
				FormChildren[i].Close();
			}

			FormChildren = new List<Form>();

			Page = page;
			// Recounted after the move, because closing children in MDI mode may have removed
			// elements.
			pages = ElementList.Count;

			this.OnInvalidateRequest();
		}

		public void AllPlay()
		{
			for (int i = 0; i < pages; i++)
			{
				ElementList[i].Play();
			}
		}

		public void AllPause()
		{
			for (int i = 0; i < pages; i++)
			{
				ElementList[i].Pause();
			}
		}

		public void AllStop()
		{
			for (int i = 0; i < pages; i++)
			{
				ElementList[i].Stop();
			}
		}

		public void AllMute()
		{
			for (int i = 0; i < pages; i++)
			{
				ElementList[i].Mute = true;
			}
		}

		public bool GetMuted()
		{
			// True only if every element is muted; with no elements it stays true.
			bool mute = true;

			for (int i = 0; i < pages; i++)
			{
				mute &= ElementList[i].Mute;
			}

			return mute;
		}

		public int GetVolume(bool max)
		{
			if (max)
			{
				// Starts at 0 and stops early at 100. Volumes 30 and 70 give 70, or 30 for the
				// minimum below, which starts at 100 and stops at 0.
				int maxvol = 0;

				for (int i = 0; i < pages; i++)
				{
					maxvol = Math.Max(maxvol, ElementList[i].Volume);
					if (maxvol == 100)
					{
						return 100;
					}
				}

				return maxvol;
			}

			int minvol = 100;
			for (int i = 0; i < pages; i++)
			{
				minvol = Math.Min(minvol, ElementList[i].Volume);
				if (minvol == 0)
				{
					return 0;
				}
			}

			return minvol;
		}

		public void SetVolume(int value, bool relativity)
		{
			if (relativity)
			{
				for (int i = 0; i < pages; i++)
				{
					// Relative mode adds value to each element's own volume instead of setting
					// them all equal.
					ElementList[i].Volume += value;
				}
			}
			else
			{
				for (int i = 0; i < pages; i++)
				{
					ElementList[i].Volume = value;
				}
			}
		}

        public void Dispose()
		{
            if (mdi)
			{
				// Brings elements back from the child forms before they are disposed.
				SDIView();
            }
            foreach (WMPElement Element in ElementList)
            {
                Element.Dispose();
            }
            base.Dispose();
        }
        #endregion

		#region イベントハンドラ
		private void FrontUI_Click(object sender, EventArgs e)
		{
			// Clicks only matter while the grid is shown: the header shows the clicked URL and
			// selected records its Num.
			if (elementTable1.Visible)
			{
				elementTable1.Text = ((WMPElement)sender).URL;
				selected = ((WMPElement)sender).Num;
			}
		}

		private void FrontUI_DoubleClick(object sender, EventArgs e)
		{
			// Leaves the grid as EndThumb does, but opens the double-clicked element's page.
			if (elementTable1.Visible)
			{
				for (int i = 0; i < ElementList.Count; i++)
				{
					ElementList[i].Visible = false;
					ElementList[i].Dock = System.Windows.Forms.DockStyle.Fill;
					this.Controls.Add(ElementList[i]);
				}

				this.Controls.Remove(elementTable1);
				this.elementTable1 = new ElementTable();
				this.elementTable1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.elementTable1.Visible = false;
				this.Controls.Add(elementTable1);

				Page = ((WMPElement)sender).Num;
				this.OnHideThumbnail();
				this.OnInvalidateRequest(); 
			}
		}

		private void f_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (mdi)
			{
				Form f = (Form)sender;
				// The form's index in FormChildren gives the element to drop, keeping both lists
				// aligned.
				ElementList.RemoveAt(FormChildren.IndexOf(f));
				FormChildren.Remove(f);
				f.Dispose();
				pages--;
				// When the last child closes, a fresh empty child is opened so MDI mode always has
				// an active child for URL and AddURL.
				if (FormChildren.Count <= 0)
				{
					ElementList.Add(new WMPElement());
					ElementList[pages].Dock = System.Windows.Forms.DockStyle.Fill;
					ElementList[pages].Num = this.pages;
					ElementList[pages].Click += new System.EventHandler(FrontUI_Click);
					ElementList[pages].DoubleClick += new System.EventHandler(FrontUI_DoubleClick);
					ElementList[pages].Loop = loopplay;
					ElementList[pages].Visible = true;
					Form newChild = new Form();
					ElementList[pages].Visible = true;
					newChild.Controls.Add(ElementList[pages]);
					newChild.MdiParent = form;
					newChild.ShowIcon = false;
					newChild.FormClosed += new FormClosedEventHandler(f_FormClosed);
					newChild.Show();
					FormChildren.Add(newChild);
					pages++;
				}
				this.OnInvalidateRequest(); 
			}
		}
		#endregion

		#region Microsoftが自動的に行ったもの
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.elementTable1 = new WMP_増殖_.ElementTable();
			this.SuspendLayout();
			// 
			// elementTable1
			// 
			this.elementTable1.BackColor = System.Drawing.Color.Black;
			this.elementTable1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementTable1.Location = new System.Drawing.Point(0, 0);
			this.elementTable1.Name = "elementTable1";
			this.elementTable1.Size = new System.Drawing.Size(409, 339);
			this.elementTable1.TabIndex = 0;
			this.elementTable1.Visible = false;
			// 
			// FrontUI
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.elementTable1);
			this.DoubleBuffered = true;
			this.Name = "FrontUI";
			this.Size = new System.Drawing.Size(409, 339);
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		#endregion
	}
}
