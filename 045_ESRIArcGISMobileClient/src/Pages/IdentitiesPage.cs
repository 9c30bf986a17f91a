/*
 * Lists the display names of the project's identities and lets the user pick one as the current
 * identity, then moves on to the task selection page. Each activation removes both the list view
 * and the fallback panel and rebuilds the name list from the identity manager. It then shows the
 * list when names exist, or otherwise the panel with a no-identities label, and sets the menu
 * items' enabled state. Sync refreshes identities and re-runs that pass, while Add and Edit open
 * their own pages. The back key returns to task selection from certain pages; otherwise it saves
 * and closes the project and goes to the project chooser.
 */
namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Mobile.Client.Dialogs;
    using ESRI.ArcGIS.Mobile.Client.Controls;
    using ESRI.ArcGIS.Mobile.FeatureCaching;

    #endregion

    /// <summary>
    /// The Identities Page.
    /// </summary>
    internal class IdentitiesPage : Page
    {
        #region Class Data
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView ListView;
        private System.Windows.Forms.MenuItem AddUserMenuItem;
        private System.Windows.Forms.MenuItem SyncMenuItem;
        private System.Windows.Forms.MenuItem EditUserMenuItem;
        /// <summary>
        /// Handed to the dynamic panel in the constructor so the panel can move focus among its
        /// controls.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator ControlFocusNavigator;
        /// <summary>
        /// Shown in place of the list when there are no identities; it holds a single label added
        /// in the constructor.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel DynamicPanel;

        //Identities
        private List<string> _userIDs = new List<string>();
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IdentitiesPage"/> class.
        /// </summary>
        internal IdentitiesPage()
        {
            InitializeComponent();
            LeftSoftKey.Enabled = true;

            Utility.SetDoubleLineListViewProperties(ListView);
            this.SmallIcon = Utility.GetResourceIcon("ViewWorkList", IconSize.Small);

            // When the project does not allow new identities, Add and Edit start disabled, and
            // OnActivated re-enables Edit only when AddNewIdentity is true, so both stay off.
            if (MobileApplication.Current.Project.AddNewIdentity == false)
            {
                AddUserMenuItem.Enabled = false;
                EditUserMenuItem.Enabled = false;
            }

            this.DynamicPanel.ControlFocusNavigator = ControlFocusNavigator;
            this.DynamicPanel.AddLabel(Properties.Resources.NoIdentitesexist);
        }

        #endregion

        #region Overridden Event Methods

        /// <summary>
        /// Raises the Load event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Raises the Activated event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnActivated(EventArgs e)
        {
            LeftSoftKey.Text = Properties.Resources.Back;

           
            // Both views are removed before one is added back, so repeated activations never leave
            // both on the page or add a control twice.
            this.Controls.Remove(ListView);
            this.Controls.Remove(DynamicPanel);

            //Get User Ids
            GetUserIds();

            if (_userIDs.Count > 0)
            {
                this.Controls.Add(ListView);
                this.Controls.SetChildIndex(ListView, 0);
                ListView.Dock = DockStyle.Fill;
                // Binding the name list directly makes list item i match identity i of the
                // identity manager, which ListView_ItemActivated relies on.
                ListView.DataSource = _userIDs;
                ListView.Focus();
                ListView.SelectFirstItem();
            }
            else
            {
                this.Controls.Add(DynamicPanel);
                this.Controls.SetChildIndex(DynamicPanel, 0);
                
                DynamicPanel.Dock = DockStyle.Fill;
            }

            // disable the synchronization menu option if the identity layer has no service
            CacheMapLayerInfo identityLayer = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(
                MobileApplication.Current.Project.IdentityManager.FeatureSourceInfo.FeatureSource.MobileCache);

            // Without a service on the identity layer there is nothing to synchronize from, so
            // Sync is disabled; this pass never sets it back to enabled.
            if (identityLayer.HasService == false)
            {
                SyncMenuItem.Enabled = false;
            }

            if (MobileApplication.Current.Project.AddNewIdentity && _userIDs.Count > 0)
            {
                EditUserMenuItem.Enabled = true;
            }
            if (_userIDs.Count == 0)
            {
                // Added after the views are chosen, so an empty list gets the no-identities string
                // as its only entry; the check below then disables Edit.
                _userIDs.Add(Properties.Resources.NoIdentitesexist);
            }

            if (_userIDs.Count == 1 && string.Equals(_userIDs[0], Properties.Resources.NoIdentitesexist))
            {
                EditUserMenuItem.Enabled = false;
            }
            base.OnActivated(e);
        }

        /// <summary>
        /// Handles the ItemActivated event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ListView_ItemActivated(object sender, EventArgs e)
        {
            // Activating the placeholder entry does nothing rather than indexing the identity
            // manager with it.
            if (_userIDs[this.ListView.SelectedIndex].Equals(Properties.Resources.NoIdentitesexist))
            {
                return;
            }
            // The selected index is used directly as the identity manager index; GetUserIds fills
            // _userIDs in the manager's index order, keeping the two aligned.
            MobileApplication.Current.Project.IdentityManager.CurrentIdentity = MobileApplication.Current.Project.IdentityManager[this.ListView.SelectedIndex];

            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Gets the user ids.
        /// </summary>

        private void GetUserIds()
        {
            // Cleared first so names from an earlier activation, or the placeholder entry, do not
            // remain.
            _userIDs.Clear();

            //It is possible that the projects identity is new
            if (MobileApplication.Current.Project.IdentityManager.Count == 0)
            {
                // Queries only when the manager holds no identities, so later activations reuse
                // what is already loaded; Sync is the path that refreshes.
                MobileApplication.Current.Project.IdentityManager.QueryIdentities();
            }


            // Example: with three identities, _userIDs ends up holding their three display names
            // at indexes 0, 1 and 2.
            for (int i = 0; i < MobileApplication.Current.Project.IdentityManager.Count; i++)
            {
                _userIDs.Add(MobileApplication.Current.Project.IdentityManager[i].DisplayName);
            }
        }
        #endregion

        #region Menu Event Handlers

        /// <summary>
        /// Handle event when the sync menu is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// Instance containing the event data.
        /// </param>
        private void SyncMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Project.IdentityManager.RefreshIdentities();
            }
            catch (Exception)
            {
                // Any failure during the refresh is reported with one message and not rethrown.
                MessageDialog.Show(Properties.Resources.ErrorDownloadingIdentities, Properties.Resources.Error, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs whether or not the refresh failed, so the views and menu states are rebuilt
                // from whatever identities the manager now holds.
                OnActivated(e);
                Cursor.Current = Cursors.Default;
            }
        }
       
       /// <summary>
        /// Handles the Click event of the EditUserMenuItem.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>

        private void EditMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(new EditIdentitiesPage(), true);
            }
            finally
            {
                // Restores the cursor even if the transition throws.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Handles the Click event of the AddUserMenuItem.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void AddUserMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(new AddIdentityPage(), true);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:LeftSoftKeyClick"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            // From task selection or the download pages, back returns to the task selection page
            // and raises the dismissed notification, leaving the project open.
            if (BackPage is SelectTaskPage ||
                BackPage is Tasks.Synchronization.DownloadPage ||
                BackPage is Tasks.Synchronization.CurrentlyDownloadingPage)
            {
                MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
                this.RaisePageDismissed(e);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // With no project open, this block is skipped and only the final transition runs.
                if (MobileApplication.Current.Project != null)
                {
                    // If the user declines to cancel synchronization, the method returns and stays
                    // on this page; the finally block still restores the cursor.
                    if (MobileApplication.Current.ConfirmCancelAnySynchronization())
                    {
                        // The project is saved before it is closed, and the chooser's back page is
                        // cleared so it has no earlier page to return to.
                        MobileApplication.Current.SaveProject();

                        // return to the project dialog
                        MobileApplication.Current.Transition(MobileApplication.Current.ChooseProjectPage);
                        MobileApplication.Current.ChooseProjectPage.BackPage = null;

                        MobileApplication.Current.CloseProject();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Reached after the project was closed or when none was open.
            MobileApplication.Current.Transition(MobileApplication.Current.ChooseProjectPage);
        }

        /// <summary>
        /// Release managed and unmanaged resources
        /// </summary>
        /// <param name="disposing">
        /// Specify whether to release unmanaged resources only or both managed and unmanaged 
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Each handler is detached before its control is disposed, and the field is set to
            // null so a later Dispose call skips that control.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (ListView != null)
                {
                    ListView.ItemActivated -= new EventHandler(ListView_ItemActivated);
                    ListView.Dispose();
                    ListView = null;
                }
                if (AddUserMenuItem != null)
                {
                    this.AddUserMenuItem.Click -= new EventHandler(AddUserMenuItem_Click);
                    AddUserMenuItem.Dispose();
                    AddUserMenuItem = null;
                }
                if (SyncMenuItem != null)
                {
                    SyncMenuItem.Click -= new EventHandler(SyncMenuItem_Click);
                    SyncMenuItem.Dispose();
                    SyncMenuItem = null;
                }
                if (EditUserMenuItem != null)
                {
                    EditUserMenuItem.Click -= new EventHandler(EditMenuItem_Click);
                    EditUserMenuItem.Dispose();
                    EditUserMenuItem = null;
                }
                
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Initialize Components
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdentitiesPage));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
            this.AddUserMenuItem = new System.Windows.Forms.MenuItem();
            this.SyncMenuItem = new System.Windows.Forms.MenuItem();
            this.EditUserMenuItem = new System.Windows.Forms.MenuItem();
            this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.DynamicPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            ((System.Windows.Forms.Menu)(this.RightSoftKey)).MenuItems.Add(this.AddUserMenuItem);
            ((System.Windows.Forms.Menu)(this.RightSoftKey)).MenuItems.Add(this.SyncMenuItem);
            ((System.Windows.Forms.Menu)(this.RightSoftKey)).MenuItems.Add(this.EditUserMenuItem);
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
           
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
           
            //
            // ListView
            //
            resources.ApplyResources(this.ListView, "ListView");
            this.ListView.Name = "ListView";
            this.ListView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.ListView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.ListView.ShowLineSeparators = true;
            this.ListView.SubduedFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
            this.ListView.TabStop = false;
            this.ListView.VerticalSpace = 9;
            this.ListView.ItemActivated += new System.EventHandler(this.ListView_ItemActivated);
            // 
            // AddUserMenuItem
            // 
            resources.ApplyResources(this.AddUserMenuItem, "AddUser");
            this.AddUserMenuItem.Click += new System.EventHandler(this.AddUserMenuItem_Click);
            // 
            // SyncMenuItem
            // 
            resources.ApplyResources(this.SyncMenuItem, "Sync");
            this.SyncMenuItem.Click += new System.EventHandler(this.SyncMenuItem_Click);
            // 
            // EditUserMenuItem
            // 
            resources.ApplyResources(this.EditUserMenuItem, "EditUser");
            this.EditUserMenuItem.Click += new System.EventHandler(this.EditMenuItem_Click);

            //
            // DynamicPanel
            //
            resources.ApplyResources(this.DynamicPanel, "DynamicPanel");

            this.DynamicPanel.Name = "DynamicPanel";
            // 
            // IdentitiesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.DynamicPanel);
            this.Controls.Add(this.ListView);
            this.Name = "IdentitiesPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.Controls.SetChildIndex(this.DynamicPanel, 0);
           
            this.ResumeLayout(false);

        }

        #endregion
    }
}
