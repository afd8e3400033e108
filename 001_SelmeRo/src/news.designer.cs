using System;
using System.Windows.Forms;
using System.Data;
using selmero;
using dbAutoTrack;
using System.Drawing;
using Janus.Windows.GridEX;
using System.IO;
using System.Diagnostics;


namespace selmero
{ 
	public class news : Form
    {
        private System.ComponentModel.IContainer components;      
        private Janus.Windows.EditControls.UIGroupBox newsbox;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private PictureBox logo;
        private GridEX newslist;
        private WebBrowser newsbrowser;

		public news()
		{
			InitializeComponent();

            newslist.SelectionChanged += new EventHandler(newslist_SelectionChanged);
            newsbrowser.NewWindow += new System.ComponentModel.CancelEventHandler(newsbrowser_NewWindow);
            this.FormClosed += new FormClosedEventHandler(news_FormClosed);

		}

        void news_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainfrm.nfrm = null;
        }

        void newsbrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }


        public void loadnews()
        {
            newslist.SelectedInactiveFormatStyle.BackColor = newslist.SelectedFormatStyle.BackColor;
            newslist.SelectedInactiveFormatStyle.ForeColor = newslist.SelectedFormatStyle.ForeColor;
            newslist.ColumnHeaders = InheritableBoolean.True;
            newslist.BoundMode = BoundMode.Unbound;
            newslist.ClearItems();
            newslist.ResetComponentSettings();
            newslist.RootTable.Columns.Clear();
            newslist.GroupByBoxVisible = false;
            newslist.ColumnAutoResize = true;
            newslist.HideSelection = HideSelection.Highlight;

            // Add DATE column
            newslist.RootTable.Columns.Add("DATE");
            GridEXColumn colDATE = newslist.RootTable.Columns["DATE"];
            colDATE.Caption = "Date Published";
            colDATE.Visible = true;
            colDATE.Selectable = false;
            // Add TITLE column
            newslist.RootTable.Columns.Add("TITLE");
            GridEXColumn colTITLE = newslist.RootTable.Columns["TITLE"];
            colTITLE.Visible = true;
            colTITLE.Caption = "Headline";
            colTITLE.Selectable = false;
            newslist.RootTable.Columns.Add("LINK");
            GridEXColumn colLINK = newslist.RootTable.Columns["LINK"];
            colLINK.Visible = false;
            colLINK.Selectable = false;
            
            newslist.RootTable.SortKeys.Add("DATE", Janus.Windows.GridEX.SortOrder.Descending);
            Argotic.Common.SyndicationResourceLoadSettings options = new Argotic.Common.SyndicationResourceLoadSettings();
            options.RetrievalLimit = 10;
            Uri newsurisource = new Uri(this.Tag.ToString());
            logo.Image = null;

            Argotic.Syndication.RssFeed rss = null;
            try
            {
                rss = Argotic.Syndication.RssFeed.Create(newsurisource, options);
            }
            catch (Exception)
            {
                MessageBox.Show("An error has occurred while attempting to retrieve the information","Error");
                return;
            }
            newslist.ClearItems();
            newsbrowser.Stop();
           
                foreach (Argotic.Syndication.RssItem item in rss.Channel.Items)
                {
                    newslist.AddItem(new object[] { item.PublicationDate.ToLocalTime(), item.Title.ToString(), item.Link.ToString() });
                }
                newslist.RootTable.Columns["DATE"].AutoSize();
                newslist.MoveFirst();

        }
        
        private void news_Activated(object sender, EventArgs e)
        {
            this.Activated -= new System.EventHandler(this.news_Activated);
            loadnews();
            this.Activated += new System.EventHandler(this.news_Activated);
        }        private void newslist_SelectionChanged(object sender, EventArgs e)
        {
            dbutil j = new dbutil();
            if (newslist.RowCount > 0 && newslist.GetValue("LINK") != null)
            {
                try
                {
                    newsbrowser.Navigate(newslist.GetValue("LINK").ToString());
                }
                catch (Exception x)
                {
                    j.logmessage(x.Message);
                }
            }
        }

        private void news_Load(object sender, EventArgs e)
        {
            dbutil j = new dbutil();
            BringToFront();
            newsbrowser.ScriptErrorsSuppressed = true;
            try
            {
                Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;

                Microsoft.Win32.RegistryKey IEkey = reg.OpenSubKey("Software\\Microsoft\\Internet Explorer\\Main", true);
                IEkey.SetValue("Disable Script Debugger", "yes");

                IEkey.Flush();
                IEkey.Close();

                reg.Flush();
                reg.Close();
            }
            catch (Exception x)
            {
                j.logmessage(x.Message);
            }
        }


        private void news_GotFocus(object sender, EventArgs e)
        {
        }

       

        private void newslist_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void newsbrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }


		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
       
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Janus.Windows.GridEX.GridEXLayout newslist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.newsbox = new Janus.Windows.EditControls.UIGroupBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.logo = new System.Windows.Forms.PictureBox();
            this.newslist = new Janus.Windows.GridEX.GridEX();
            this.newsbrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.newsbox)).BeginInit();
            this.newsbox.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newslist)).BeginInit();
            this.SuspendLayout();
            // 
            // newsbox
            // 
            this.newsbox.Controls.Add(this.splitContainer3);
            this.newsbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newsbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.newsbox.Location = new System.Drawing.Point(0, 0);
            this.newsbox.Name = "newsbox";
            this.newsbox.Size = new System.Drawing.Size(673, 565);
            this.newsbox.TabIndex = 2;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.newsbrowser);
            this.splitContainer3.Size = new System.Drawing.Size(673, 565);
            this.splitContainer3.SplitterDistance = 126;
            this.splitContainer3.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.logo);
            this.splitContainer4.Panel1Collapsed = true;
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.newslist);
            this.splitContainer4.Size = new System.Drawing.Size(673, 126);
            this.splitContainer4.SplitterDistance = 25;
            this.splitContainer4.TabIndex = 0;
            // 
            // logo
            // 
            this.logo.BackColor = System.Drawing.SystemColors.Window;
            this.logo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logo.Location = new System.Drawing.Point(0, 0);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(25, 100);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logo.TabIndex = 0;
            this.logo.TabStop = false;
            // 
            // newslist
            // 
            newslist_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.newslist.DesignTimeLayout = newslist_DesignTimeLayout;
            this.newslist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newslist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.newslist.GroupByBoxVisible = false;
            this.newslist.Location = new System.Drawing.Point(0, 0);
            this.newslist.Name = "newslist";
            this.newslist.Size = new System.Drawing.Size(673, 126);
            this.newslist.TabIndex = 0;
            this.newslist.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.newslist_FormattingRow);
            // 
            // newsbrowser
            // 
            this.newsbrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newsbrowser.IsWebBrowserContextMenuEnabled = false;
            this.newsbrowser.Location = new System.Drawing.Point(0, 0);
            this.newsbrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.newsbrowser.Name = "newsbrowser";
            this.newsbrowser.ScriptErrorsSuppressed = true;
            this.newsbrowser.Size = new System.Drawing.Size(673, 435);
            this.newsbrowser.TabIndex = 2;
            this.newsbrowser.WebBrowserShortcutsEnabled = false;
            this.newsbrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.newsbrowser_DocumentCompleted);
            // 
            // news
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(673, 565);
            this.Controls.Add(this.newsbox);
            this.Name = "news";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "News & Weather";
            this.Load += new System.EventHandler(this.news_Load);
            ((System.ComponentModel.ISupportInitialize)(this.newsbox)).EndInit();
            this.newsbox.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newslist)).EndInit();
            this.ResumeLayout(false);

      }
		#endregion
    }
}    
