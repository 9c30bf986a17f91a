/*
 * Shows a two-line list of the current project's tasks followed by the global tasks, and runs a
 * task when its item is activated. The constructor binds the list to the task properties and
 * subscribes one handler to ListChanged on both task collections. Each change rebuilds the shared
 * _allTasks collection on the UI thread. OnLoad fills and binds the list, OnActivated shows or
 * hides the nav bar depending on whether a current identity exists, and menu handlers move to
 * settings, about, identities or project selection. Dispose detaches the ListChanged handlers from
 * the application-wide collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// This is the select task page.
    /// </summary>
    public class SelectTaskPage : Page
    {
        /// <summary>
        /// Collection the list view is bound to, holding project tasks first and then global tasks;
        /// it is cleared and refilled on every change instead of being updated item by item.
        /// </summary>
        private ExtensionCollection<Task> _allTasks;

        #region Class Methods


        /// <summary>
        /// Constructs an instance of a <see cref="SelectTaskPage"/>.
        /// </summary>
        internal SelectTaskPage()
        {
            InitializeComponent();

            AutoUpdateLeftSoftKeyText = false;

            // Set up the nav bar.

            NavBar.RightBitmap = null;
            NavBar.LeftBitmap = null;

            // Set up the list.

            Utility.SetDoubleLineListViewProperties(ListView);

            // These strings are property names read from each bound Task, so they must match
            // Task's members for rows to show text and icons.
            ListView.DisplayMember = "Name";
            ListView.SecondaryDisplayMembers.Add("Description");
            ListView.ImageDisplayMember = "LargeIcon";
            ListView.HighlightImageDisplayMember = "LargeIcon";

            SmallIcon = Utility.GetResourceIcon("Tasks", IconSize.Small);

            // Create our all tasks list.
            _allTasks = new ExtensionCollection<Task>();
            _allTasks.HandleInitialization = false;

            // Both collections feed the same handler, so a change in either rebuilds the whole
            // list; Dispose removes these subscriptions, the project one only while a project
            // still exists.
            MobileApplication.Current.GlobalTasks.ListChanged += TasksListChanged;
            MobileApplication.Current.Project.Tasks.ListChanged += TasksListChanged;
        }


        /// <summary>
        /// This event is raised when the form is loaded.
        /// </summary>
        /// <param name="e">The event args.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The collection is filled before it becomes the DataSource, so SelectFirstItem has an
            // item to pick whenever at least one task exists.
            UpdateList();
            ListView.DataSource = _allTasks;

            ListView.Focus();
            ListView.SelectFirstItem();
            // The identities shortcut is attached only if an identity is current at load time;
            // otherwise the handler is never added, and removing it in Dispose does nothing.
            if(MobileApplication.Current.Project.IdentityManager != null && 
				MobileApplication.Current.Project.IdentityManager.CurrentIdentity != null)
			{
                NavBar.LeftItemActivated += this.NavBar_LeftItemActivated;
			}
            base.OnLoad(e);
        }

        /// <summary>
        /// This event is raised when the form is activated.
        /// </summary>
        /// <param name="e">The event args.</param>
        protected override void OnActivated(EventArgs e)
        {
            // Update navBar enablity
            if(MobileApplication.Current.Project.IdentityManager == null ||
				MobileApplication.Current.Project.IdentityManager.CurrentIdentity == null)
            {
                // With no identity manager or no current identity the nav bar is hidden; otherwise
                // its left text is the CurrentIdentity format resource filled with the identity's
                // display name.
                NavBar.Hide();
            }
			else
			{
				NavBar.LeftText = string.Format(global::ESRI.ArcGIS.Mobile.Client.Properties.Resources.CurrentIdentity,
					MobileApplication.Current.Project.IdentityManager.CurrentIdentity.DisplayName);
			}

            // The title-bar flag lives on the application object, so it is reset each time this
            // page is activated.
            MobileApplication.Current.ShowGpsQualityFilterOnTitleBar = false;
        }

        #region List Methods


        /// <summary>
        /// This method updates the global and project tasks list view items.
        /// </summary>
        private void UpdateList()
        {
            // ListChanged can arrive on a thread that does not own the control; the call is then
            // re-posted with BeginInvoke and returns at once, so the rebuild runs later on the UI
            // thread and the raising thread does not wait.
            if (InvokeRequired)
            {
                BeginInvoke((ThreadStart)delegate
                {
                    UpdateList();
                });
                return;
            }

            // Clearing and re-adding keeps project tasks ahead of global tasks; a task that sits
            // in both collections is added twice, since nothing filters duplicates.
            _allTasks.Clear();

            foreach (Task task in MobileApplication.Current.Project.Tasks)
            {
                _allTasks.Add(task);
            }

            foreach (Task task in MobileApplication.Current.GlobalTasks)
            {
                _allTasks.Add(task);
            }
        }

        /// <summary>
        /// This event is fired when the tasks lists have changed.
        /// </summary>
        /// <param name="sender">The send object.</param>
        /// <param name="e">The event args.</param>
        private void TasksListChanged(object sender, ListChangedEventArgs e)
        {
            // The change details in e are ignored; any add, remove or reset causes a full rebuild.
            UpdateList();
        }

        /// <summary>
        /// This event is raised when the task list item is activated.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event args.</param>
        private void ListViewItemActivated(object sender, EventArgs e)
        {
            // The `as` cast means that no selection, or a selected item that is not a Task, makes
            // activation do nothing.
            Task task = ListView.SelectedItem as Task;
            if (task == null)
                return;

            task.Execute();
        }


        #endregion


        #region Menu Item Methods

        /// <summary>This event is raised when the exit menu item is clicked.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            MobileApplication.Current.ExitApplication();
        }

        /// <summary>
        /// This event is raised when the about menu item is clicked.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event args.</param>
        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(new AboutPage(), true);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This event is raised when the left soft key is clicked.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event args.</param>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The left soft key bypasses the list and runs the project's view-map task directly.
            MobileApplication.Current.Project.ViewMapTask.Execute();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>This event is raised when the close project menu item is clicked.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void CloseProjectMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // With no open project the handler only restores the cursor.
                if (MobileApplication.Current.Project != null)
                {
                    // If the user declines to cancel synchronization, the return leaves the
                    // project open; the finally block still restores the cursor.
                    if (MobileApplication.Current.ConfirmCancelAnySynchronization() == true)
                    {
                        // The order matters: the project is saved, the chooser page is shown with
                        // no back page so navigation cannot return into the closing project, and
                        // only then is the project closed, so Project is still set during the
                        // transition.
                        MobileApplication.Current.SaveProject();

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
        }

        /// <summary>This event is raised when the settings menu item is clicked.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void SettingsMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The cast requires SettingsPage to be a ListViewActionItemPage; any other type throws
            // InvalidCastException here.
            ListViewActionItemPage.TransitionToListViewActionItemPage((ListViewActionItemPage)MobileApplication.Current.Project.SettingsPage);

            Cursor.Current = Cursors.Default;
        }

		private void AboutProjectMenuItem_Click(object sender, EventArgs e)
		{
            Cursor.Current = Cursors.WaitCursor;
            AboutTheProjectPage aboutPage = new AboutTheProjectPage();
            MobileApplication.Current.Transition(aboutPage, true);
            Cursor.Current = Cursors.Default;
		}

        /// <summary>
        /// Navigate back to the Identities page
        /// </summary>
        private void NavBar_LeftItemActivated(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            IdentitiesPage page = new IdentitiesPage();
            // Setting BackPage to this page lets the identities page navigate back here.
            page.BackPage = this;
            MobileApplication.Current.Transition(page, true);

            Cursor.Current = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Disposes the owned controls and nulls them, so the null checks make a second Dispose
        /// call harmless for these fields. Unsubscribing stops the application-wide collections
        /// from holding this page and calling UpdateList after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    if (this.NavBar != null)
                    {
                        // Removing a handler that was never attached, when no identity existed at
                        // load, has no effect.
                        this.NavBar.LeftItemActivated -= this.NavBar_LeftItemActivated;
                        this.NavBar.Dispose();
                        this.NavBar = null;
                    }

                    if (this.ListView != null)
                    {
                        this.ListView.Dispose();
                        this.ListView = null;
                    }

                    if (MobileApplication.Current != null)
                    {
                        if (MobileApplication.Current.GlobalTasks != null)
                        {
                            MobileApplication.Current.GlobalTasks.ListChanged -= this.TasksListChanged;
                        }
                        // This line checks Project for null first, since it is gone once the
                        // project has already been closed.
                        if (MobileApplication.Current.Project != null && MobileApplication.Current.Project.Tasks != null)
                        {
                            MobileApplication.Current.Project.Tasks.ListChanged -= this.TasksListChanged;
                        }
                    }
                }
            }
            finally
            {
                // Runs in finally so the base form is disposed even if detaching a handler throws.
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuItem SettingsMenuItem;
        private System.Windows.Forms.MenuItem AboutProjectMenuItem;
        private System.Windows.Forms.MenuItem menuitem;
        private System.Windows.Forms.MenuItem CloseProject;
        private System.Windows.Forms.MenuItem AboutMenuItem;
        private System.Windows.Forms.MenuItem ExitMenuItem;
        private ESRI.ArcGIS.Mobile.Client.Controls.NavBar NavBar;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView ListView;

        /// <summary>
        /// Creates the menu items, nav bar and list, then applies text and layout from this form's
        /// resources. The final child order puts ListView at index 0, NavBar at 1 and TitleBar at
        /// 2, and Windows Forms uses that order for z-order and docking.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectTaskPage));
            this.SettingsMenuItem = new System.Windows.Forms.MenuItem();
            this.AboutProjectMenuItem = new System.Windows.Forms.MenuItem();
            this.menuitem = new System.Windows.Forms.MenuItem();
            this.CloseProject = new System.Windows.Forms.MenuItem();
            this.AboutMenuItem = new System.Windows.Forms.MenuItem();
            this.ExitMenuItem = new System.Windows.Forms.MenuItem();
            this.NavBar = new ESRI.ArcGIS.Mobile.Client.Controls.NavBar();
            this.ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            this.RightSoftKey.MenuItems.Add(this.SettingsMenuItem);
            this.RightSoftKey.MenuItems.Add(this.AboutProjectMenuItem);
            this.RightSoftKey.MenuItems.Add(this.menuitem);
            this.RightSoftKey.MenuItems.Add(this.CloseProject);
            this.RightSoftKey.MenuItems.Add(this.AboutMenuItem);
            this.RightSoftKey.MenuItems.Add(this.ExitMenuItem);
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // SettingsMenuItem
            // 
            resources.ApplyResources(this.SettingsMenuItem, "SettingsMenuItem");
            // 
            // SettingsMenuItem
            // 
            this.SettingsMenuItem.Click += new System.EventHandler(this.SettingsMenuItemClick);
            // 
            // AboutProjectMenuItem
            // 
            resources.ApplyResources(this.AboutProjectMenuItem, "AboutProjectMenuItem");
            this.AboutProjectMenuItem.Click += new System.EventHandler(this.AboutProjectMenuItem_Click);
            // 
            // menuitem
            // 
            resources.ApplyResources(this.menuitem, "menuitem");
            // 
            // CloseProject
            // 
            resources.ApplyResources(this.CloseProject, "CloseProject");
            // 
            // CloseProject
            // 
            this.CloseProject.Click += new System.EventHandler(this.CloseProjectMenuItemClick);
            // 
            // AboutMenuItem
            // 
            resources.ApplyResources(this.AboutMenuItem, "AboutMenuItem");
            this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // ExitMenuItem
            // 
            resources.ApplyResources(this.ExitMenuItem, "ExitMenuItem");
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // NavBar
            // 
            this.NavBar.BackColor = System.Drawing.SystemColors.Highlight;
            resources.ApplyResources(this.NavBar, "NavBar");
            this.NavBar.LeftText = null;
            this.NavBar.Name = "NavBar";
            this.NavBar.RightText = null;
            this.NavBar.TabStop = false;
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
            this.ListView.ItemActivated += new System.EventHandler(this.ListViewItemActivated);
            // 
            // $this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.NavBar);
            this.Name = "SelectTaskPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.NavBar, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.ResumeLayout(false);

        }
    }
    #endregion
}
