/*
 * Lists the polygon and polyline features whose geometry intersects a small map envelope, showing
 * each feature's length and area text, and lets the user sort, filter by name or layer, change the
 * display unit, add all results to the work list or browse them on the map. The constructors build
 * the menus and fix m_envelope. OnLoad creates the feature collection and its binding view, binds
 * the list to them and starts RunQuery on a worker thread, which marshals collection updates and
 * status text back to the controls. Name and layer filters are kept as two strings that
 * ApplyFilter joins into the binding source's filter. Dispose aborts the worker thread before
 * releasing the collections and the browse objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading;


using ESRI.ArcGIS.Mobile.Geometries;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Tasks.WorkList;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

using ESRI.ArcGIS.Mobile.SpatialReferences;
using Point = System.Drawing.Point;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// Results page for a measure operation; it also serves as the IFeatureActionPage handed to the
    /// project when a listed feature is activated.
    /// </summary>
    public class MeasureFeatureResultsPage : Page, IFeatureActionPage
    {
        #region Constructors

        /// <summary>
        /// Common setup that the other three constructors chain to before each sets m_envelope.
        /// </summary>
        internal MeasureFeatureResultsPage()
        {
            InitializeComponent();

            Utility.SetFeatureListViewProperties(ListView, false);
            ListView.AlwaysShowSecondaryItems = true;
            // LengthText and AreaText are read from each MeasuredFeature as the secondary lines of
            // its list entry.
            this.ListView.SecondaryDisplayMembers.Add("LengthText");
            this.ListView.SecondaryDisplayMembers.Add("AreaText");
            this.ListView.GotFocus += new EventHandler(ListView_GotFocus);
            FilterTextBox.TipText = Resources.EnterSearchStringEllipsis;

            this.cancelFilterPictureBox.Image = Utility.GetResourceIcon("Cancel", IconSize.Small);

            this.m_workListTask = MobileApplication.Current.Project.WorkListTask;
            // The work list task may be absent; BindingListViewChanged later re-enables this item
            // only when there are results and the task exists.
            this.AddAllToWorkListMenuItem.Enabled = (this.m_workListTask != null);
            if (this.m_workListTask != null)
            {
                this.AddAllToWorkListMenuItem.Text = string.Format(Resources.AddAllToWorkListFormatString, this.m_workListTask.Name);
            }
            this.SmallIcon = Utility.GetResourceIcon("MeasureFeatures", IconSize.Small);
            this.m_viewMapTask = MobileApplication.Current.Project.ViewMapTask;
            // Must run after m_viewMapTask is assigned, because building the unit items reads its
            // MeasureDisplayUnit to decide which item starts checked.
            PrepareUnitMenuItems();

            // m_displayInMenuItem is only created inside PrepareUnitMenuItems, so it can be
            // appended only after that call.
            RightSoftKey.MenuItems.Add(new SeparatorMenuItem());
            RightSoftKey.MenuItems.Add(m_displayInMenuItem);
        }

        /// <summary>
        /// Builds the "display in" submenu: the linear units for the current unit system, a
        /// separator, then one area unit, each carrying its Unit as AttachedObject and sharing the
        /// UnitClick handler.
        /// </summary>
        private void PrepareUnitMenuItems()
        {           
            // Display in menu item
            m_displayInMenuItem = new MenuItem();
            m_displayInMenuItem.Text = Resources.DisplayIn;
            IList<ESRI.ArcGIS.Mobile.SpatialReferences.Unit> units = Unit.GetCommonLinearUnits();
            ScaleBarUnitSystem unitSystem = MobileApplication.Current.Settings.UnitSystem;
            // Any unit system other than Metric gets the US customary list.
            if (unitSystem == ScaleBarUnitSystem.Metric)
            {
                units = Utility.GetCommonMetricLinearUnits();
            }
            else
            {
                units = Utility.GetCommonUSCustomaryLinearUnits();
            }

            MenuItem<ESRI.ArcGIS.Mobile.SpatialReferences.Unit> menuItem;
            foreach (ESRI.ArcGIS.Mobile.SpatialReferences.Unit unit in units)
            {
                menuItem = new MenuItem<Unit>();
                menuItem.Text = Utility.GetPluralResourceStringForUnit(unit);
                menuItem.AttachedObject = unit;
                menuItem.Click += new EventHandler(UnitClick);
                if(m_viewMapTask.MeasureDisplayUnit == unit)
                {
                    menuItem.Checked = true;
                }
                m_displayInMenuItem.MenuItems.Add(menuItem);
            }
            m_displayInMenuItem.MenuItems.Add(new SeparatorMenuItem());
            menuItem = new MenuItem<Unit>();
            // The single area choice follows the same setting: Hectare for Metric, Acre otherwise.
            Unit area = unitSystem == ScaleBarUnitSystem.Metric ? Unit.Hectare : Unit.Acre;
            menuItem.Text = Utility.GetPluralResourceStringForUnit(area);
            menuItem.AttachedObject = area;
            if (MobileApplication.Current.Project.ViewMapTask.MeasureDisplayUnit == area)
            {
                menuItem.Checked = true;
            }
            menuItem.Click += new EventHandler(UnitClick);
            m_displayInMenuItem.MenuItems.Add(menuItem);
        }

        /// <summary>
        /// Switches the measurement display unit, keeping exactly one unit item checked and
        /// refreshing every feature's measurement text.
        /// </summary>
        private void UnitClick(object sender, EventArgs e)
        {
            MenuItem<Unit> menuItem = (MenuItem<Unit>)sender;

            Unit unit = menuItem.AttachedObject;
            // Clicking the unit already in use, or an item that is already checked, changes
            // nothing.
            if (m_viewMapTask.MeasureDisplayUnit.Equals(unit) == true)
                return;
            if (menuItem.Checked == true)
                return;

            // Every entry is unchecked, separators included, so the old unit's check mark is
            // cleared before the new one is set.
            foreach (MenuItem item in m_displayInMenuItem.MenuItems)
            {
                item.Checked = false;
            }
            menuItem.Checked = true;

            m_viewMapTask.MeasureDisplayUnit = unit;

            // Reset the secondary text for the features
            foreach (MeasuredFeature feature in m_featureCollection)
            {
                // LengthText and AreaText are derived from MeasureDisplayUnit, so each feature
                // must recompute them after the unit changes; Refresh then repaints the list with
                // the new text.
                feature.CalculateMeasurementText();
            }

            ListView.Refresh();
        }

        /// <summary>
        /// Turns a tapped screen point into a square search area m_tolerance pixels wide centred on
        /// it; for a point (100, 60) the rectangle is x 90, y 50, 20 by 20, which ToMap converts
        /// into the map envelope that RunQuery intersects.
        /// </summary>
        internal MeasureFeatureResultsPage(Point screenPoint)
            : this()
        {
            Rectangle screenRectangle = new Rectangle(screenPoint.X - m_tolerance / 2, screenPoint.Y - m_tolerance / 2, m_tolerance, m_tolerance);
            m_envelope = MobileApplication.Current.Project.Map.ToMap(screenRectangle);
        }

        internal MeasureFeatureResultsPage(Coordinate coordinate)
            : this()
        {
            // The map coordinate is first projected to a screen point so the same pixel tolerance
            // applies whatever the map scale.
            Point screenPoint = MobileApplication.Current.Project.Map.ToClient(coordinate);

            Rectangle screenRectangle = new Rectangle(screenPoint.X - m_tolerance / 2, screenPoint.Y - m_tolerance / 2, m_tolerance, m_tolerance);

            m_envelope = MobileApplication.Current.Project.Map.ToMap(screenRectangle);
        }

        internal MeasureFeatureResultsPage(Envelope envelope)
            : this()
        {
            // An explicit envelope is required; null is rejected before any query can run.
            if (envelope == null)
            {
                throw new ArgumentNullException();
            }
            m_envelope = envelope;
        }

        #endregion

        /// <summary>
        /// This attribute applies to the next declared member, ListView_GotFocus, even with the
        /// region directive in between.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly",
            Justification = "These methods are not intended to be called by consumer code")]

        #region Private methods

        private void ListView_GotFocus(object sender, EventArgs e)
        {
            // Gives keyboard users a selection as soon as the list gains focus without one.
            if (this.ListView.SelectedIndex < 0)
            {
                this.ListView.SelectFirstItem();
            }
        }

        /// <summary>
        /// The collection, binding view and worker thread are created here rather than in the
        /// constructor, so each load starts a fresh query.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            
            m_featureCollection = new FeatureCollection<MeasuredFeature>();

            m_bindingListView = new BindingListView<MeasuredFeature>(m_featureCollection);

            // ListChanged is hooked before the list is bound and before the query starts, so the
            // status text and work list item follow every addition.
            m_bindingListView.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.BindingListViewChanged);

            this.ListView.DataSource = m_bindingListView;

            this.ListView.Focus();
            // The query runs off the UI thread; RunQuery uses Invoke and BeginInvoke for every
            // control and update call it makes.
            m_queryThread = new Thread(new ThreadStart(this.RunQuery));          
            m_queryThread.Start();

            SipPref.SIPPref.Enable(this.panel1.Handle);

            base.OnLoad(e);
        }

        /// <summary>
        /// ListChanged can be raised while RunQuery is adding features on the worker thread, so the
        /// control updates are passed through Invoker.Invoke with this page.
        /// </summary>
        private void BindingListViewChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            Invoker.Invoke(this, () =>
                {
                    this.AddAllToWorkListMenuItem.Enabled = m_bindingListView.Count > 0 && m_workListTask != null;
                    this.StatusBar.Text = string.Format(Resources.FeaturesIdentifiedFormatString, m_bindingListView.Count);
                });		  
        }

        /// <summary>
        /// Worker thread body: for each polyline or polygon feature source whose operation id is
        /// not Disabled, it shows an "identifying" status, reads every feature intersecting
        /// m_envelope into m_featureCollection, and finally reports the total count. Point and
        /// other geometry types are skipped.
        /// </summary>
        private void RunQuery()
        {
            foreach (FeatureSource featureSource in MobileApplication.Current.Project.EnumerateFeatureSources())
            {
                if (featureSource.GeometryType == ESRI.ArcGIS.Mobile.Geometries.GeometryType.Polygon
                    || featureSource.GeometryType == ESRI.ArcGIS.Mobile.Geometries.GeometryType.Polyline)
                {
                    FeatureSourceInfo fsInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
                    if (fsInfo.OperationId != FeatureSourceOperationIds.Disabled)
                    {
                        if (this.StatusBar.InvokeRequired)
                        {
                            // Status text uses BeginInvoke and does not wait; the collection calls
                            // below use Invoke so BeginUpdate has finished before any Add runs.
                            this.StatusBar.BeginInvoke(new ThreadStart(() =>
                                {
                                    this.StatusBar.Text = string.Format(Resources.IdentifyingFormatString, featureSource.Name);
                                }));
                        }
                        else
                        {
                            this.StatusBar.Text = string.Format(Resources.IdentifyingFormatString, featureSource.Name);
                        }

                        try
                        {
                            if (this.ListView.InvokeRequired)
                            {
                                this.ListView.Invoke(new ThreadStart(() =>
                                    {
                                        this.m_featureCollection.BeginUpdate();
                                    }));
                            }
                            else
                            {
                                this.m_featureCollection.BeginUpdate();
                            }

                            // Features touching the envelope at all match, not only those lying
                            // inside it.
                            QueryFilter filter = new QueryFilter(this.m_envelope, GeometricRelationshipType.Intersect);
                            using (FeatureDataReader featureDataReader = new FeatureDataReader(featureSource,
                                filter, Feature.GetRequiredColumnsForFeature(featureSource)))
                            {
                                while (featureDataReader.Read())
                                {
                                    // Each row becomes a MeasuredFeature, which supplies the
                                    // length and area text shown in the list.
                                    this.m_featureCollection.Add(new MeasuredFeature(featureDataReader));
                                }
                            }

                            if (this.ListView.InvokeRequired)
                            {
                                this.ListView.Invoke(new ThreadStart(() =>
                                    {
                                        this.m_featureCollection.EndUpdate();
                                    }));
                            }
                            else
                            {
                                this.m_featureCollection.EndUpdate();
                            }
                        }
                        catch (Exception)
                        {
                            if (this.ListView.InvokeRequired)
                            {
                                this.ListView.Invoke(new ThreadStart(() =>
                                    {
                                        this.m_featureCollection.EndUpdate();
                                    }));
                            }
                            else
                            {
                                this.m_featureCollection.EndUpdate();
                            }
                            continue;
                        }
                    }
                }
            }

            if (this.StatusBar.InvokeRequired)
            {
                this.StatusBar.BeginInvoke(new ThreadStart(() =>
                    {
                        // The final count covers the whole collection, not the filtered view.
                        this.StatusBar.Text = string.Format(Resources.FeaturesIdentifiedFormatString, m_featureCollection.Count);
                    }));
            }
            else
            {
                this.StatusBar.Text = string.Format(Resources.FeaturesIdentifiedFormatString, m_featureCollection.Count);
            }
        }

        /// <summary>
        /// Null when nothing is selected or the selected item is not a Feature.
        /// </summary>
        Feature SelectedFeature
        {
            get { return this.ListView.SelectedItem as Feature; }
        }

        private void ListViewItemActivated(object sender, EventArgs e)
        {
            // This page is passed along so the feature actions can call back through
            // IFeatureActionPage.
            MobileApplication.Current.Project.ShowFeatureActionItems(this.SelectedFeature, this);
        }

        private void CancelFilterPictureBoxClick(object sender, EventArgs e)
        {
            ClearFilterMenuItemClick(sender, e);
        }

        private void SortByNameMenuItemClick(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByNameMenuItem);
            // The sort string is set without a direction suffix, replacing any ASC or DESC added
            // earlier.
            this.ListView.BindingSource.Sort = "DisplayName";
        }

        private void SortByFeatureTypeMenuItemClick(object sender, EventArgs e)
        {
            SetSortByMenuItemChecked(SortByFeatureTypeMenuItem);
            this.ListView.BindingSource.Sort = "FeatureType";
        }

        private void SetSortByMenuItemChecked(MenuItem menuItem)
        {
            this.SortByNameMenuItem.Checked = (this.SortByNameMenuItem == menuItem);
            this.SortByFeatureTypeMenuItem.Checked = (this.SortByFeatureTypeMenuItem == menuItem);
        }

        /// <summary>
        /// Toggles the sort direction by editing the suffix of the current sort string; it does
        /// nothing until a sort field has been chosen.
        /// </summary>
        private void AscendingMenuItemClick(object sender, EventArgs e)
        {
            if (this.ListView.BindingSource.Sort == null)
                return;

            // Example: with Sort "DisplayName" and the item checked, the first click gives
            // "DisplayName DESC", the next gives "DisplayName ASC", and later clicks swap the two
            // suffixes.
            if (this.AscendingMenuItem.Checked)
            {
                this.AscendingMenuItem.Checked = false;
                string s = this.ListView.BindingSource.Sort;
                if (s.EndsWith(" ASC"))
                {
                    s = s.Replace(" ASC", " DESC");
                }
                else
                {
                    s += " DESC";
                }
                this.ListView.BindingSource.Sort = s;
            }
            else
            {
                this.AscendingMenuItem.Checked = true;
                string s = this.ListView.BindingSource.Sort;
                if (s.EndsWith(" DESC"))
                {
                    s = s.Replace(" DESC", " ASC");
                }
                else
                {
                    s += " ASC";
                }
                this.ListView.BindingSource.Sort = s;
            }
        }

        private void ClearFilterMenuItemClick(object sender, EventArgs e)
        {
            // Clearing the text raises FilterNameTextBoxTextChanged, which empties m_nameFilter
            // and already applies the filter once.
            this.FilterTextBox.Text = string.Empty;
            // A layer filter can only exist once the dialog has been shown, so it is reset only
            // when the dialog exists.
            if (m_chooseLayersDialog != null)
            {
                m_chooseLayersDialog.ClearFilter();
                m_layerFilter = string.Empty;
            }
            ApplyFilter();
            this.ListView.SelectFirstItem();
            this.ListView.Focus();
        }

        /// <summary>
        /// Builds the name part of the filter from the trimmed text box; empty or whitespace-only
        /// text removes it.
        /// </summary>
        private void FilterNameTextBoxTextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FilterTextBox.Text.Trim()))
            {
                m_nameFilter = string.Empty;
            }
            else
            {
                // Single quotes are doubled so the text stays inside the literal: " O'Neil "
                // becomes DisplayName LIKE '*O''Neil*', a contains-match.
                m_nameFilter = "DisplayName LIKE '*" + FilterTextBox.Text.Trim().Replace("'", "''") + "*'";
            }
            ApplyFilter();
        }

        private void ChooseLayersMenuItemClick(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so its layer choices persist between
            // openings.
            if (m_chooseLayersDialog == null)
            {
                m_chooseLayersDialog = new ChooseLayersDialog(ChooseLayersDialog.LayerListMode.Queryable);
                m_chooseLayersDialog.SmallIcon = this.SmallIcon;
            }
            // The layer filter changes only when the dialog closes with OK.
            if (MobileApplication.Current.ShowDialog(m_chooseLayersDialog) == DialogResult.OK)
            {
                m_layerFilter = m_chooseLayersDialog.ComputeFilter();
                ApplyFilter();
            }
        }

        /// <summary>
        /// Joins the non-empty name and layer filters with AND into the binding source filter; with
        /// both empty the filter is set to an empty string, which shows all features.
        /// </summary>
        private void ApplyFilter()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                StringBuilder sb = new StringBuilder();
                if (string.IsNullOrEmpty(m_nameFilter) == false)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(m_nameFilter);
                }
                if (string.IsNullOrEmpty(m_layerFilter) == false)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(m_layerFilter);
                }
                this.ListView.BindingSource.Filter = sb.ToString();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared by the list and the cancel picture box: typing a letter or digit there appends it
        /// to the filter box and moves focus and caret to its end, so typing starts a name filter;
        /// other keys are ignored.
        /// </summary>
        private void ListViewPictureBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar))
            {
                this.FilterTextBox.Text += e.KeyChar.ToString();
                this.FilterTextBox.Focus();
                this.FilterTextBox.SelectionStart = this.FilterTextBox.Text.Length;
            }
        }

        private void EntireListMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Adds every identified feature, whatever the current filter, because it walks
            // m_featureCollection rather than the binding view.
            foreach (MeasuredFeature feature in m_featureCollection)
            {
                m_workListTask.WorkListPage.Features.AddFeature(feature);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region IFeatureActionPage Members

        void IFeatureActionPage.NotifySelectedFeatureDeleted()
        {

        }

        /// <summary>
        /// Attribute editing is allowed for features opened from this page.
        /// </summary>
        bool IFeatureActionPage.AllowAttributeEditing
        {
            get { return true; }
        }

        /// <summary>
        /// Only these four system actions are offered for features from this page; any other type
        /// returns false.
        /// </summary>
        bool IFeatureActionPage.SupportsSystemFeatureAction(SystemFeatureActionType sfat)
        {
            return sfat == SystemFeatureActionType.StartEdit ||
                sfat == SystemFeatureActionType.EditFeature ||
                sfat == SystemFeatureActionType.BrowseOnMap ||
                sfat == SystemFeatureActionType.Delete;
        }

        void IFeatureActionPage.NotifySelectedFeatureRemoved()
        {
            // Throws; features cannot be removed from this result list through this interface.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shows the results on a browse map. The layer and page are created once and reused, and
        /// the layer wraps the binding view, so the map follows the list's current filter and sort.
        /// </summary>
        void IFeatureActionPage.BrowseOnMap()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (m_browseLayer == null)
                {
                    m_browseLayer = new FeatureBrowseLayer<MeasuredFeature>(
                        Resources.MeasuredFeatures, m_bindingListView);

                    // Keeps the list selection in step when the user moves between features on the
                    // map.
                    m_browseLayer.SelectedIndexChanged += FeatureBrowseLayerSelectedIndexChanged;
                }
                if (m_browseMapPage == null)
                {
                    m_browseMapPage = new BrowseMapPage(m_browseLayer);
                }
                // The map opens on the feature selected in the list.
                m_browseLayer.SelectedIndex = this.ListView.SelectedIndex;

                MobileApplication.Current.Transition(m_browseMapPage);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void FeatureBrowseLayerSelectedIndexChanged(object sender, EventArgs e)
        {
            this.ListView.SelectedIndex = m_browseLayer.SelectedIndex;
        }

        FeatureCollection<Feature> IFeatureActionPage.Features
        {
            // Throws; callers must not read Features from this page.
            get { throw new InvalidOperationException(); }
        }

        void IFeatureActionPage.NotifyCancelledEditsOnSelectedFeature()
        {
            // Throws; cancelled edits are not handled by this page.
            throw new NotSupportedException();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The worker thread is aborted whether or not disposing is true, so no query keeps
            // adding to collections that are about to be disposed.
            if (m_queryThread != null)
            {
                m_queryThread.Abort();
            }
            m_queryThread = null;

            if (disposing)
            {
                // The binding view is disposed before the collection it wraps.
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
                if (m_browseLayer != null)
                {
                    m_browseLayer.Dispose();
                    m_browseLayer = null;
                }
                if (m_browseMapPage != null)
                {
                    m_browseMapPage.Dispose();
                    m_browseMapPage = null;
                }

                if (m_chooseLayersDialog != null)
                {
                    m_chooseLayersDialog.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Side length in pixels of the square around a tapped point used to build m_envelope.
        /// </summary>
        private const int m_tolerance = 20;
        #region Private controls
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView ListView;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox FilterTextBox;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBox cancelFilterPictureBox;
        private Panel panel1;
        private ControlFocusNavigator ControlFocusNavigator;

        private MenuItem SortByMenuItem;
        private MenuItem SortByNameMenuItem;
        private MenuItem FilterMenuItem;
        private MenuItem SortByFeatureTypeMenuItem;
        private MenuItem menuItem1;
        private MenuItem AscendingMenuItem;
        private MenuItem menuItem3;
        private MenuItem ClearFilterMenuItem;
        private MenuItem FilterByLayerMenuItem;
        private ESRI.ArcGIS.Mobile.Client.Controls.StatusBar StatusBar;
        private HLineControl esriHLineControl1;
        private MenuItem AddAllToWorkListMenuItem;

        /// <summary>
        /// Sorted and filtered view over m_featureCollection; it is the list's data source and the
        /// browse layer's source.
        /// </summary>
        private BindingListView<MeasuredFeature> m_bindingListView;
        /// <summary>
        /// Holds every feature found by RunQuery; written on the worker thread inside BeginUpdate
        /// and EndUpdate.
        /// </summary>
        private FeatureCollection<MeasuredFeature> m_featureCollection;
        /// <summary>
        /// Map area intersected by RunQuery, set by whichever constructor ran.
        /// </summary>
        private Envelope m_envelope;

        #endregion
        /// <summary>
        /// Worker thread running RunQuery; started in OnLoad and aborted in Dispose.
        /// </summary>
        private Thread m_queryThread;
        private ESRI.ArcGIS.Mobile.Client.Tasks.WorkList.WorkListTask m_workListTask;
        private ViewMapTask m_viewMapTask;
        private MenuItem m_displayInMenuItem;
        /// <summary>
        /// Name part of the binding filter, null until the filter text first changes; ApplyFilter
        /// treats null and empty the same.
        /// </summary>
        private string m_nameFilter;
        /// <summary>
        /// Layer part of the binding filter, from the choose-layers dialog; null or empty means no
        /// layer restriction.
        /// </summary>
        private string m_layerFilter;
        private ChooseLayersDialog m_chooseLayersDialog;
        /// <summary>
        /// Created on the first BrowseOnMap call and reused after that; its selection is mirrored
        /// into the list.
        /// </summary>
        private FeatureBrowseLayer<MeasuredFeature> m_browseLayer;
        private BrowseMapPage m_browseMapPage;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasureFeatureResultsPage));
            this.ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
            this.cancelFilterPictureBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBox();
            this.FilterTextBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.SortByMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByNameMenuItem = new System.Windows.Forms.MenuItem();
            this.SortByFeatureTypeMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.AscendingMenuItem = new System.Windows.Forms.MenuItem();
            this.FilterMenuItem = new System.Windows.Forms.MenuItem();
            this.FilterByLayerMenuItem = new System.Windows.Forms.MenuItem();
            this.ClearFilterMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.StatusBar = new ESRI.ArcGIS.Mobile.Client.Controls.StatusBar();
            this.esriHLineControl1 = new ESRI.ArcGIS.Mobile.Client.Controls.HLineControl();
            this.AddAllToWorkListMenuItem = new System.Windows.Forms.MenuItem();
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
            this.FilterMenuItem.MenuItems.Add(this.FilterByLayerMenuItem);
            this.FilterMenuItem.MenuItems.Add(this.ClearFilterMenuItem);
            resources.ApplyResources(this.FilterMenuItem, "FilterMenuItem");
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
            // menuItem3
            // 
            resources.ApplyResources(this.menuItem3, "menuItem3");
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
            // esriHLineControl1
            // 
            this.esriHLineControl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.esriHLineControl1, "esriHLineControl1");
            this.esriHLineControl1.Name = "esriHLineControl1";
            this.esriHLineControl1.TabStop = false;
            // 
            // AddAllToWorkListMenuItem
            // 
            resources.ApplyResources(this.AddAllToWorkListMenuItem, "AddAllToWorkListMenuItem");
            this.AddAllToWorkListMenuItem.Click += new System.EventHandler(this.EntireListMenuItemClick);
            // 
            // MeasureFeatureResultsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.esriHLineControl1);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.panel1);
            this.Name = "MeasureFeatureResultsPage";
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
    }
}
