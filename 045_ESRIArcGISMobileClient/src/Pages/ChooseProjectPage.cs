/*
 * Start-up page that lists the projects found on the device and lets the user open, download or
 * delete them, or set up their source. Each load and each activation rediscovers projects and
 * shows either the list view or a panel with a download button, trimming the menu when the panel
 * is shown. On first load it opens the single project automatically when no startup project is
 * set, or starts the download workflow when there are none, and hides itself through BeginInvoke.
 * The download workflow is created on first use and handed to the project-source page, so both use
 * one instance.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    internal class ChooseProjectPage : ListViewPage
    {
        /// <summary>
        /// Refreshed by SetupFormToShow and bound as the list view's data source; OnLoad reads its
        /// Count, so it must be filled first.
        /// </summary>
        IList<ProjectFile> _projects;

        ESRI.ArcGIS.Mobile.Client.Controls.RoundedButton _downloadProjectsButton;
        DownloadProjectWorkflow _downloadProjectWorkflow;
        SetUpProjectSourcePage _setUpProjectSourcePage;
        #region Designer Stuff
        private IContainer components;
        private MenuItem ProjectDataSourceMenuItem;
        private MenuItem DownloadProjectMenuItem;
        private ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator ControlFocusNavigator;
        private MenuItem DeleteMenuItem;
        private ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel NoProjectsPanel;
        private MenuItem AboutArcGISMenuItem;
        private MenuItem ExitApplicationMenuItem;
        /// <summary>
        /// The page starts disabled and hidden; OnLoad re-enables it. The list shows ProjectName
        /// with StorageLocation as a second line.
        /// </summary>
        public ChooseProjectPage()
        {
            InitializeComponent();

            AutoUpdateLeftSoftKeyText = false;
            SelectionRequired = false;

            Enabled = false;
            Visible = false;

            HideLeftMenuItem();

            ListView.ItemActivated += ListViewItemActivated;
            ListView.DisplayMember = "ProjectName";
            ListView.SecondaryDisplayMembers.Add("StorageLocation");
            Utility.SetDoubleLineListViewProperties(ListView); 

            NoProjectsPanel.ControlFocusNavigator = ControlFocusNavigator;
            NoProjectsPanel.AddLabel(Properties.Resources.NoProjectsFoundOnThisDeviceBlahBlahBlah);

            _downloadProjectsButton = new Controls.RoundedButton(); 
            _downloadProjectsButton.Text = Properties.Resources.DownloadProject;
            _downloadProjectsButton.TabStop = true;
            _downloadProjectsButton.Click += DownloadProjectsLinkLabelClick;
            NoProjectsPanel.AddControlWithCustomFont(_downloadProjectsButton, 0, 8);
        }

        #region Methods

        /// <summary>
        /// The panel's download button reuses the menu item's handler, so both start the same
        /// workflow.
        /// </summary>
        private void DownloadProjectsLinkLabelClick(object sender, EventArgs e)
        {
            DownloadProjectMenuItemClick(sender, EventArgs.Empty);
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                SmallIcon = Utility.GetResourceIcon("ProjectFile", IconSize.Small);

                // Must run before the checks below, since it fills _projects.
                SetupFormToShow();

                // Use the only project as the start up project and open it
                if (MobileApplication.Current.StartupProject == null && _projects.Count == 1)
                {
                    // With no startup project and exactly one discovered project, that project
                    // becomes the startup project and is opened; with two or more the list is left
                    // for the user to choose from.
                    MobileApplication.Current.StartupProject = _projects[0];

                    if (OpenProject(MobileApplication.Current.StartupProject))
                    {
                        // Hide on the UI thread just in case this is being run asynchronously (from SplashPage)
                        HideDuringLoad();
                        // Returning inside try still runs the finally block, so the splash is
                        // closed, the page enabled and base.OnLoad called.
                        return;
                    }
                }

                if (_projects.Count <= 0)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    DownloadProjectWorkflow.Start();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;

                    if (DownloadProjectWorkflow.WorkflowAborted)
                    {
                        SplashPage.CloseSplash();
                    }
                    else
                    {
                        // Hide on the UI thread just in case this is being run asynchronously (from SplashPage)
                        HideDuringLoad();
                    }
                }
            }
            finally
            {
                // Runs on every path, including the early return and exceptions, so the splash is
                // closed and the page enabled each time.
                SplashPage.CloseSplash();
                Enabled = true;
                base.OnLoad(e);
            }
        }

        /// <summary>
        /// Hide is posted with BeginInvoke so it runs on the UI thread from the message queue, not
        /// inside the current load call.
        /// </summary>
        private void HideDuringLoad()
        {
            BeginInvoke(new ThreadStart(delegate { Hide(); }));
        }

        /// <summary>
        /// Activation rebuilds the view, so projects added or deleted while another page was shown
        /// appear on return.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            HideLeftMenuItem();
            SetupFormToShow();
            base.OnActivated(e);
        }

        /// <summary>
        /// Both candidate controls are removed first so that only the one matching the new
        /// discovery is added back.
        /// </summary>
        void SetupFormToShow()
        {
            // Revert to Default
            Controls.Remove(ListView);
            Controls.Remove(NoProjectsPanel);

            _projects = MobileApplication.Current.DiscoverProjects();
            ListView.DataSource = _projects;

            if (ListView.Items.Count > 0)
            {
                // A missing Delete item marks the trimmed empty-state menu; the full five-item
                // menu is then rebuilt in its designer order.
                if (!RightSoftKey.MenuItems.Contains(DeleteMenuItem))
                {
                    RightSoftKey.MenuItems.Clear();

                    RightSoftKey.MenuItems.Add(ProjectDataSourceMenuItem);
                    RightSoftKey.MenuItems.Add(DownloadProjectMenuItem);
                    RightSoftKey.MenuItems.Add(DeleteMenuItem);
                    RightSoftKey.MenuItems.Add(AboutArcGISMenuItem);
                    RightSoftKey.MenuItems.Add(ExitApplicationMenuItem);
                }

                Controls.Add(ListView);
                // Child index 0 brings the control to the front of the z-order, as
                // InitializeComponent does for the panel.
                Controls.SetChildIndex(ListView, 0);
                ListView.Dock = DockStyle.Fill;
                ListView.TabIndex = 0;
                ListView.Focus();
                // Selects the first project only when nothing is selected, keeping an existing
                // selection across activations.
                if (ListView.SelectedIndex < 0) ListView.SelectFirstItem();
                ListView.Visible = true;
            }
            else
            {
                // With no projects, Delete and Download are dropped from the menu; the panel's
                // download button offers the download instead.
                if (RightSoftKey.MenuItems.Contains(DeleteMenuItem))
                {
                    RightSoftKey.MenuItems.Remove(DeleteMenuItem);
                }

                if (RightSoftKey.MenuItems.Contains(DownloadProjectMenuItem))
                {
                    RightSoftKey.MenuItems.Remove(DownloadProjectMenuItem);
                } 

                Controls.Add(NoProjectsPanel);
                Controls.SetChildIndex(NoProjectsPanel, 0);
                NoProjectsPanel.Dock = DockStyle.Fill;
                NoProjectsPanel.Visible = true;
                NoProjectsPanel.TabIndex = 0;
                _downloadProjectsButton.TabIndex = 0;

                NoProjectsPanel.Focus();
                _downloadProjectsButton.Focus();
            }
        }

        /// <summary>
        /// Opens whichever project is selected; the result of OpenProject is not used here, unlike
        /// in OnLoad.
        /// </summary>
        private void ListViewItemActivated(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            HideLeftMenuItem();
            OpenProject(SelectedProject);
            Cursor.Current = Cursors.Default;
        }

        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            var dialog = new DeleteProjectsDialog();
            MobileApplication.Current.ShowDialog(dialog);
            dialog.Dispose();
        }

        internal bool OpenProject(ProjectFile pfi)
        {
            return Utility.OpenProject(pfi);
        }

        private ProjectFile SelectedProject
        {
            get
            {
                // The cast relies on the list being bound to ProjectFile items, as SetupFormToShow
                // does.
                return ListView.SelectedItem == null ? null : (ProjectFile)ListView.SelectedItem;
            }
        }

        /// <summary>
        /// Created on first use and kept for the page's lifetime.
        /// </summary>
        internal DownloadProjectWorkflow DownloadProjectWorkflow
        {
            get
            {
                if (_downloadProjectWorkflow == null)
                {
                    _downloadProjectWorkflow = new DownloadProjectWorkflow();
                }
                return _downloadProjectWorkflow;
            }
        }

        internal SetUpProjectSourcePage SetUpProjectSourcePage
        {
            get
            {
                if (_setUpProjectSourcePage == null)
                {
                    // Receives this page's workflow instance, so the source page and this page's
                    // download actions share it.
                    _setUpProjectSourcePage = new SetUpProjectSourcePage(DownloadProjectWorkflow);
                }
                return _setUpProjectSourcePage;
            }
        }

        internal IList<ProjectFile> Projects
        {
            get { return _projects; }
        }

        #region Menu event handling
        private void ExitApplicationMenuItemClick(object sender, EventArgs e)
        {
            MobileApplication.Current.ExitApplication();
        }

        private void DownloadProjectMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DownloadProjectWorkflow.Start();
            Cursor.Current = Cursors.Default;
        }

        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var page = new AboutPage();
            MobileApplication.Current.Transition(page, saveCurrentPage: true);
            Cursor.Current = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Detaches the handlers this page attached before disposing the button and list view;
        /// base.Dispose runs in finally even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null) components.Dispose();
                    if (_downloadProjectsButton != null)
                    {
                        _downloadProjectsButton.Click -= DownloadProjectsLinkLabelClick;
                        _downloadProjectsButton.Dispose();
                        _downloadProjectsButton = null;
                    }

                    if (ListView != null)
                    {
                        ListView.ItemActivated -= ListViewItemActivated;
                        ListView.Dispose();
                    }
                }
            }
            finally
            {

                base.Dispose(disposing);

            }
        }

        private void ProjectDataSourceMenuItem_Click(object sender, EventArgs e)
        {
            MobileApplication.Current.Transition(SetUpProjectSourcePage, saveCurrentPage: true);
        }

        /// <summary>
        /// Designer-generated; the right menu starts with all five items, which SetupFormToShow
        /// later prunes or restores.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseProjectPage));
            this.ProjectDataSourceMenuItem = new System.Windows.Forms.MenuItem();
            this.DownloadProjectMenuItem = new System.Windows.Forms.MenuItem();
            this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.DeleteMenuItem = new System.Windows.Forms.MenuItem();
            this.NoProjectsPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
            this.AboutArcGISMenuItem = new System.Windows.Forms.MenuItem();
            this.ExitApplicationMenuItem = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            this.RightSoftKey.MenuItems.Add(this.ProjectDataSourceMenuItem);
            this.RightSoftKey.MenuItems.Add(this.DownloadProjectMenuItem);
            this.RightSoftKey.MenuItems.Add(this.DeleteMenuItem);
            this.RightSoftKey.MenuItems.Add(this.AboutArcGISMenuItem);
            this.RightSoftKey.MenuItems.Add(this.ExitApplicationMenuItem);
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // ProjectDataSourceMenuItem
            // 
            resources.ApplyResources(this.ProjectDataSourceMenuItem, "ProjectDataSourceMenuItem");
            this.ProjectDataSourceMenuItem.Click += new System.EventHandler(this.ProjectDataSourceMenuItem_Click);
            // 
            // DownloadProjectMenuItem
            // 
            resources.ApplyResources(this.DownloadProjectMenuItem, "DownloadProjectMenuItem");
            this.DownloadProjectMenuItem.Click += new System.EventHandler(this.DownloadProjectMenuItemClick);
            // 
            // ControlFocusNavigator
            // 
            this.ControlFocusNavigator.Form = this;
            // 
            // DeleteMenuItem
            // 
            resources.ApplyResources(this.DeleteMenuItem, "DeleteMenuItem");
            this.DeleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
            // 
            // NoProjectsPanel
            // 
            resources.ApplyResources(this.NoProjectsPanel, "NoProjectsPanel");
            this.NoProjectsPanel.GeneralFont = null;
            this.NoProjectsPanel.GroupingFont = null;
            this.NoProjectsPanel.Name = "NoProjectsPanel";
            this.NoProjectsPanel.TabStop = false;
            // 
            // AboutArcGISMenuItem
            // 
            resources.ApplyResources(this.AboutArcGISMenuItem, "AboutArcGISMenuItem");
            this.AboutArcGISMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // ExitApplicationMenuItem
            // 
            resources.ApplyResources(this.ExitApplicationMenuItem, "ExitApplicationMenuItem");
            this.ExitApplicationMenuItem.Click += new System.EventHandler(this.ExitApplicationMenuItemClick);
            // 
            // ChooseProjectPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.NoProjectsPanel);
            this.Name = "ChooseProjectPage";
            this.RightSoftKeyText = "Menu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.NoProjectsPanel, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
