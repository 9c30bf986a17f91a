/*
 * Lists the features added in this session across the project's feature sources, leaving out
 * sources marked Disabled or Logging. The user can sort, filter, view features on the map and add
 * them all to the work list. OnLoad gathers the features into a FeatureCollection and wraps it in
 * a BindingListView bound to the list view; the status bar follows that list's ListChanged event.
 * Sorting and filtering work by writing sort and filter expression strings to the list view's
 * BindingSource. The name filter and the layer filter are kept separately and combined by
 * ApplyFilter. Map browsing lazily builds a browse layer and map page that share the binding list
 * and keep the selection in sync with the list.
 */
namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
	using System;
	using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Threading;
	using System.Windows.Forms;
    using ESRI.ArcGIS.Mobile;
    using ESRI.ArcGIS.Mobile.Client;
    using ESRI.ArcGIS.Mobile.Client.Controls;
    using ESRI.ArcGIS.Mobile.Client.Dialogs;
    using ESRI.ArcGIS.Mobile.Client.Map;
    using ESRI.ArcGIS.Mobile.Client.Tasks.WorkList;
    using ESRI.ArcGIS.Mobile.FeatureCaching;
    using Microsoft.WindowsCE.Forms;

	/// <summary>
	/// Page for displaying a list of features that were collected in the current session.
	/// </summary>
	internal class CollectedListPage : Page, IFeatureActionPage
	{
        private System.ComponentModel.IContainer components;
        private ExtendedListView ListView;
        private ExtendedTextBox FilterTextBox;
        private ExtendedPictureBox cancelFilterPictureBox;
        private Panel panel1;
        private ControlFocusNavigator ControlFocusNavigator;
        private HLineControl esriHLineControl;
        private MenuItem SortByMenuItem;
        private MenuItem SortByNameMenuItem;
        private MenuItem FilterMenuItem;
        private MenuItem SortByFeatureTypeMenuItem;
        private MenuItem SortByDistanceMenuItem;
        private MenuItem menuItem1;
        private MenuItem AscendingMenuItem;
        private MenuItem menuItem3;
        private MenuItem ClearFilterMenuItem;
        private MenuItem FilterByLayerMenuItem;
        private ESRI.ArcGIS.Mobile.Client.Controls.StatusBar StatusBar;
        private MenuItem AddAllToWorkListMenuItem;

		/// <summary>
		/// View over m_featureCollection that feeds the list view, the browse layer and the
		/// add-all-to-work-list command.
		/// </summary>
		private BindingListView<Feature> m_bindingListView;
        private FeatureCollection<Feature> m_featureCollection;
        private BrowseMapPage m_browseMapPage;
        private FeatureBrowseLayer<Feature> m_browseLayer;
        /// <summary>
        /// Title bar text captured in the constructor, used as the name of the browse layer.
        /// </summary>
        private string m_graphicLayerName;
        private WorkListTask m_workListTask;
        /// <summary>
        /// A DisplayName LIKE expression, or empty when the filter box holds only whitespace.
        /// </summary>
        private string m_nameFilter;
        /// <summary>
        /// Built only by the layer dialog's ComputeFilter; it stays null until that dialog is first
        /// confirmed.
        /// </summary>
        private string m_layerFilter;
        private ChooseLayersDialog m_chooseLayersDialog;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectedListPage));
            this.ListView = new ExtendedListView();
            this.cancelFilterPictureBox = new ExtendedPictureBox();
            this.FilterTextBox = new ExtendedTextBox();
            this.panel1 = new Panel();
            this.ControlFocusNavigator = new ControlFocusNavigator(this.components);
            this.esriHLineControl = new HLineControl();
            this.SortByMenuItem = new MenuItem();
            this.SortByNameMenuItem = new MenuItem();
            this.SortByFeatureTypeMenuItem = new MenuItem();
            this.SortByDistanceMenuItem = new MenuItem();
            this.menuItem1 = new MenuItem();
            this.AscendingMenuItem = new MenuItem();
            this.FilterMenuItem = new MenuItem();
            this.FilterByLayerMenuItem = new MenuItem();
            this.ClearFilterMenuItem = new MenuItem();
            this.menuItem3 = new MenuItem();
            this.StatusBar = new ESRI.ArcGIS.Mobile.Client.Controls.StatusBar();
            this.AddAllToWorkListMenuItem = new MenuItem();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            this.RightSoftKey.MenuItems.Add(this.AddAllToWorkListMenuItem);
            this.RightSoftKey.MenuItems.Add(this.menuItem3);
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
            this.ListView.TabStop = false;
            this.ListView.ItemActivated += new EventHandler(this.ListViewItemActivated);
            this.ListView.KeyPress += new KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
            // 
            // cancelFilterPictureBox
            // 
            resources.ApplyResources(this.cancelFilterPictureBox, "cancelFilterPictureBox");
            this.cancelFilterPictureBox.Name = "cancelFilterPictureBox";
            this.cancelFilterPictureBox.Text = null;
            this.cancelFilterPictureBox.Click += new EventHandler(this.CancelFilterPictureBoxClick);
            this.cancelFilterPictureBox.KeyPress += new KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
            // 
            // FilterTextBox
            // 
            resources.ApplyResources(this.FilterTextBox, "FilterTextBox");
            this.FilterTextBox.ForeColor = SystemColors.ControlText;
            this.FilterTextBox.Name = "FilterTextBox";
            this.FilterTextBox.TipText = null;
            this.FilterTextBox.TextChanged += new EventHandler(this.FilterNameTextBoxTextChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ControlLight;
            this.panel1.Controls.Add(this.FilterTextBox);
            this.panel1.Controls.Add(this.cancelFilterPictureBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ControlFocusNavigator
            // 
            this.ControlFocusNavigator.Form = this;
            // 
            // esriHLineControl
            // 
            this.esriHLineControl.BackColor = SystemColors.WindowFrame;
            resources.ApplyResources(this.esriHLineControl, "esriHLineControl");
            this.esriHLineControl.Name = "esriHLineControl";
            this.esriHLineControl.TabStop = false;
            this.esriHLineControl.Text = null;
            // 
            // SortByMenuItem
            // 
            this.SortByMenuItem.MenuItems.Add(this.SortByNameMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByFeatureTypeMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByDistanceMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.menuItem1);
            this.SortByMenuItem.MenuItems.Add(this.AscendingMenuItem);
            resources.ApplyResources(this.SortByMenuItem, "SortByMenuItem");
            // 
            // SortByNameMenuItem
            // 
            resources.ApplyResources(this.SortByNameMenuItem, "SortByNameMenuItem");
            this.SortByNameMenuItem.Click += new EventHandler(this.SortByNameMenuItemClick);
            // 
            // SortByFeatureTypeMenuItem
            // 
            resources.ApplyResources(this.SortByFeatureTypeMenuItem, "SortByFeatureTypeMenuItem");
            this.SortByFeatureTypeMenuItem.Click += new EventHandler(this.SortByFeatureTypeMenuItemClick);
            // 
            // SortByDistanceMenuItem
            // 
            this.SortByDistanceMenuItem.Checked = true;
            resources.ApplyResources(this.SortByDistanceMenuItem, "SortByDistanceMenuItem");
            this.SortByDistanceMenuItem.Click += new EventHandler(this.SortByDistanceMenuItemClick);
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // AscendingMenuItem
            // 
            this.AscendingMenuItem.Checked = true;
            resources.ApplyResources(this.AscendingMenuItem, "AscendingMenuItem");
            this.AscendingMenuItem.Click += new EventHandler(this.AscendingMenuItemClick);
            // 
            // FilterMenuItem
            // 
            this.FilterMenuItem.MenuItems.Add(this.FilterByLayerMenuItem);
            this.FilterMenuItem.MenuItems.Add(this.ClearFilterMenuItem);
            resources.ApplyResources(this.FilterMenuItem, "FilterMenuItem");
            // 
            // FilterByLayerMenuItem
            // 
            resources.ApplyResources(this.FilterByLayerMenuItem, "FilterByLayerMenuItem");
            this.FilterByLayerMenuItem.Click += new EventHandler(this.ChooseLayersMenuItemClick);
            // 
            // ClearFilterMenuItem
            // 
            resources.ApplyResources(this.ClearFilterMenuItem, "ClearFilterMenuItem");
            this.ClearFilterMenuItem.Click += new EventHandler(this.ClearFilterMenuItemClick);
            // 
            // menuItem3
            // 
            resources.ApplyResources(this.menuItem3, "menuItem3");
            // 
            // StatusBar
            // 
            this.StatusBar.BackColor = SystemColors.Control;
            this.StatusBar.Bitmap = null;
            resources.ApplyResources(this.StatusBar, "StatusBar");
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.TabStop = false;
            this.StatusBar.Text = null;
            // 
            // AddAllToWorkListMenuItem
            // 
            resources.ApplyResources(this.AddAllToWorkListMenuItem, "AddAllToWorkListMenuItem");
            this.AddAllToWorkListMenuItem.Click += new EventHandler(this.AddAllToWorkListMenuItemClick);
            // 
            // CollectedListPage
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.esriHLineControl);
            this.Controls.Add(this.panel1);
            this.Name = "CollectedListPage";
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.esriHLineControl, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
		/// Constructor
		/// </summary>
		public CollectedListPage()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

            // The true argument is passed into a shared helper whose meaning is defined there.
            Utility.SetFeatureListViewProperties(ListView, true);
            ListView.GotFocus += ListView_GotFocus;

			// Using EnterSearchStringEllipsis
			this.FilterTextBox.TipText = Client.Properties.Resources.EnterSearchStringEllipsis;
            // Read after InitializeComponent has applied resources, so it holds the localized
            // title.
            m_graphicLayerName = this.TitleBar.Text;
            this.cancelFilterPictureBox.Image = Utility.GetResourceIcon("Cancel", IconSize.Small);

            this.SmallIcon = Utility.GetResourceIcon("CollectFeatures", IconSize.Small);

            // The add-all command is enabled only when the project has a work list task, and its
            // label includes that task's name.
            m_workListTask = MobileApplication.Current.Project.WorkListTask;
            this.AddAllToWorkListMenuItem.Enabled = m_workListTask != null;
            if (m_workListTask != null)
                this.AddAllToWorkListMenuItem.Text = string.Format(Client.Properties.Resources.AddAllToWorkListFormatString, m_workListTask.Name);
        }

        /// <summary>
        /// Set focus to first item if no item is selected
        /// </summary>
        private void ListView_GotFocus(object sender, EventArgs e)
        {
            // Keeps keyboard navigation usable when focus arrives with nothing selected.
            if (ListView.SelectedItem == null)
                ListView.SelectFirstItem();
        }

		/// <summary>
		/// Event raised when the form is loaded
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
            // BeginUpdate and EndUpdate bracket the bulk adds from every source into a single
            // update.
            m_featureCollection = new FeatureCollection<Feature>();
            m_featureCollection.BeginUpdate();
            foreach (FeatureSource featureSource in MobileApplication.Current.Project.EnumerateFeatureSources())
            {
                FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
                // Only features in the Added edit state are collected, from sources that are
                // neither Disabled nor Logging.
                if (featureSourceInfo.OperationId != FeatureSourceOperationIds.Disabled &&
                    featureSourceInfo.OperationId != FeatureSourceOperationIds.Logging)
                {
                    m_featureCollection.AddFeatures(featureSourceInfo.GetFeatures(EditState.Added));
                }
            }
            m_featureCollection.EndUpdate();

            m_bindingListView = new BindingListView<Feature>(m_featureCollection);
            ListView.DataSource = m_bindingListView;
            // The status text is set only when this event fires; until then the status bar keeps
            // its initial empty text.
            m_bindingListView.ListChanged += new ListChangedEventHandler(BindingListViewChanged);

            // Sort list by name.
            SortByNameMenuItemClick(null, EventArgs.Empty);
            ListView.SelectFirstItem();
            ListView.Focus();
            SipPref.SIPPref.Enable(this.panel1.Handle);

			// The base OnLoad runs after the list is bound, sorted and focused.
			base.OnLoad(e);
        }

        /// <summary>
        /// Event raised when the list of collected features is changed.
        /// </summary>
        private void BindingListViewChanged(object sender, ListChangedEventArgs e)
        {
            // ListChanged can arrive on a non-UI thread; BeginInvoke reposts the call to the UI
            // thread without blocking the caller.
            if (this.InvokeRequired)
            {
                BeginInvoke((ThreadStart) delegate
                {
                    BindingListViewChanged(sender, e);
                });
                return;
            }
            if (m_bindingListView.Count == 0)
                StatusBar.Text = Client.Properties.Resources.NoFeaturesCollected;
            else
                StatusBar.Text = string.Format(Client.Properties.Resources.FeaturesCollectedFormatString, m_bindingListView.Count);
        }

        /// <summary>
        /// Gets the currently selected feature in the list view.
        /// </summary>
        private Feature SelectedFeature
        {
            // Null when nothing is selected or the selected item is not a Feature.
            get { return ListView.SelectedItem as Feature; }
        }

        /// <summary>
        /// Event raised when an item in the list view is activated
        /// </summary>
        private void ListViewItemActivated(object sender, EventArgs e)
        {
            // Passes this page so the action menu can query it through the IFeatureActionPage
            // members below.
            MobileApplication.Current.Project.ShowFeatureActionItems(SelectedFeature, this);
        }

		private void CancelFilterPictureBoxClick(object sender, EventArgs e)
		{
            // The cancel image clears both the name filter and the layer filter, exactly like the
            // Clear Filter menu item.
            ClearFilterMenuItemClick(sender, e);
		}

        /// <summary>
        /// Event raised when SortByNameMenuItem is clicked
        /// </summary>
        private void SortByNameMenuItemClick(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByNameMenuItem);
            // The sort string is a property name with no direction. Choosing a field drops any ASC
            // or DESC suffix set earlier, while the Ascending check mark keeps its state.
            ListView.BindingSource.Sort = "DisplayName";
        }

        /// <summary>
        /// Event raised when SortByFeatureTypeMenuItem is clicked
        /// </summary>
        private void SortByFeatureTypeMenuItemClick(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByFeatureTypeMenuItem);
            ListView.BindingSource.Sort = "FeatureType";
        }

        /// <summary>
        /// Event raised when SortByDistanceMenuItem is clicked
        /// </summary>
        private void SortByDistanceMenuItemClick(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByDistanceMenuItem);
            ListView.BindingSource.Sort = "DistanceFromMapCenter";
        }

        /// <summary>
        /// Helper function to set the Checked property of MenuItems in the "Sort By" submenu
        /// </summary>
        private void SetSortByMenuItemChecked(MenuItem menuItem)
        {
            // Leaves exactly one of the three sort items checked.
            SortByNameMenuItem.Checked = (SortByNameMenuItem == menuItem);
            SortByFeatureTypeMenuItem.Checked = (SortByFeatureTypeMenuItem == menuItem);
            SortByDistanceMenuItem.Checked = (SortByDistanceMenuItem == menuItem);
        }

        /// <summary>
        /// Event raised when the AscendingMenuItem MenuItem is clicked.
        /// </summary>
        private void AscendingMenuItemClick(object sender, EventArgs e)
        {
            // Example: with "DisplayName" a first click gives "DisplayName DESC", and the next
            // click gives "DisplayName ASC".
            if (AscendingMenuItem.Checked)
            {
                //-------------------------------------------------
                // *** DESCENDING SORT ***
                //-------------------------------------------------
                AscendingMenuItem.Checked = false;
                string sortString = ListView.BindingSource.Sort;
                if (sortString.EndsWith(" ASC"))
                    sortString = sortString.Replace(" ASC", " DESC");
                else
                    sortString += " DESC";
                ListView.BindingSource.Sort = sortString;
            }
            else
            {
                //-------------------------------------------------
                // *** ASCENDING SORT ***
                //-------------------------------------------------
                AscendingMenuItem.Checked = true;
                string sortString = ListView.BindingSource.Sort;
                if (sortString.EndsWith(" DESC"))
                    sortString = sortString.Replace(" DESC", " ASC");
                else
                    sortString += " ASC";
                ListView.BindingSource.Sort = sortString;
            }
        }

        /// <summary>
		/// Display the currently selected feature on the map
		/// </summary>
        public void BrowseOnMap()
        {
            try
            {
                // The wait cursor covers layer and page creation and the page transition; finally
                // restores the cursor even if one of these throws.
                Cursor.Current = Cursors.WaitCursor;

                // create the BrowseableFeatureLayer to display the selected feature
                if (m_browseLayer == null)
                {
                    // Built once and reused; the layer is given the same binding list the list
                    // view shows.
                    m_browseLayer = new FeatureBrowseLayer<Feature>(m_graphicLayerName, m_bindingListView);
                    m_browseLayer.SelectedIndexChanged += new EventHandler(FeatureBrowseLayerSelectedIndexChanged);
                }
                if (m_browseMapPage == null)
                {
                    m_browseMapPage = new BrowseMapPage(m_browseLayer);
                }

                // Set the current selected index in the colleciton and transition to the browse page.
                m_browseLayer.SelectedIndex = ListView.SelectedIndex;
                // The list view's selected index is passed straight to the layer before the map
                // page is shown.
                MobileApplication.Current.Transition(m_browseMapPage);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Eveng raised when the Selected Index is changed on the Feature Brouse Layer
        /// </summary>
        private void FeatureBrowseLayerSelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors selection changes made on the map page back into the list.
            ListView.SelectedIndex = m_browseLayer.SelectedIndex;
        }

        /// <summary>
        /// Event raised when the Clear Filter menu item is clicked.
        /// </summary>
        private void ClearFilterMenuItemClick(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, which clears m_nameFilter and applies the filter
            // once before the layer filter is cleared here.
            this.FilterTextBox.Text = String.Empty;
            // When the dialog was never created, m_layerFilter was never set, so there is nothing
            // to clear.
            if (m_chooseLayersDialog != null)
            {
                m_chooseLayersDialog.ClearFilter();
                m_layerFilter = string.Empty;
            }
            ApplyFilter();
            ListView.SelectFirstItem();
            ListView.Focus();
        }

        /// <summary>
		/// Event raised when the text changes in the filter text box.
		/// </summary>
        private void FilterNameTextBoxTextChanged(object sender, EventArgs e)
        {
            // Example: typing A'B gives DisplayName LIKE '*A''B*'. The quote is doubled to keep
            // the expression valid, and the asterisks match the text anywhere in the name.
            if (String.IsNullOrEmpty(FilterTextBox.Text.Trim()))
                m_nameFilter = string.Empty;
            else
                m_nameFilter = "DisplayName LIKE '*" + FilterTextBox.Text.Trim().Replace("'", "''") + "*'";

            ApplyFilter();
        }

        /// <summary>
        /// Event raised when the ChooseLayers menu item is clicked
        /// </summary>
        private void ChooseLayersMenuItemClick(object sender, EventArgs e)
        {
            if (m_chooseLayersDialog == null)
            {
                // Created once and kept, so the user's layer choices persist between openings.
                m_chooseLayersDialog = new ChooseLayersDialog(ChooseLayersDialog.LayerListMode.Editable);
                m_chooseLayersDialog.SmallIcon = SmallIcon;
            }

            if (MobileApplication.Current.ShowDialog(m_chooseLayersDialog) == DialogResult.OK)
            {
                // The layer filter changes only when the dialog is confirmed with OK; cancelling
                // leaves the current filter in place.
                m_layerFilter = m_chooseLayersDialog.ComputeFilter();
                ApplyFilter();
            }
        }

        /// <summary>
        /// Apply both the Feature Name and layers filter
        /// </summary>
        private void ApplyFilter()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Joins the non-empty filters with AND, for example name AND layer. When neither
                // is set, an empty string is assigned.
                StringBuilder completeFilter = new StringBuilder();
                if (!String.IsNullOrEmpty(m_nameFilter))
                {
                    if (completeFilter.Length > 0)
                        completeFilter.Append(" AND ");    
                    completeFilter.Append(m_nameFilter);
                }

                if (!String.IsNullOrEmpty(m_layerFilter))
                {
                    if(completeFilter.Length > 0)
                        completeFilter.Append(" AND ");    
                    completeFilter.Append(m_layerFilter);
                }

                ListView.BindingSource.Filter = completeFilter.ToString();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Cleanup any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Handlers are detached before their sources are disposed, so no events reach this
            // page after disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (disposing)
            {
                m_workListTask = null;

                if (ListView != null)
                    ListView.GotFocus -= ListView_GotFocus;

                if (m_bindingListView != null)
                {
                    m_bindingListView.ListChanged -= new ListChangedEventHandler(BindingListViewChanged);
                    m_bindingListView.Dispose();
                    m_bindingListView = null;
                }

                if (m_featureCollection != null)
                {
                    m_featureCollection.Dispose();
                    m_featureCollection = null;
                }

                if (m_browseMapPage != null)
                {
                    m_browseMapPage.Dispose();
                    m_browseMapPage = null;
                }
                if (m_browseLayer != null)
                {
                    m_browseLayer.SelectedIndexChanged -= new EventHandler(FeatureBrowseLayerSelectedIndexChanged);
                    m_browseLayer.Dispose();
                    m_browseLayer = null;
                }

                if (m_featureCollection != null)
                {
                    m_featureCollection.Dispose();
                    m_featureCollection = null;
                }

                if (m_chooseLayersDialog != null)
                {
                    m_chooseLayersDialog.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void ListViewPictureBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing a letter or digit while the list or the cancel image has focus moves the
            // typing into the filter box. The appended text raises TextChanged and filters the
            // list, and the caret is placed at the end.
            if(char.IsLetterOrDigit(e.KeyChar))
            {
                FilterTextBox.Text += e.KeyChar.ToString();
                FilterTextBox.Focus();
                FilterTextBox.SelectionStart = FilterTextBox.Text.Length;
            }
        }

        private void AddAllToWorkListMenuItemClick(object sender, EventArgs e)
        {
            // The menu item is enabled only when the constructor found a work list task. The whole
            // binding list is passed as the source of the features.
            m_workListTask.WorkListPage.Features.AddFeatures(m_bindingListView);
        }

        #region IFeatureActionPage Members

        /// <summary>
        /// No action is taken when the selected feature is deleted.
        /// </summary>
        void IFeatureActionPage.NotifySelectedFeatureDeleted()
        {
        }

        bool IFeatureActionPage.AllowAttributeEditing
        {
            get { return true; }
        }

        /// <summary>
        /// Five action types are supported: None, EditFeature, BrowseOnMap, AddToWorkList and
        /// Delete.
        /// </summary>
        bool IFeatureActionPage.SupportsSystemFeatureAction(SystemFeatureActionType sfat)
        {
            return  sfat == SystemFeatureActionType.None ||
                    sfat == SystemFeatureActionType.EditFeature ||
                    sfat == SystemFeatureActionType.BrowseOnMap ||
                    sfat == SystemFeatureActionType.AddToWorkList ||
                    sfat == SystemFeatureActionType.Delete;
        }

        /// <summary>
        /// This page does not support the remove notification and throws if it is called.
        /// </summary>
        void IFeatureActionPage.NotifySelectedFeatureRemoved()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This page does not support the cancelled-edits notification and throws if it is called.
        /// </summary>
        void IFeatureActionPage.NotifyCancelledEditsOnSelectedFeature()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the full collection, not the filtered view. It is null before OnLoad and after
        /// Dispose.
        /// </summary>
        FeatureCollection<Feature> IFeatureActionPage.Features
        {
            get { return m_featureCollection; }
        }

        #endregion
    }
}
