/*
 * Shows the pending edits of every Collect feature source (updated, inserted and deleted features)
 * in a list that the user can sort, filter and act on. OnLoad fills a FeatureCollection and wraps
 * it in a BindingListView. That view is bound to the list view, and its ListChanged event keeps
 * the status bar count current. Sorting and filtering are done by writing expression strings to
 * ListView.BindingSource. The three filter fragments (name, edit state, layer) live in fields and
 * are joined with AND by ApplyFilter. Browsing on the map lazily builds a browse layer over the
 * same binding list view, and the selected index is copied between map and list in both
 * directions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using StatusBar = ESRI.ArcGIS.Mobile.Client.Controls.StatusBar;


namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// The page passes itself to ShowFeatureActionItems, so the explicit IFeatureActionPage members
    /// below decide which actions are offered and how the page reacts after an action runs.
    /// </summary>
    internal class UpdatesListPage : Page, IFeatureActionPage
    {
        #region Constructor

        public UpdatesListPage()
        {
            InitializeComponent();

            Utility.SetFeatureListViewProperties(ListView, true);

            FilterTextBox.TipText = Properties.Resources.EnterSearchStringEllipsis;

            // InitializeComponent has already applied the resources, so the title text read here
            // becomes the name given to the browse layer in BrowseMapPage.
            m_graphicLayerName = TitleBar.Text;
            cancelFilterPictureBox.Image = Utility.GetResourceIcon("Cancel", IconSize.Small);
            SmallIcon = Utility.GetResourceIcon("ViewUpdates", IconSize.Small);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdatesListPage));
            this.ListView = new Client.Controls.ExtendedListView();
            this.cancelFilterPictureBox = new Client.Controls.ExtendedPictureBox();
            this.FilterTextBox = new Client.Controls.ExtendedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ControlFocusNavigator = new Client.Controls.ControlFocusNavigator(this.components);
            this.SortByMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByNameMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByFeatureTypeMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByEditStateMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.AscendingMenuItem = new System.Windows.Forms.MenuItem();
            this.FilterMenuItem = new System.Windows.Forms.MenuItem();
            this.FilterByEditStateMenuItem = new System.Windows.Forms.MenuItem();
            this.FilterByLayerMenuItem = new System.Windows.Forms.MenuItem();
            this.ClearFilterMenuItem = new System.Windows.Forms.MenuItem();
            this.esriHLineControl1 = new Client.Controls.HLineControl();
            this.StatusBar = new Client.Controls.StatusBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            this.RightSoftKey.MenuItems.Add(this.SortByMenuItem);
            this.RightSoftKey.MenuItems.Add(this.FilterMenuItem);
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
            this.ListView.TabStop = false;
            this.ListView.VerticalSpace = 9;
            this.ListView.ItemActivated += new System.EventHandler(this.ListViewItemActivated);
            this.ListView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
            // 
            // cancelFilterPictureBox
            // 
            resources.ApplyResources(this.cancelFilterPictureBox, "cancelFilterPictureBox");
            this.cancelFilterPictureBox.Image = null;
            this.cancelFilterPictureBox.Mode = ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBoxMode.Center;
            this.cancelFilterPictureBox.Name = "cancelFilterPictureBox";
            this.cancelFilterPictureBox.Text = null;
            this.cancelFilterPictureBox.Click += new System.EventHandler(this.CancelFilterPictureBoxClick);
            this.cancelFilterPictureBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
            // 
            // FilterTextBox
            // 
            resources.ApplyResources(this.FilterTextBox, "FilterTextBox");
            this.FilterTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FilterTextBox.Mode = ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBoxMode.String;
            this.FilterTextBox.Name = "FilterTextBox";
            this.FilterTextBox.TipText = null;
            this.FilterTextBox.TextChanged += new System.EventHandler(this.FilterNameTextBoxTextChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.FilterTextBox);
            this.panel1.Controls.Add(this.cancelFilterPictureBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ControlFocusNavigator
            // 
            this.ControlFocusNavigator.Form = this;
            // 
            // SortByMenuItem
            // 
            this.SortByMenuItem.MenuItems.Add(this.SortByNameMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByFeatureTypeMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByEditStateMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.menuItem1);
            this.SortByMenuItem.MenuItems.Add(this.AscendingMenuItem);
            resources.ApplyResources(this.SortByMenuItem, "SortByMenuItem");
            // 
            // SortByNameMenuItem
            // 
            this.SortByNameMenuItem.Checked = true;
            resources.ApplyResources(this.SortByNameMenuItem, "SortByNameMenuItem");
            this.SortByNameMenuItem.Click += new System.EventHandler(this.SortByNameMenuItemClick);
            // 
            // SortByFeatureTypeMenuItem
            // 
            resources.ApplyResources(this.SortByFeatureTypeMenuItem, "SortByFeatureTypeMenuItem");
            this.SortByFeatureTypeMenuItem.Click += new System.EventHandler(this.SortByFeatureTypeMenuItemClick);
            // 
            // SortByEditStateMenuItem
            // 
            resources.ApplyResources(this.SortByEditStateMenuItem, "SortByEditStateMenuItem");
            this.SortByEditStateMenuItem.Click += new System.EventHandler(this.SortByEditStateMenuItem_Click);
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // AscendingMenuItem
            // 
            this.AscendingMenuItem.Checked = true;
            resources.ApplyResources(this.AscendingMenuItem, "AscendingMenuItem");
            this.AscendingMenuItem.Click += new System.EventHandler(this.AscendingMenuItemClick);
            // 
            // FilterMenuItem
            // 
            this.FilterMenuItem.MenuItems.Add(this.FilterByEditStateMenuItem);
            this.FilterMenuItem.MenuItems.Add(this.FilterByLayerMenuItem);
            this.FilterMenuItem.MenuItems.Add(this.ClearFilterMenuItem);
            resources.ApplyResources(this.FilterMenuItem, "FilterMenuItem");
            // 
            // FilterByEditStateMenuItem
            // 
            resources.ApplyResources(this.FilterByEditStateMenuItem, "FilterByEditStateMenuItem");
            this.FilterByEditStateMenuItem.Click += new System.EventHandler(this.FilterByEditStateMenuItemClick);
            // 
            // FilterByLayerMenuItem
            // 
            resources.ApplyResources(this.FilterByLayerMenuItem, "FilterByLayerMenuItem");
            this.FilterByLayerMenuItem.Click += new System.EventHandler(this.ChooseLayersMenuItemClick);
            // 
            // ClearFilterMenuItem
            // 
            resources.ApplyResources(this.ClearFilterMenuItem, "ClearFilterMenuItem");
            this.ClearFilterMenuItem.Click += new System.EventHandler(this.ClearFilterMenuItemClick);
            // 
            // esriHLineControl1
            // 
            this.esriHLineControl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.esriHLineControl1, "esriHLineControl1");
            this.esriHLineControl1.Name = "esriHLineControl1";
            this.esriHLineControl1.TabStop = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BackColor = System.Drawing.SystemColors.Control;
            this.StatusBar.Bitmap = null;
            resources.ApplyResources(this.StatusBar, "StatusBar");
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.TabStop = false;
            this.StatusBar.Text = null;
            // 
            // UpdatesListPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.esriHLineControl1);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.panel1);
            this.Name = "UpdatesListPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.esriHLineControl1, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The collection is built on load rather than in the constructor, so it reflects the edits
        /// that exist when the page is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            m_featureCollection = new FeatureCollection<Feature>();
            // Deleted features are added below as part of the list, so automatic removal of
            // deleted features is turned off to keep them in the collection.
            m_featureCollection.AutoRemoveDeletedFeatures = false;
            // BeginUpdate and EndUpdate bracket the bulk adds for every feature source.
            m_featureCollection.BeginUpdate();

            foreach (global::ESRI.ArcGIS.Mobile.FeatureCaching.FeatureSource featureSource in MobileApplication.Current.Project.EnumerateFeatureSources())
            {
                FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);

                // Feature sources for any other operation add nothing to the list.
                if ((featureSourceInfo.OperationId == FeatureSourceOperationIds.Collect))
                {
                    // Features are added in three calls, one per edit state; the order shown to
                    // the user comes from the sort applied after binding.
                    m_featureCollection.AddFeatures(featureSourceInfo.GetFeatures(global::ESRI.ArcGIS.Mobile.FeatureCaching.EditState.Updated));
                    m_featureCollection.AddFeatures(featureSourceInfo.GetFeatures(global::ESRI.ArcGIS.Mobile.FeatureCaching.EditState.Inserted));
                    m_featureCollection.AddFeatures(featureSourceInfo.GetFeatures(global::ESRI.ArcGIS.Mobile.FeatureCaching.EditState.Deleted));
                }
            }

            m_featureCollection.EndUpdate();

            m_bindingListView = new BindingListView<Feature>(m_featureCollection);
            // The handler is attached before DataSource is set, so binding can already update the
            // status bar text.
            m_bindingListView.ListChanged += new ListChangedEventHandler(this.BindingListViewChanged);
            this.ListView.DataSource = m_bindingListView;

            // Applies the default sort by DisplayName, matching the designer state in which
            // SortByNameMenuItem and AscendingMenuItem start checked.
            SortByNameMenuItemClick(null, EventArgs.Empty);
            this.ListView.SelectFirstItem();
            this.ListView.Focus();

            // panel1 holds the filter text box and the cancel picture box.
            SipPref.SIPPref.Enable(panel1.Handle);
            base.OnLoad(e);
        }

        #region BindingListView and Updated Updates Counter

        /// <summary>
        /// Can be raised off the UI thread. In that case it re-posts itself through BeginInvoke
        /// without waiting and touches the status bar only on the UI thread. A count of 0 shows the
        /// no-updates message; any other count is formatted into the status text.
        /// </summary>
        private void BindingListViewChanged(object sender, ListChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                ThreadStart executePost = () => this.BindingListViewChanged(sender, e);
                this.BeginInvoke(executePost);
            }
            else
            {
                if (m_bindingListView.Count > 0)
                {
                    StatusBar.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.UpdatesListUpdatedFeatureCountFormatString, m_bindingListView.Count);
                }
                else
                {
                    StatusBar.Text = Properties.Resources.UpdatesListNoUpdates;
                }
            }
        }

        #endregion BindingListView and Updated Updates Counter

        #region Properties

        /// <summary>
        /// Null when nothing is selected or the selected item is not a Feature.
        /// </summary>
        private Feature SelectedFeature
        {
            get { return ListView.SelectedItem as Feature; }
        }

        #endregion

        #region Event Handlers

        private void ListViewItemActivated(object sender, EventArgs e)
        {
            // Passing this lets the chosen action call back into the IFeatureActionPage members,
            // for example to remove a feature whose edits were cancelled.
            MobileApplication.Current.Project.ShowFeatureActionItems(SelectedFeature, this);
        }

        private void CancelFilterPictureBoxClick(object sender, EventArgs e)
        {
            // Clicking the cancel icon does exactly what Clear Filter does.
            ClearFilterMenuItemClick(sender, e);
        }

        private void SortByNameMenuItemClick(object sender, EventArgs e)
        {
            this.SetSortByMenuItemChecked(SortByNameMenuItem);
            // Assigning Sort replaces the whole string, so any ASC or DESC suffix written by
            // AscendingMenuItemClick is dropped here.
            this.ListView.BindingSource.Sort = "DisplayName";
        }

        private void SortByFeatureTypeMenuItemClick(object sender, EventArgs e)
        {
            this.SetSortByMenuItemChecked(SortByFeatureTypeMenuItem);
            this.ListView.BindingSource.Sort = "FeatureType";
        }

        private void SortByEditStateMenuItem_Click(object sender, EventArgs e)
        {
            this.SetSortByMenuItemChecked(SortByEditStateMenuItem);
            this.ListView.BindingSource.Sort = "DisplayEditState";
        }

        /// <summary>
        /// Checks only the given item among the three sort-by items, so they behave like radio
        /// buttons.
        /// </summary>
        private void SetSortByMenuItemChecked(MenuItem menuItem)
        {
            SortByNameMenuItem.Checked = (SortByNameMenuItem == menuItem);
            SortByFeatureTypeMenuItem.Checked = (SortByFeatureTypeMenuItem == menuItem);
            SortByEditStateMenuItem.Checked = (SortByEditStateMenuItem == menuItem);
        }

        /// <summary>
        /// Toggles the direction by rewriting the suffix of the current sort string. Example:
        /// "DisplayName" while checked becomes "DisplayName DESC". The next click turns it into
        /// "DisplayName ASC", and the click after that turns it back into "DisplayName DESC".
        /// </summary>
        private void AscendingMenuItemClick(object sender, EventArgs e)
        {
            if (AscendingMenuItem.Checked)
            {
                AscendingMenuItem.Checked = false;
                var tempSortStr = this.ListView.BindingSource.Sort;
                // Swapping an existing suffix, rather than always appending one, stops a second
                // suffix from stacking onto the string.
                if (tempSortStr.EndsWith(" ASC"))
                    tempSortStr = tempSortStr.Replace(" ASC", " DESC");
                else
                    tempSortStr = tempSortStr + " DESC";

                this.ListView.BindingSource.Sort = tempSortStr;
            }
            else
            {
                AscendingMenuItem.Checked = true;
                var tempSortStr = this.ListView.BindingSource.Sort;
                if (tempSortStr.EndsWith(" DESC"))
                    tempSortStr = tempSortStr.Replace(" DESC", " ASC");
                else
                    tempSortStr = tempSortStr + " ASC";

                this.ListView.BindingSource.Sort = tempSortStr;
            }
        }

        /// <summary>
        /// Typing a letter or digit while the list or the cancel icon has focus moves typing into
        /// the filter box. The appended text raises TextChanged, which reapplies the filter.
        /// Putting the caret at the end lets the following keystrokes keep appending.
        /// </summary>
        private void ListViewPictureBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetterOrDigit(e.KeyChar))
            {
                this.FilterTextBox.Text += e.KeyChar.ToString();
                this.FilterTextBox.Focus();
                this.FilterTextBox.SelectionStart = this.FilterTextBox.Text.Length;
            }
        }

        /// <summary>
        /// Keeps the list selection in step with the feature chosen on the browse map.
        /// </summary>
        private void FeatureBrowseLayerSelectedIndexChanged(object sender, EventArgs e)
        {
            this.ListView.SelectedIndex = m_browseLayer.SelectedIndex;
        }

        /// <summary>
        /// A dialog's fragment is reset only if that dialog was ever created; otherwise its filter
        /// field was never assigned. Setting Text to empty also clears the name fragment through
        /// TextChanged.
        /// </summary>
        private void ClearFilterMenuItemClick(object sender, EventArgs e)
        {
            this.FilterTextBox.Text = string.Empty;
            if (m_chooseEditStatesDialog != null)
            {
                // Resets the dialog's own selection so it reopens with every edit state selected.
                m_chooseEditStatesDialog.SelectAllAndSave();
                m_editStateFilter = string.Empty;
            }
            if (m_chooseLayersDialog != null)
            {
                m_chooseLayersDialog.ClearFilter();
                m_layerFilter = string.Empty;
            }

            this.ApplyFilter();
            this.ListView.SelectFirstItem();
            this.ListView.Focus();
        }

        /// <summary>
        /// Blank or whitespace-only text clears the name fragment. Anything else becomes a wildcard
        /// LIKE on DisplayName with single quotes doubled. For example, O'Neil gives "DisplayName
        /// LIKE '*O''Neil*'".
        /// </summary>
        private void FilterNameTextBoxTextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(FilterTextBox.Text.Trim()))
            {
                m_nameFilter = string.Empty;
            }
            else
            {
                m_nameFilter = "DisplayName LIKE '*" + FilterTextBox.Text.Trim().Replace("'", "''") + "*'";
            }

            ApplyFilter();
        }

        /// <summary>
        /// The dialog is created once and reused, so its selections carry over between openings.
        /// The filter changes only when the dialog returns OK.
        /// </summary>
        private void FilterByEditStateMenuItemClick(object sender, EventArgs e)
        {
            if (m_chooseEditStatesDialog == null)
            {
                m_chooseEditStatesDialog = new ChooseEditStatesDialog(ChooseEditStatesDialog.Mode.UpdatesList);
                m_chooseEditStatesDialog.SmallIcon = this.SmallIcon;
            }

            if (MobileApplication.Current.ShowDialog(m_chooseEditStatesDialog) == DialogResult.OK)
            {
                m_editStateFilter = m_chooseEditStatesDialog.ComputeFilter();
                ApplyFilter();
            }
        }

        /// <summary>
        /// Created once and reused like the edit-state dialog; the layer fragment is replaced only
        /// on OK.
        /// </summary>
        private void ChooseLayersMenuItemClick(object sender, EventArgs e)
        {
            if (m_chooseLayersDialog == null)
            {
                m_chooseLayersDialog = new ChooseLayersDialog(ChooseLayersDialog.LayerListMode.Editable);
                m_chooseLayersDialog.SmallIcon = this.SmallIcon;
            }

            if (MobileApplication.Current.ShowDialog(m_chooseLayersDialog) == DialogResult.OK)
            {
                m_layerFilter = m_chooseLayersDialog.ComputeFilter();
                ApplyFilter();
            }
        }

        #endregion

        #region Change Filter

        /// <summary>
        /// Joins the non-empty fragments in the order edit state, name, layer, with AND between
        /// them. With only an edit-state fragment E and a layer fragment L, the result is "E AND
        /// L". With none, the empty string removes filtering. The finally block restores the cursor
        /// even if the expression is rejected.
        /// </summary>
        private void ApplyFilter()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                StringBuilder sb = new StringBuilder();
                if (!String.IsNullOrEmpty(m_editStateFilter))
                {
                    sb.Append(m_editStateFilter);
                }

                if (!String.IsNullOrEmpty(m_nameFilter))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(m_nameFilter);
                }

                if (!String.IsNullOrEmpty(m_layerFilter))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(m_layerFilter);
                }

                ListView.BindingSource.Filter = sb.ToString();

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region IFeatureActionPage Implementation

        /// <summary>
        /// Uses the currently selected feature, looks up the matching collection entry by feature
        /// source name and object id, and removes it so the feature leaves the list.
        /// </summary>
        void IFeatureActionPage.NotifyCancelledEditsOnSelectedFeature()
        {
            Feature feature = this.SelectedFeature;

            // Remove the feature from the features collection.
            m_featureCollection.Remove(m_featureCollection.Find(feature.FeatureSource.Name, feature.ObjectId));
        }
        /// <summary>
        /// Deleting the selected feature needs no change to this list.
        /// </summary>
        void IFeatureActionPage.NotifySelectedFeatureDeleted()
        {
            // do nothing
        }

        bool IFeatureActionPage.AllowAttributeEditing
        {
            get { return true; }
        }

        /// <summary>
        /// Only these five system actions are offered for features in this list.
        /// </summary>
        bool IFeatureActionPage.SupportsSystemFeatureAction(SystemFeatureActionType sfat)
        {
            return sfat == SystemFeatureActionType.Attributes ||
                   sfat == SystemFeatureActionType.EditFeature || 
                   sfat == SystemFeatureActionType.BrowseOnMap ||
                   sfat == SystemFeatureActionType.CancelEdits ||
                   sfat == SystemFeatureActionType.Delete;
        }

        /// <summary>
        /// This page does not support removing the selected feature and throws if asked to.
        /// </summary>
        void IFeatureActionPage.NotifySelectedFeatureRemoved()
        {
            throw new NotSupportedException();
        }

        FeatureCollection<Feature> IFeatureActionPage.Features
        {
            get { return m_featureCollection; }
        }

        /// <summary>
        /// The browse layer and map page are created on first use and reused afterwards. The layer
        /// is built over m_bindingListView, and the list's selected index is copied to it before
        /// the transition so the map opens on the same feature.
        /// </summary>
        void IFeatureActionPage.BrowseOnMap()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (m_browseLayer == null)
                {
                    m_browseLayer = new FeatureBrowseLayer<Feature>(m_graphicLayerName, m_bindingListView);
                    m_browseLayer.SelectedIndexChanged += new EventHandler(this.FeatureBrowseLayerSelectedIndexChanged);
                }
                if (m_browseMapPage == null)
                {
                    m_browseMapPage = new BrowseMapPage(m_browseLayer);
                }

                // Select the right feature
                m_browseLayer.SelectedIndex = this.ListView.SelectedIndex;

                // Display the map page
                MobileApplication.Current.Transition(m_browseMapPage);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion



        #region Dispose

        /// <summary>
        /// Releases the map page before the browse layer it was built with, and the binding list
        /// view before the collection it wraps; each of these fields is set to null afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {

                if (m_browseMapPage != null)
                {
                    m_browseMapPage.Dispose();
                    m_browseMapPage = null;
                }
                if (m_browseLayer != null)
                {
                    m_browseLayer.Dispose();
                    m_browseLayer = null;
                }
                if (m_bindingListView != null)
                {
                    m_bindingListView.Dispose();
                    m_bindingListView = null;
                }
                if (m_featureCollection != null)
                {
                    m_featureCollection.Dispose();
                    m_featureCollection = null;
                }

                // The two dialogs are disposed, but their fields stay set.
                if (m_chooseEditStatesDialog != null)
                {
                    m_chooseEditStatesDialog.Dispose();
                }
                if (m_chooseLayersDialog != null)
                {
                    m_chooseLayersDialog.Dispose();
                }
            }

            base.Dispose(disposing);

        }
        #endregion


        #region privates

        private ExtendedListView ListView;
        private HLineControl esriHLineControl1;
        private StatusBar StatusBar;
        private ExtendedPictureBox cancelFilterPictureBox;
        private MenuItem SortByMenuItem;
        private MenuItem SortByNameMenuItem;
        private MenuItem FilterMenuItem;
        private MenuItem SortByFeatureTypeMenuItem;
        private MenuItem SortByEditStateMenuItem;
        private MenuItem menuItem1;
        private MenuItem AscendingMenuItem;
        private MenuItem FilterByEditStateMenuItem;
        private MenuItem ClearFilterMenuItem;
        private MenuItem FilterByLayerMenuItem;
        private ExtendedTextBox FilterTextBox;

        /// <summary>
        /// Created in OnLoad; until then these fields are null, and the browse layer and map page
        /// stay null until BrowseOnMap first runs.
        /// </summary>
        private BindingListView<Feature> m_bindingListView;
        private FeatureCollection<Feature> m_featureCollection;
        private BrowseMapPage m_browseMapPage;
        private FeatureBrowseLayer<Feature> m_browseLayer;
        /// <summary>
        /// Taken from the title bar text in the constructor.
        /// </summary>
        private string m_graphicLayerName;

        /// <summary>
        /// The three filter fragments start as null, which ApplyFilter treats the same as empty.
        /// </summary>
        private string m_nameFilter;
        private string m_editStateFilter;
        private ChooseEditStatesDialog m_chooseEditStatesDialog;
        private string m_layerFilter;
        private ChooseLayersDialog m_chooseLayersDialog;
        private Panel panel1;
        private ControlFocusNavigator ControlFocusNavigator;

        #endregion

    }
}
