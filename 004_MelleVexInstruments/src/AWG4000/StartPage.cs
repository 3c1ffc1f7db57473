/*
 * Shows a dockable start page that lists recent workspace files kept in application settings,
 * offers buttons to open or create a workspace, and displays a local help page. Opening or
 * creating goes through a Workspace object whose result is an ATError; success means its
 * ErrorSource equals ErrorSourceNone. On success the path is recorded through
 * Utils.UpdateListRecentWorkspaces, and then StartPageOpenWorkspace or StartPageNewWorkspace is
 * raised so the host can take over. The page cancels every close request and hides the logo when
 * the window is short.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using System.IO;
using System.Xml;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.AWG4000.Control;
using System.DirectoryServices;

namespace MelleVex.Instruments.AWG4000
{
    public class StartPage : DockContent
    {
        /// <summary>
        /// Handler for the new-workspace event; its arguments carry the created Workspace object.
        /// </summary>
        public delegate void StartPageNewWorkspaceHandler(object sender, StartPageNewWorkspaceArgs wspargs);
        /// <summary>
        /// Handler for the open-workspace event; its arguments carry the workspace file path as it
        /// was selected.
        /// </summary>
        public delegate void StartPageOpenWorkspaceHandler(object sender, StartPageOpenWorkspaceArgs wspargs);

        /// <summary>
        /// Each event is raised only when a handler is attached; with no subscriber, a successful
        /// open or create only updates the recent list.
        /// </summary>
        public event StartPageNewWorkspaceHandler StartPageNewWorkspace;
        public event StartPageOpenWorkspaceHandler StartPageOpenWorkspace;

        private IContainer components = null;
        private PictureBox pictureBoxArbStudio;
        private OpenFileDialog openFileDialogWS;
        private ListView lvRecentWorkspaces;
        private ImageList imageList1;
        private BackgroundWorker backgroundWorker1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private PictureBox pictureBoxCompanyLogo;
        private ColorButton btn_OpenWS;
        private ColorButton btn_NewWS;
        private WebBrowser webBrowser1;
        /// <summary>
        /// Filled by LoadRSSNews with at most ten feed items. It stays null until that method runs.
        /// </summary>
        private List<RssFeedItem> listNews;

        /// <summary>
        /// Receives ApplicationException instances caught in btn_OpenWS_Click.
        /// </summary>
        private ATTracer mytracer = new ATTracer();

        /// <summary>
        /// Runs the designer setup first. The settings font and colours that follow replace the
        /// designer values only because they come after it.
        /// </summary>
        public StartPage()
        {

            InitializeComponent();


            this.Font = MelleVex.Instruments.AWG4000.Properties.Settings.Default.FontApp;
            this.BackColor = MelleVex.Instruments.AWG4000.Properties.Settings.Default.ColorBackAppl;
            foreach (System.Windows.Forms.Control ctrl in this.Controls)
            {
                Utils.ResetAllControlsBackColor(ctrl);
            }
            // Set after the loop so the list ends up with the settings background, whatever the
            // reset did to it.
            lvRecentWorkspaces.BackColor = MelleVex.Instruments.AWG4000.Properties.Settings.Default.ColorBackAppl;

            // Clears the designer placeholder items ("Uno", "Due") and shows the real recent
            // entries instead.
            UpdateListViewRecentWorkspaces();

            System.Reflection.Assembly myasm = this.GetType().Assembly;

            this.Font = MelleVex.Instruments.AWG4000.Properties.Settings.Default.FontApp;
            this.BackColor = MelleVex.Instruments.AWG4000.Properties.Settings.Default.ColorBackAppl;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the Click, Shown, SizeChanged and FormClosing handlers
        /// used below, and it starts the help browser hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartPage));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Uno", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Due", 0);
            this.pictureBoxArbStudio = new System.Windows.Forms.PictureBox();
            this.lvRecentWorkspaces = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialogWS = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pictureBoxCompanyLogo = new System.Windows.Forms.PictureBox();
            this.btn_NewWS = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btn_OpenWS = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArbStudio)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompanyLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxArbStudio
            // 
            this.pictureBoxArbStudio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxArbStudio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxArbStudio.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxArbStudio.Image")));
            this.pictureBoxArbStudio.Location = new System.Drawing.Point(257, 17);
            this.pictureBoxArbStudio.Name = "pictureBoxArbStudio";
            this.pictureBoxArbStudio.Size = new System.Drawing.Size(493, 80);
            this.pictureBoxArbStudio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxArbStudio.TabIndex = 0;
            this.pictureBoxArbStudio.TabStop = false;
            // 
            // lvRecentWorkspaces
            // 
            this.lvRecentWorkspaces.BackColor = System.Drawing.Color.Black;
            this.lvRecentWorkspaces.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvRecentWorkspaces.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvRecentWorkspaces.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lvRecentWorkspaces.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.lvRecentWorkspaces.LabelWrap = false;
            this.lvRecentWorkspaces.Location = new System.Drawing.Point(9, 32);
            this.lvRecentWorkspaces.MultiSelect = false;
            this.lvRecentWorkspaces.Name = "lvRecentWorkspaces";
            this.lvRecentWorkspaces.ShowItemToolTips = true;
            this.lvRecentWorkspaces.Size = new System.Drawing.Size(210, 119);
            this.lvRecentWorkspaces.SmallImageList = this.imageList1;
            this.lvRecentWorkspaces.TabIndex = 0;
            this.lvRecentWorkspaces.TabStop = false;
            this.lvRecentWorkspaces.UseCompatibleStateImageBehavior = false;
            this.lvRecentWorkspaces.View = System.Windows.Forms.View.List;
            this.lvRecentWorkspaces.Click += new System.EventHandler(this.lvRecentWorkspaces_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ArbStudio1.ico");
            // 
            // openFileDialogWS
            // 
            this.openFileDialogWS.FileName = "openFileDialogWS";
            this.openFileDialogWS.ShowReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvRecentWorkspaces);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(19, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 169);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Recent Workspaces";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_NewWS);
            this.groupBox2.Controls.Add(this.btn_OpenWS);
            this.groupBox2.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox2.Location = new System.Drawing.Point(16, 290);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(227, 138);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Getting Started";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.webBrowser1);
            this.groupBox3.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox3.Location = new System.Drawing.Point(271, 98);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(499, 414);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "How do I";
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(3, 16);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(493, 395);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Visible = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // pictureBoxCompanyLogo
            // 
            this.pictureBoxCompanyLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxCompanyLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCompanyLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCompanyLogo.Image")));
            this.pictureBoxCompanyLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxCompanyLogo.InitialImage")));
            this.pictureBoxCompanyLogo.Location = new System.Drawing.Point(47, 453);
            this.pictureBoxCompanyLogo.Name = "pictureBoxCompanyLogo";
            this.pictureBoxCompanyLogo.Size = new System.Drawing.Size(170, 59);
            this.pictureBoxCompanyLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxCompanyLogo.TabIndex = 9;
            this.pictureBoxCompanyLogo.TabStop = false;
            // 
            // btn_NewWS
            // 
            this.btn_NewWS.Active = true;
            this.btn_NewWS.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btn_NewWS.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn_NewWS.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btn_NewWS.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_NewWS.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_NewWS.HoverColorB = System.Drawing.Color.White;
            this.btn_NewWS.Location = new System.Drawing.Point(43, 83);
            this.btn_NewWS.Name = "btn_NewWS";
            this.btn_NewWS.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_NewWS.NormalColorA = System.Drawing.Color.Green;
            this.btn_NewWS.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_NewWS.Size = new System.Drawing.Size(143, 23);
            this.btn_NewWS.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btn_NewWS.TabIndex = 2;
            this.btn_NewWS.Text = "New Workspace...";
            this.btn_NewWS.UseVisualStyleBackColor = true;
            this.btn_NewWS.Click += new System.EventHandler(this.btn_NewWS_Click);
            // 
            // btn_OpenWS
            // 
            this.btn_OpenWS.Active = true;
            this.btn_OpenWS.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btn_OpenWS.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btn_OpenWS.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btn_OpenWS.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_OpenWS.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_OpenWS.HoverColorB = System.Drawing.Color.White;
            this.btn_OpenWS.Location = new System.Drawing.Point(43, 43);
            this.btn_OpenWS.Name = "btn_OpenWS";
            this.btn_OpenWS.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_OpenWS.NormalColorA = System.Drawing.Color.Green;
            this.btn_OpenWS.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_OpenWS.Size = new System.Drawing.Size(143, 23);
            this.btn_OpenWS.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btn_OpenWS.TabIndex = 2;
            this.btn_OpenWS.Text = "Open Workspace...";
            this.btn_OpenWS.UseVisualStyleBackColor = true;
            this.btn_OpenWS.Click += new System.EventHandler(this.btn_OpenWS_Click);
            // 
            // StartPage
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(782, 538);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pictureBoxArbStudio);
            this.Controls.Add(this.pictureBoxCompanyLogo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StartPage";
            this.TabText = "Start Page";
            this.Text = "Start Page";
            this.SizeChanged += new System.EventHandler(this.StartPage_SizeChanged);
            this.Shown += new System.EventHandler(this.StartPage_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartPage_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArbStudio)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompanyLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Null or empty paths add nothing. The item shows the file name without extension and
        /// keeps the full path in ToolTipText, which lvRecentWorkspaces_Click reads back as the
        /// path to open. For example, "C:\P\Demo\Demo.wsp" is shown as "Demo".
        /// </summary>
        private void FillListRecentWorkspaces(string filewsp)
        {
            if (!string.IsNullOrEmpty(filewsp))
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = 0;
                item.Text = Path.GetFileNameWithoutExtension(filewsp);
                item.ToolTipText = filewsp;
                lvRecentWorkspaces.Items.Add(item);
            }
        }


        /// <summary>
        /// Rebuilds the list from the six RecentProject settings slots in order, skipping empty
        /// ones. ListView.Clear removes every existing item first, so repeated calls do not add
        /// duplicates.
        /// </summary>
        public void UpdateListViewRecentWorkspaces()
        {
            lvRecentWorkspaces.Clear();
            // Defaults are assigned only when slots 1 to 4 are all empty. They fill slots 1 to 5
            // with sample workspaces under the application folder; slot 6 is left as it is.
            if (string.IsNullOrEmpty(Settings.Default.RecentProject1)
                && string.IsNullOrEmpty(Settings.Default.RecentProject2)
                && string.IsNullOrEmpty(Settings.Default.RecentProject3)
                && string.IsNullOrEmpty(Settings.Default.RecentProject4)
                )
            {
                //Save Default
                Settings.Default.RecentProject1 = Application.StartupPath + "\\Projects\\Arb-DigitalPattern_ArbStudio1104" + "\\" + "Arb-DigitalPattern_ArbStudio1104.wsp";
                Settings.Default.RecentProject2 = Application.StartupPath + "\\Projects\\Arbitrary_ArbStudio1102" + "\\" + "Arbitrary_ArbStudio1102.wsp";
                Settings.Default.RecentProject3 = Application.StartupPath + "\\Projects\\Arbitrary-DDS_ArbStudio1104" + "\\" + "Arbitrary-DDS_ArbStudio1104.wsp";
                Settings.Default.RecentProject4 = Application.StartupPath + "\\Projects\\DDS_ArbStudio1102" + "\\" + "DDS_ArbStudio1102.wsp";
                Settings.Default.RecentProject5 = Application.StartupPath + "\\Projects\\DigitalPattern_ArbStudio1102" + "\\" + "DigitalPattern_ArbStudio1102.wsp";
            }

            FillListRecentWorkspaces(Settings.Default.RecentProject1);
            FillListRecentWorkspaces(Settings.Default.RecentProject2);
            FillListRecentWorkspaces(Settings.Default.RecentProject3);
            FillListRecentWorkspaces(Settings.Default.RecentProject4);
            FillListRecentWorkspaces(Settings.Default.RecentProject5);
            FillListRecentWorkspaces(Settings.Default.RecentProject6);


        }

        /// <summary>
        /// Splits the stored path into file name and directory for the Workspace and calls Open.
        /// For example, "C:\P\Demo\Demo.wsp" becomes FileName "Demo.wsp" and FilePath "C:\P\Demo".
        /// </summary>
        private void OpenRecentWorkspace(string filewsp)
        {
            Workspace ws = new Workspace();

            ws.FileName = Path.GetFileName(filewsp);
            ws.FilePath = Path.GetDirectoryName(filewsp);

            // An ErrorSource of ErrorSourceNone means the open succeeded.
            ATError err = ws.Open();
            if (err.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                MessageBox.Show("An error occured opening workspace file:\n" + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only a missing workspace file offers to drop the entry from the recent list; every other
                // error just shows the message.
                if (err.ErrorCode == (int)AWGErrorCodes.WorkspaceFileNotExist)
                {
                    if (MessageBox.Show("Remove link from recent projects?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Utils.UpdateListRecentWorkspaces(filewsp, 0); //remove from list
                        // Rebuilds the view from the settings slots so the removed entry no longer
                        // appears.
                        UpdateListViewRecentWorkspaces();
                    }
                }
            }
            else
            {
                // Records the workspace's combined path, while the raised event carries the path
                // string exactly as clicked.
                Utils.UpdateListRecentWorkspaces(ws.FilePathAndName, 1);

                StartPageOpenWorkspaceArgs args = new StartPageOpenWorkspaceArgs(filewsp);
                if (StartPageOpenWorkspace != null)
                {
                    StartPageOpenWorkspace(this, args);
                }
            }

        }

        /// <summary>
        /// The help page is a local file under the startup folder. If it does not exist, the
        /// browser stays hidden, so the "How do I" box shows empty.
        /// </summary>
        private void StartPage_Shown(object sender, EventArgs e)
        {
            string tutFile = Application.StartupPath + @"\howto\HowDoI.html";
            if (File.Exists(tutFile))
            {
                webBrowser1.Navigate(tutFile);
                webBrowser1.Visible = true;
            }
            else
                webBrowser1.Visible = false;
        }

        /// <summary>
        /// Reads the document from the RSSPage setting. The XmlResolver is null on both the reader
        /// and the document, so no external DTDs or entities are fetched. It then walks rss, then
        /// channel, then item. Any exception is written to the console, and listNews keeps the
        /// items added before the failure.
        /// </summary>
        private void LoadRSSNews()
        {
            XmlTextReader wdr;
            XmlDocument doc;
            XmlNode mainNode = null;
            XmlNode channelNode = null;
            byte numberItems = 0;
            try
            {
                wdr = new XmlTextReader(Settings.Default.RSSPage);
                wdr.XmlResolver = null;
                doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(wdr);

                listNews = new List<RssFeedItem>();
                for (int i = 0; i < doc.ChildNodes.Count; i++)
                {
                    // When several top-level nodes match, the last one wins; the same holds for
                    // channel below.
                    if (doc.ChildNodes[i].Name == "rss")
                        mainNode = doc.ChildNodes[i];
                }


                for (int i = 0; i < mainNode.ChildNodes.Count; i++)
                {
                    if (mainNode.ChildNodes[i].Name == "channel")
                        channelNode = mainNode.ChildNodes[i];
                }

                // The byte counter stops the walk after ten item elements, so later items are
                // ignored.
                for (int i = 0; i < channelNode.ChildNodes.Count && numberItems < 10; i++)
                {
                    if (channelNode.ChildNodes[i].Name == "item")
                    {
                        XmlNode thisitemNode = channelNode.ChildNodes[i];
                        RssFeedItem thisItem = new RssFeedItem();

                        for (int j = 0; j < thisitemNode.ChildNodes.Count; j++)
                        {
                            XmlNode node = thisitemNode.ChildNodes[j];

                            switch (node.Name)
                            {
                                case "title":
                                    // The indexer returns the first child with this name, so
                                    // duplicate title elements all give the first one's text.
                                    thisItem.Title = thisitemNode["title"].InnerText;
                                    break;

                                case "description":
                                    thisItem.Description = thisitemNode["description"].InnerText;
                                    break;

                                case "pubDate":
                                    // DateTime.Parse uses the current culture. Text it cannot
                                    // parse throws, which ends the whole load at this item.
                                    thisItem.Publishdate = DateTime.Parse(thisitemNode["pubDate"].InnerText);
                                    break;
                            }
                        }

                        listNews.Add(thisItem);
                        numberItems++;
                    }
                }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Exception: " + ex.Message);
            }

        }

        /// <summary>
        /// Acts only on a selected item that carries a path. The selection is cleared after the
        /// open attempt, whatever its outcome.
        /// </summary>
        private void lvRecentWorkspaces_Click(object sender, EventArgs e)
        {
            if (lvRecentWorkspaces.SelectedItems.Count > 0
                && !string.IsNullOrEmpty(lvRecentWorkspaces.SelectedItems[0].ToolTipText))
            {
                OpenRecentWorkspace(lvRecentWorkspaces.SelectedItems[0].ToolTipText);
                lvRecentWorkspaces.SelectedItems.Clear();
            }
        }

        /// <summary>
        /// Every close request is cancelled, so this page cannot be closed through the normal
        /// form-closing path.
        /// </summary>
        private void StartPage_FormClosing(object sender, FormClosingEventArgs e)
        {

            e.Cancel = true;
        }

        /// <summary>
        /// Uses a fresh dialog restricted to .wsp files, starting in the ProjectsFolder setting.
        /// Only ApplicationException is caught and traced; other exceptions leave the handler.
        /// Unlike a recent-list open, a failure here offers no entry removal, and the list view is
        /// not rebuilt after success.
        /// </summary>
        private void btn_OpenWS_Click(object sender, EventArgs e)
        {
            try
            {
                string wspFile;
                OpenFileDialog OpenDialog = new OpenFileDialog();
                OpenDialog.InitialDirectory = Settings.Default.ProjectsFolder;
                OpenDialog.Filter = "ArbStudio Workspace files (*.wsp)|*.wsp";
                OpenDialog.FilterIndex = 1;
                OpenDialog.RestoreDirectory = true;
                if (OpenDialog.ShowDialog() == DialogResult.OK)
                {
                    if ((wspFile = OpenDialog.FileName) != null)
                    {
                        Workspace ws = new Workspace();
                        ws.FileName = Path.GetFileName(OpenDialog.FileName);
                        ws.FilePath = Path.GetDirectoryName(OpenDialog.FileName);

                        ATError err = ws.Open();
                        if (err.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                        {
                            MessageBox.Show("An error occured opening workspace file:\n" + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            Utils.UpdateListRecentWorkspaces(ws.FilePathAndName, 1);
                            StartPageOpenWorkspaceArgs args = new StartPageOpenWorkspaceArgs(wspFile);
                            if (StartPageOpenWorkspace != null)
                            {
                                StartPageOpenWorkspace(this, args);
                            }
                        }
                    }
                }
            }
            catch (ApplicationException ex)
            {

                mytracer.traceException("StartPage", ex.Message, ex);
            }


        }

        /// <summary>
        /// Copies every choice from the NewWorkspace dialog into a Workspace and calls New. On an
        /// error, a warning is shown and nothing is recorded or raised. On success the path is
        /// recorded, the list is rebuilt, and the event passes the Workspace object itself.
        /// </summary>
        private void btn_NewWS_Click(object sender, EventArgs e)
        {


            NewWorkspace newWSPForm = new NewWorkspace();

            if (newWSPForm.ShowDialog() == DialogResult.OK)
            {

                Workspace ws = new Workspace();
                ws.FileName = newWSPForm.FileName;
                ws.FilePath = newWSPForm.FilePath;
                ws.SolutionName = newWSPForm.SolutionName;
                ws.CreateSolutionDir = newWSPForm.CreateSolutionDir;
                ws.Description = newWSPForm.WorkspaceDescription;
                ws.Devices = newWSPForm.SelectedDevices;
                ws.DemoMode = newWSPForm.DemoMode;
                ATError err = ws.New();

                if (err.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show(err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                Utils.UpdateListRecentWorkspaces(ws.FilePathAndName, 1);
                UpdateListViewRecentWorkspaces();

                StartPageNewWorkspaceArgs args = new StartPageNewWorkspaceArgs(ws);
                if (StartPageNewWorkspace != null)
                {
                    StartPageNewWorkspace(this, args);
                }

            }


        }

        /// <summary>
        /// The logo shows only when the page is taller than 600 pixels. A height of 600 hides it;
        /// 601 shows it.
        /// </summary>
        private void StartPage_SizeChanged(object sender, EventArgs e)
        {
            if (this.Height <= 600)
                pictureBoxCompanyLogo.Visible = false;
            else
                pictureBoxCompanyLogo.Visible = true;
        }



    }
}
