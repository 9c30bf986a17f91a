/*
 * Holds a list of map features and shows it through a sortable, filterable binding view that is
 * bound to the list view. The same view feeds a browse layer and a map page, so the map can step
 * through these features. The browse layer and the list keep their selected indexes in step. The
 * sort menu writes property names into the binding source's Sort string. The filter menus and the
 * search box each build one expression fragment, and these are joined into a single Filter. Two
 * ListChanged handlers marshal to the UI thread to keep the Clear item, the empty label and the
 * status text current. The constructor adds an item to the map task's shared Browse menu, and
 * Dispose removes it and releases every object the page created.
 */
using System;
using Microsoft.WindowsCE.Forms;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using System.Text;
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using System.ComponentModel;
using System.Threading;
using ESRI.ArcGIS.Mobile.Client.Map;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.WorkList
{
    /// <summary>
    /// The Features page contains a list of features that can be selected for browse,
    /// edit, delete, or be navigated to.<para />
    /// The features are listed with their edit state and feature type, and can be
    /// filtered by any of these properties.
    /// </summary>
    public class FeatureListPage : ESRI.ArcGIS.Mobile.Client.Page, IFeatureActionPage
    {
        #region Designer fields
        /// <summary>
        /// Container that owns the ControlFocusNavigator; it is disposed first in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView ListView;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox FilterTextBox;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBox cancelFilterPictureBox;
        private System.Windows.Forms.Panel panel1;
        private ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator ControlFocusNavigator;
        private System.Windows.Forms.MenuItem ClearListMenuItem;
        private System.Windows.Forms.MenuItem SortByMenuItem;
        private System.Windows.Forms.MenuItem SortByNameMenuItem;
        private System.Windows.Forms.MenuItem FilterMenuItem;
        private System.Windows.Forms.MenuItem SortByFeatureTypeMenuItem;
        private System.Windows.Forms.MenuItem SortByEditStateMenuItem;
        private System.Windows.Forms.MenuItem SortByDistanceMenuItem;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem AscendingMenuItem;
        private System.Windows.Forms.MenuItem FilterByEditStateMenuItem;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel NoFeaturesLabel;
        private System.Windows.Forms.MenuItem ClearFilterMenuItem;
        private System.Windows.Forms.MenuItem FilterByLayerMenuItem;
        private ESRI.ArcGIS.Mobile.Client.Controls.HLineControl esriHLineControl1;
        private ESRI.ArcGIS.Mobile.Client.Controls.StatusBar StatusBar;
        #endregion

        #region Instance fields
        /// <summary>
        /// Sorted and filtered view over m_featureCollection. The list view's DataSource and the
        /// browse layer are both built over this one instance, so they see the same features.
        /// </summary>
        BindingListView<Feature> m_bindingListView;
        /// <summary>
        /// Underlying feature store exposed by Features; features added here reach the list through
        /// m_bindingListView, and Clear list empties it directly.
        /// </summary>
        FeatureCollection<Feature> m_featureCollection;
        /// <summary>
        /// Map-side cursor over the binding view. BrowseOnMap copies the list's selected index into
        /// it, and its SelectedIndexChanged copies the index back to the list.
        /// </summary>
        FeatureBrowseLayer<Feature> m_browseLayer;
        private BrowseMapPage m_browseMapPage;
        private MenuItem m_browseMenuItemOnMapPage;
        /// <summary>
        /// Used for the title bar in OnLoad when not empty, and as the browse layer's name, which
        /// becomes the map page's menu text.
        /// </summary>
        private string m_caption;
        /// <summary>
        /// Filter fragments for name, edit state and layer. Each is null or empty while inactive,
        /// and ApplyFilter joins only the non-empty ones.
        /// </summary>
        private string m_nameFilter;
        private string m_editStateFilter;
        /// <summary>
        /// Created on first use and then reused, so the selections made in the dialog persist
        /// between openings; disposed with the page.
        /// </summary>
        private ChooseEditStatesDialog m_chooseEditStatesDialog;
        private string m_layerFilter;
        private ChooseLayersDialog m_chooseLayersDialog;
        #endregion

        #region Designer generated code
        /// <summary>
        /// Designer code: SortByDistanceMenuItem and AscendingMenuItem start checked here, but the
        /// constructor then applies the name sort, which moves the sort check to Name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeatureListPage));
            this.ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
            this.cancelFilterPictureBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBox();
            this.FilterTextBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.ClearListMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByNameMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByFeatureTypeMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByEditStateMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByDistanceMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.AscendingMenuItem = new System.Windows.Forms.MenuItem();
            this.FilterMenuItem = new System.Windows.Forms.MenuItem();
            this.FilterByEditStateMenuItem = new System.Windows.Forms.MenuItem();
            this.FilterByLayerMenuItem = new System.Windows.Forms.MenuItem();
            this.ClearFilterMenuItem = new System.Windows.Forms.MenuItem();
            this.NoFeaturesLabel = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel();
            this.esriHLineControl1 = new ESRI.ArcGIS.Mobile.Client.Controls.HLineControl();
            this.StatusBar = new ESRI.ArcGIS.Mobile.Client.Controls.StatusBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            this.RightSoftKey.MenuItems.Add(this.SortByMenuItem);
            this.RightSoftKey.MenuItems.Add(this.FilterMenuItem);
            this.RightSoftKey.MenuItems.Add(this.ClearListMenuItem);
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
            this.ListView.ItemActivated += new System.EventHandler(this.ListViewItemActivated);
            this.ListView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
            // 
            // cancelFilterPictureBox
            // 
            resources.ApplyResources(this.cancelFilterPictureBox, "cancelFilterPictureBox");
            this.cancelFilterPictureBox.Image = null;
            this.cancelFilterPictureBox.Name = "cancelFilterPictureBox";
            this.cancelFilterPictureBox.Text = null;
            this.cancelFilterPictureBox.Click += new System.EventHandler(this.CancelFilterPictureBoxClick);
            this.cancelFilterPictureBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
            // 
            // FilterTextBox
            // 
            resources.ApplyResources(this.FilterTextBox, "FilterTextBox");
            this.FilterTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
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
            // ClearListMenuItem
            // 
            resources.ApplyResources(this.ClearListMenuItem, "ClearListMenuItem");
            this.ClearListMenuItem.Click += new System.EventHandler(this.ClearListMenuItemClick);
            // 
            // SortByMenuItem
            // 
            this.SortByMenuItem.MenuItems.Add(this.SortByNameMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByFeatureTypeMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByEditStateMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByDistanceMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.menuItem1);
            this.SortByMenuItem.MenuItems.Add(this.AscendingMenuItem);
            resources.ApplyResources(this.SortByMenuItem, "SortByMenuItem");
            // 
            // SortByNameMenuItem
            // 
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
            // SortByDistanceMenuItem
            // 
            this.SortByDistanceMenuItem.Checked = true;
            resources.ApplyResources(this.SortByDistanceMenuItem, "SortByDistanceMenuItem");
            this.SortByDistanceMenuItem.Click += new System.EventHandler(this.SortByDistanceMenuItemClick);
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
            // NoFeaturesLabel
            // 
            resources.ApplyResources(this.NoFeaturesLabel, "NoFeaturesLabel");
            this.NoFeaturesLabel.FixedHeight = false;
            this.NoFeaturesLabel.HighlightColor = System.Drawing.SystemColors.ControlText;
            this.NoFeaturesLabel.HighlightFont = null;
            this.NoFeaturesLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
            this.NoFeaturesLabel.Name = "NoFeaturesLabel";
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
            // FeatureListPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.NoFeaturesLabel);
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.esriHLineControl1);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.panel1);
            this.Name = "FeatureListPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.esriHLineControl1, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.Controls.SetChildIndex(this.NoFeaturesLabel, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Construction
        /// <summary>
        /// Default internal constructor. This is internal because pages can be created 
        /// only by using the <see cref="ESRI.ArcGIS.Mobile.Client.Tasks.WorkList.FeatureListTask"/>.
        /// </summary>
        internal protected FeatureListPage(string caption)
        {
            // Must run first; every later step touches controls created by the designer code.
            InitializeComponent();

            Utility.SetFeatureListViewProperties(ListView, true);
            ListView.GotFocus += ListViewGotFocus;

            m_caption = caption;

            FilterTextBox.TipText = Properties.Resources.EnterSearchStringEllipsis;
            // The collection and its handler are set up before the view wraps it, so changes to
            // the collection are observed from the start.
            m_featureCollection = new FeatureCollection<Feature>();
            m_featureCollection.ListChanged += FeatureCollectionListChanged;

            m_bindingListView = new BindingListView<Feature>(m_featureCollection);
            m_bindingListView.ListChanged += BindingListViewChanged;
            ListView.DataSource = m_bindingListView;

            // Called directly to set the initial sort to DisplayName and to make the sort check
            // marks agree with it.
            SortByNameMenuItemClick(null, EventArgs.Empty);

            cancelFilterPictureBox.Image = Utility.GetResourceIcon("Cancel", IconSize.Small);

            // The layer is built over the same binding view as the list and starts at the list's
            // current selection.
            m_browseLayer = new FeatureBrowseLayer<Feature>(m_caption, m_bindingListView);
            m_browseLayer.SelectedIndex = ListView.SelectedIndex;
            m_browseLayer.SelectedIndexChanged += BrowseLayerSelectedIndexChanged;
            m_browseMenuItemOnMapPage = new MenuItem();
            m_browseMenuItemOnMapPage.Click += BrowseOnMapMenuItemFromMapPageClick;
            m_browseMenuItemOnMapPage.Text = m_browseLayer.LayerName;
            // Adds this page's entry to the map task's shared Browse menu so the features can be
            // browsed from the map page; Dispose removes it again so the shared menu keeps no
            // handler into a disposed page.
            MobileApplication.Current.Project.ViewMapTask.BrowseMenuItem.MenuItems.Add(m_browseMenuItemOnMapPage);
            m_browseMapPage = new BrowseMapPage(m_browseLayer);

            this.SmallIcon = Utility.GetResourceIcon("ViewWorkList", IconSize.Small);
        }

        /// <summary>
        /// When the list gains focus with nothing selected (index below zero), the first item is
        /// selected so that keys and activation have an item to act on.
        /// </summary>
        private void ListViewGotFocus(object sender, EventArgs e)
        {
            if (ListView.SelectedIndex < 0)
            {
                ListView.SelectFirstItem();
            }
        }

        private void ControlFocusNavigator_GoBackGesture(object sender, EventArgs e)
        {
            LeftSoftKeyClick(sender, e);
        }
        #endregion

        #region Event handling - Page related

        /// <SUMMARY>
        /// Method to explicitly load and display the new page.
        /// </SUMMARY>
        protected override void OnLoad(EventArgs e)
        {
            if (!String.IsNullOrEmpty(m_caption))
                TitleBar.Text = m_caption;

            // Both handlers are called directly with null arguments so the Clear item, the empty
            // label and the status text are correct before the first change event arrives.
            FeatureCollectionListChanged(this, null);
            BindingListViewChanged(this, null);
            ListView.SelectFirstItem();
            ListView.Focus();

            // Enable the input panel for the filter textbox
            SipPref.SIPPref.Enable(panel1.Handle);

            base.OnLoad(e);
        }

        private void FeatureCollectionListChanged(object sender, ListChangedEventArgs e)
        {
            // ListChanged may be raised on another thread; BeginInvoke posts the same call to the
            // UI thread without waiting, and that call then takes the else branch.
            if (this.InvokeRequired)
                BeginInvoke(new ThreadStart(() => FeatureCollectionListChanged(sender, e)));
            else
            {
                // Both checks read the unfiltered collection, so a filter that hides every feature
                // leaves Clear enabled and the empty label hidden.
                ClearListMenuItem.Enabled = m_featureCollection.Count > 0;
                NoFeaturesLabel.Visible = (m_featureCollection.Count == 0);
            }
        }

        private void BindingListViewChanged(object sender, ListChangedEventArgs e)
        {
            if (this.InvokeRequired)
                BeginInvoke(new ThreadStart(() => BindingListViewChanged(sender, e)));
            else
            {
                // Shows the count reported by the binding view through a resource format string;
                // an empty view blanks the status bar instead.
                if (m_bindingListView.Count > 0)
                    StatusBar.Text = String.Format(Properties.Resources.WorkListPageFeaturesFormatString, m_bindingListView.Count);
                else
                    StatusBar.Text = string.Empty;
            }
        }

        /// <SUMMARY>
        /// Method to be called by .NET CF Framework when the Form is activated.
        /// </SUMMARY>
        protected override void OnActivated(EventArgs e)
        {
            // if we are sorted by distance, we must recompute
            if (this.SortByDistanceMenuItem.Checked)
                SortByDistanceMenuItemClick(null, EventArgs.Empty);

            base.OnActivated(e);
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Collection of <see cref="ESRI.ArcGIS.Mobile.Feature"/> objects contained in this FeatureListPage.
        /// </summary>
        public FeatureCollection<Feature> Features
        {
            // Returns the live collection rather than a copy; callers that add or remove features
            // change this page's list directly.
            get { return m_featureCollection; }
        }

        /// <summary>
        /// Collection of MenuItems appearing in the menu of this FeatureListPage.
        /// </summary>
        public Menu.MenuItemCollection MenuItems
        {
            // Items added by callers appear in the same right soft-key menu as Sort, Filter and
            // Clear list.
            get { return RightSoftKey.MenuItems; }
        }
        #endregion

        #region Event handling - internal methods
        /// <summary>
        /// Returns the selected feature from the current view. May return null if
        /// no feature is available in the list.
        /// </summary>
        protected Feature SelectedFeature
        {
            // The as cast yields null when nothing is selected or the selected item is not a
            // Feature.
            get { return ListView.SelectedItem as Feature; }
        }

        private void ListViewItemActivated(object sender, EventArgs e)
        {
            // Passes this page along with the feature; the IFeatureActionPage members at the end
            // tell the project which actions to offer.
            MobileApplication.Current.Project.ShowFeatureActionItems(SelectedFeature, this);
        }

        /// <summary>
        /// Bring the feature in focus on the map page and allow
        /// the user to browse through all features on the current page.
        /// </summary>
        public void BrowseOnMap()
        {
            // The wait cursor covers the page transition; finally restores the default cursor even
            // if the transition throws.
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                m_browseMapPage.BackPage = null;
                // Copying the index means the map opens on the feature that is selected in the
                // list.
                m_browseLayer.SelectedIndex = ListView.SelectedIndex;
                MobileApplication.Current.Transition(m_browseMapPage);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the same steps as BrowseOnMap, but is reached from the item this page added to the
        /// map page's Browse menu.
        /// </summary>
        private void BrowseOnMapMenuItemFromMapPageClick(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                m_browseMapPage.BackPage = null;
                m_browseLayer.SelectedIndex = ListView.SelectedIndex;
                MobileApplication.Current.Transition(m_browseMapPage);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }


        private void ClearListMenuItemClick(object sender, EventArgs e)
        {
            // Empties the underlying collection, not just the view, so features currently hidden
            // by a filter are removed as well.
            m_featureCollection.Clear();
        }

        private void CancelFilterPictureBoxClick(object sender, EventArgs e)
        {
            // The cancel icon beside the search box resets every filter, not only the search text.
            ClearFilterMenuItemClick(sender, e);
        }

        #region Sort menu items

        private void SortByNameMenuItemClick(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByNameMenuItem);
            // Sort takes a property name of Feature as a string. Each sort item replaces the whole
            // string, so no ASC or DESC suffix remains after it.
            ListView.BindingSource.Sort = "DisplayName";
        }

        private void SortByFeatureTypeMenuItemClick(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByFeatureTypeMenuItem);
            ListView.BindingSource.Sort = "FeatureType";
        }

        private void SortByEditStateMenuItem_Click(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByEditStateMenuItem);
            ListView.BindingSource.Sort = "DisplayEditState";
        }

        private void SortByDistanceMenuItemClick(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByDistanceMenuItem);
            ListView.BindingSource.Sort = "DistanceFromMapCenter";
        }

        /// <summary>
        /// Radio-style checking: exactly the passed item among the four sort items ends up checked.
        /// AscendingMenuItem is not touched.
        /// </summary>
        private void SetSortByMenuItemChecked(MenuItem menuItem)
        {
            SortByNameMenuItem.Checked = (SortByNameMenuItem == menuItem);
            SortByFeatureTypeMenuItem.Checked = (SortByFeatureTypeMenuItem == menuItem);
            SortByEditStateMenuItem.Checked = (SortByEditStateMenuItem == menuItem);
            SortByDistanceMenuItem.Checked = (SortByDistanceMenuItem == menuItem);
        }
        #endregion

        #region Ascending menu item
        private void AscendingMenuItemClick(object sender, EventArgs e)
        {
            // Toggles the direction by editing the Sort string. Example: "DisplayName" while
            // checked becomes "DisplayName DESC"; the next click turns it into "DisplayName ASC";
            // the click after that turns it back to "DisplayName DESC".
            if (AscendingMenuItem.Checked)
            {
                AscendingMenuItem.Checked = false;
                string s = ListView.BindingSource.Sort;
                if (s.EndsWith(" ASC"))
                    s = s.Replace(" ASC", " DESC");
                else
                    s += " DESC";
                ListView.BindingSource.Sort = s;
            }
            else
            {
                AscendingMenuItem.Checked = true;
                string s = ListView.BindingSource.Sort;
                if (s.EndsWith(" DESC"))
                    s = s.Replace(" DESC", " ASC");
                else
                    s += " ASC";
                ListView.BindingSource.Sort = s;
            }
        }
        #endregion

        private void BrowseLayerSelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the list's selection on the feature the user has moved to on the map.
            this.ListView.SelectedIndex = m_browseLayer.SelectedIndex;
        }

        #region Filter menu items
        private void ClearFilterMenuItemClick(object sender, EventArgs e)
        {
            // Setting Text fires FilterNameTextBoxTextChanged, which clears m_nameFilter and
            // already calls ApplyFilter once before the explicit call below.
            FilterTextBox.Text = string.Empty;

            // The dialogs exist only after first use; resetting them also makes the next opening
            // show the full selection.
            if (m_chooseEditStatesDialog != null)
            {
                m_chooseEditStatesDialog.SelectAllAndSave();
                m_editStateFilter = String.Empty;
            }

            if (m_chooseLayersDialog != null)
            {
                m_chooseLayersDialog.ClearFilter();
                m_layerFilter = String.Empty;
            }

            this.ApplyFilter();
            ListView.SelectFirstItem();
            ListView.Focus();
        }

        private void FilterNameTextBoxTextChanged(object sender, EventArgs e)
        {
            // Trims the text, doubles single quotes so the literal stays intact, and wraps it in *
            // wildcards for a substring match. Example: " O'Hare " gives DisplayName LIKE
            // '*O''Hare*'.
            if (String.IsNullOrEmpty(FilterTextBox.Text.Trim()))
                m_nameFilter = String.Empty;
            else
                m_nameFilter = "DisplayName LIKE '*" + FilterTextBox.Text.Trim().Replace("'", "''") + "*'";
            this.ApplyFilter();
        }

        private void FilterByEditStateMenuItemClick(object sender, EventArgs e)
        {
            if (m_chooseEditStatesDialog == null)
            {
                // Created on first use; later openings reuse the same instance.
                m_chooseEditStatesDialog = new ChooseEditStatesDialog(ChooseEditStatesDialog.Mode.FeatureList);
                m_chooseEditStatesDialog.SmallIcon = this.SmallIcon;
            }

            // When the dialog is not confirmed with OK, the previous edit-state filter stays in
            // force.
            if (MobileApplication.Current.ShowDialog(m_chooseEditStatesDialog) == DialogResult.OK)
            {
                m_editStateFilter = m_chooseEditStatesDialog.ComputeFilter();
                this.ApplyFilter();
            }
        }

        private void ChooseLayersMenuItemClick(object sender, EventArgs e)
        {
            if (m_chooseLayersDialog == null)
            {
                m_chooseLayersDialog = new ChooseLayersDialog(ChooseLayersDialog.LayerListMode.All);
                m_chooseLayersDialog.SmallIcon = this.SmallIcon;
            }

            if (MobileApplication.Current.ShowDialog(m_chooseLayersDialog) == DialogResult.OK)
            {
                // Only OK replaces the layer filter; a cancelled dialog leaves it as it was.
                m_layerFilter = m_chooseLayersDialog.ComputeFilter();
                this.ApplyFilter();
            }
        }

        /// <summary>
        /// Joins the non-empty fragments with AND in a fixed order: edit state, then name, then
        /// layer. Example: edit state E and layer L with no name filter give "E AND L". When all
        /// three are empty, the empty string removes filtering altogether.
        /// </summary>
        private void ApplyFilter()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                StringBuilder s = new StringBuilder();
                if (!String.IsNullOrEmpty(m_editStateFilter))
                    s.Append(m_editStateFilter);
                if (!String.IsNullOrEmpty(m_nameFilter))
                {
                    if (s.Length > 0) s.Append(" AND ");
                    s.Append(m_nameFilter);
                }
                if (!String.IsNullOrEmpty(m_layerFilter))
                {
                    if (s.Length > 0) s.Append(" AND ");
                    s.Append(m_layerFilter);
                }
                // A single assignment applies the combined expression to the binding source under
                // the wait cursor.
                this.ListView.BindingSource.Filter = s.ToString();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Type-ahead for the list and the cancel icon: a letter or digit is appended to the search
        /// box, which triggers filtering through TextChanged. Focus then moves to the box, with the
        /// caret at the end so the following keys keep extending the filter.
        /// </summary>
        private void ListViewPictureBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetterOrDigit(e.KeyChar))
            {
                FilterTextBox.Text += e.KeyChar.ToString();
                FilterTextBox.Focus();
                FilterTextBox.SelectionStart = FilterTextBox.Text.Length;   // Select the end of the filter string
            }
        }
        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// Disposes components first; the try/finally around the rest ensures base.Dispose runs
        /// even if releasing the page's own objects throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Cleanup managed resources
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            try
            {
                if (disposing)
                {
                    if (ListView != null)
                    {
                        ListView.GotFocus -= ListViewGotFocus;
                    }

                    if (m_browseMenuItemOnMapPage != null)
                    {
                        // The click handler is detached and the item is taken out of the map
                        // task's shared menu before being disposed; the null checks cover a menu
                        // that no longer has items.
                        m_browseMenuItemOnMapPage.Click -= BrowseOnMapMenuItemFromMapPageClick;
                        if (MobileApplication.Current.Project.ViewMapTask.BrowseMenuItem != null &&
                            MobileApplication.Current.Project.ViewMapTask.BrowseMenuItem.MenuItems != null)
                        {
                            MobileApplication.Current.Project.ViewMapTask.BrowseMenuItem.MenuItems.Remove(m_browseMenuItemOnMapPage);
                        }
                        m_browseMenuItemOnMapPage.Dispose();
                        m_browseMenuItemOnMapPage = null;
                    }

                    if (m_browseMapPage != null)
                    {
                        m_browseMapPage.Dispose();
                        m_browseMapPage = null;
                    }

                    if (m_browseLayer != null)
                    {
                        // Each event handler is unhooked before the object is disposed, so no
                        // callback reaches this page during or after teardown.
                        m_browseLayer.SelectedIndexChanged -= BrowseLayerSelectedIndexChanged;
                        m_browseLayer.Dispose();
                        m_browseLayer = null;
                    }

                    // The view is released before the collection it wraps, after the browse layer
                    // that reads from it.
                    if (m_bindingListView != null)
                    {
                        m_bindingListView.ListChanged -= BindingListViewChanged;
                        m_bindingListView.Dispose();
                        m_bindingListView = null;
                    }

                    if (m_featureCollection != null)
                    {
                        m_featureCollection.ListChanged -= FeatureCollectionListChanged;
                        m_featureCollection.Dispose();
                        m_featureCollection = null;
                    }

                    if (m_chooseEditStatesDialog != null)
                    {
                        m_chooseEditStatesDialog.Dispose();
                        m_chooseEditStatesDialog = null;
                    }

                    if (m_chooseLayersDialog != null)
                    {
                        m_chooseLayersDialog.Dispose();
                        m_chooseLayersDialog = null;
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion

        #region IFeatureActionPage Members

        /// <summary>
        /// Both notifications are empty; the list updates through the collection's own change
        /// events.
        /// </summary>
        void IFeatureActionPage.NotifySelectedFeatureDeleted()
        {
        }

        bool IFeatureActionPage.AllowAttributeEditing
        {
            // Attribute editing is always allowed for features opened from this page.
            get { return true; }
        }

        bool IFeatureActionPage.SupportsSystemFeatureAction(SystemFeatureActionType sfat)
        {
            // Accepts only these six action types; every other SystemFeatureActionType is reported
            // as unsupported.
            return sfat == SystemFeatureActionType.None ||
                   sfat == SystemFeatureActionType.EditFeature ||
                   sfat == SystemFeatureActionType.BrowseOnMap ||
                   sfat == SystemFeatureActionType.NavigateTo ||
                   sfat == SystemFeatureActionType.RemoveFromList ||
                   sfat == SystemFeatureActionType.Delete;
        }

        void IFeatureActionPage.NotifySelectedFeatureRemoved()
        {
        }

        void IFeatureActionPage.NotifyCancelledEditsOnSelectedFeature()
        {
            // not supported
            throw new NotSupportedException();
        }

        #endregion
    }
}
