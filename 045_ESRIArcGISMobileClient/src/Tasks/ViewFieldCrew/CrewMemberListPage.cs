/*
 * Shows the field crew members as a list that the user can sort, filter and open on a map, in
 * navigation or in a details page. Rows are read from the task's crew member feature source into
 * m_crewMembers, which m_bindingListView wraps; the list view and the map browse layer both bind
 * to that one view, so a selected index means the same row in both. Each time the page is
 * activated the list is reloaded, and while it stays active the task's refresh event reloads it
 * again, from any thread. Three filter parts (excluded names, a name search and a time stamp
 * filter) are kept apart and joined into one binding filter string by ApplyFilter.
 */
namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Mobile.Client.Controls;
    using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
    using ESRI.ArcGIS.Mobile.Client.Dialogs;
    using ESRI.ArcGIS.Mobile.Client.Extensions;
    using ESRI.ArcGIS.Mobile.Client.Map;
    using ESRI.ArcGIS.Mobile.Client.Pages;
    using ESRI.ArcGIS.Mobile.Client.Properties;
    using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
    using ESRI.ArcGIS.Mobile.FeatureCaching;
    using ESRI.ArcGIS.Mobile.Geometries;
    using Point = ESRI.ArcGIS.Mobile.Geometries.Point;

    /// <summary>
    /// Crew Member List
    /// </summary>
    [DesignerCategory("Code")]
    internal class CrewMemberListPage : Page
    {
        /// <summary>
        /// Sorted and filtered view over m_crewMembers; the list view and m_browseLayer both use
        /// it, so their indexes line up.
        /// </summary>
        private BindingListView<CrewMemberFeature> m_bindingListView;
        private CrewMemberFeatureCollection m_crewMembers;
        private CrewMemberBrowseLayer m_browseLayer;
        private BrowseMapPage m_browseMapPage;
        private ViewFieldCrewTask m_viewFieldCrewTask;
        /// <summary>
        /// Current user's ID, set in OnLoad from the auto-fill value of the user ID column; while
        /// non-null, each reload leaves that row out of the query.
        /// </summary>
        private string m_userId;
        private string m_crewMemberUserIdColumnName;
        /// <summary>
        /// Name search part of the binding filter, or empty; set by FilterNameTextBoxTextChanged.
        /// </summary>
        private string m_displayNameFilter;
        /// <summary>
        /// Time stamp part of the binding filter; a non-empty value means m_filterByTimeStampDialog
        /// exists, because only that dialog sets it to non-empty text.
        /// </summary>
        private string m_timeStampFilter;
        /// <summary>
        /// Created on first use and kept, so its settings last and a reload can compute the filter
        /// again from them.
        /// </summary>
        private FilterByTimeStampDialog m_filterByTimeStampDialog;
        private IContainer components;
        private ExtendedListView ListView;
        private ExtendedTextBox FilterTextBox;
        private ExtendedPictureBox cancelFilterPictureBox;
        private Panel panel1;
        private ControlFocusNavigator ControlFocusNavigator;
        private MenuItem SortByMenuItem;
        private MenuItem SortByNameMenuItem;
        private MenuItem FilterMenuItem;
        private MenuItem SortByDistanceMenuItem;
        private MenuItem menuItem1;
        private MenuItem AscendingMenuItem;
        private MenuItem ClearFilterMenuItem;
        private HLineControl esriHLineControl1;
        private ESRI.ArcGIS.Mobile.Client.Controls.StatusBar StatusBar;
        private MenuItem SortByTimestampMenuItem;
        private MenuItem FilterByUserIdMenuItem;
        private MenuItem FilterByTimestampMenuItem;
        private MenuItem menuItem2;
        /// <summary>
        /// Values that ApplyFilter matches against DisplayName to leave rows out;
        /// FilterByCrewMemberDialog edits this list in place.
        /// </summary>
        private List<string> m_excludeUserIds = new List<string>();

        /// <summary>
        /// Crew Member List Page
        /// </summary>
        /// <param name="viewFieldCrewTask">The view field crew task</param>
        protected internal CrewMemberListPage(ViewFieldCrewTask viewFieldCrewTask)
        {
            // Runs before the checks so the controls exist before anything else touches them.
            this.InitializeComponent();

            if (viewFieldCrewTask == null)
            {
                throw new ArgumentNullException();
            }

            m_viewFieldCrewTask = viewFieldCrewTask;

            if (m_viewFieldCrewTask.CrewMembersFeatureSource == null)
            {
                throw new InvalidOperationException("Must have field crew members layer.");
            }

            m_crewMemberUserIdColumnName = MobileApplication.Current.Project.CrewMemberUserIdColumnName;

            ListView.Font = Resources.FeatureListFont;
            ListView.AlwaysShowSecondaryItems = true;
            ListView.TransparentColor = Color.FromArgb(255, 255, 255);
            // The row shows UserId with an icon, and below it the distance text and time stamp.
            ListView.DisplayMember = "UserId";
            ListView.ImageDisplayMember = "LargeStatusIcon";
            ListView.SecondaryDisplayMembers.Add("DistanceFromGpsText");
            ListView.SecondaryDisplayMembers.Add("TimeStamp");
            ListView.GotFocus += this.ListViewGotFocus;

            m_crewMembers = new CrewMemberFeatureCollection(m_viewFieldCrewTask.CrewMembersFeatureSource);
            // Setting the data source after the ListChanged handler is attached keeps the status
            // text in step with every change.
            m_bindingListView = new BindingListView<CrewMemberFeature>(m_crewMembers);
            m_bindingListView.ListChanged += this.BindingListViewChanged;
            ListView.DataSource = m_bindingListView;

            // Starts sorted by distance only when a GPS connection is open, since the distance
            // needs a fix; otherwise it sorts by name.
            if (MobileApplication.Current.GpsConnectionManager.Connection != null && MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
            {
                SortByDistanceMenuItemClick(null, EventArgs.Empty);
            }
            else
            {
                SortByNameMenuItemClick(null, EventArgs.Empty);
            }

            // The browse layer takes the same binding view and starts at the list's selection;
            // BrowseLayerSelectedIndexChanged carries map changes back to the list.
            m_browseLayer = new CrewMemberBrowseLayer(Resources.ViewFieldCrew, m_bindingListView);
            m_browseLayer.SelectedIndex = ListView.SelectedIndex;
            m_browseLayer.SelectedIndexChanged += this.BrowseLayerSelectedIndexChanged;

            m_browseMapPage = new BrowseMapPage(m_browseLayer);

            this.SmallIcon = Utility.GetResourceIcon("ViewFieldCrew", IconSize.Small); 
            this.cancelFilterPictureBox.Image = Utility.GetResourceIcon("Cancel", IconSize.Small);

            FilterTextBox.TipText = Resources.EnterSearchStringEllipsis;
        }

        /// <summary>
        /// Reloads all rows from the feature source, applies the filters again, and puts back the
        /// selection and the status text.
        /// </summary>
        private void CrewMembersLayerRefreshed(object sender, EventArgs e)
        {
            // The task may raise this from another thread; Invoke runs the reload on the UI thread
            // and waits for it.
            if (ListView.InvokeRequired)
            {
                ListView.Invoke(new ThreadStart(() => this.CrewMembersLayerRefreshed(sender, e)));
                return;
            }

            // Tracks whether BeginUpdate is still open, so that finally calls EndUpdate exactly
            // once, even if reading fails halfway through.
            bool updating = false;
            string error = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.StatusBar.Text = Resources.RefreshingListEllipsis;
                this.StatusBar.Refresh();

                int selectedIndex = ListView.SelectedIndex;
                FeatureSource crewMembersFeatureSource = m_viewFieldCrewTask.CrewMembersFeatureSource;
                FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(crewMembersFeatureSource);

                m_bindingListView.BeginUpdate();
                updating = true;
                QueryFilter queryFilter = new QueryFilter();
                // For user "jo" the query becomes "<column> <> 'jo'", so the current user is not
                // listed; with no user the filter is empty and every row is read.
                if (m_userId != null)
                {
                    queryFilter = new QueryFilter(string.Format("{0} <> '{1}'", m_crewMemberUserIdColumnName, EscapeFilterValue(m_userId)));
                }

                m_crewMembers.Clear();
                using (var dataReader = new FeatureDataReader(crewMembersFeatureSource, queryFilter, null))
                {
                    while (dataReader.Read())
                    {
                        m_crewMembers.Add(new CrewMemberFeature(dataReader, m_viewFieldCrewTask));
                    }
                }

                // The time stamp filter is computed again from the dialog, and all three parts are
                // joined again in ApplyFilter.
                if (!string.IsNullOrEmpty(m_timeStampFilter))
                {
                    m_timeStampFilter = m_filterByTimeStampDialog.ComputeFilter();
                    this.ApplyFilter();
                }

                updating = false;
                m_bindingListView.EndUpdate();
                // The selection comes back by position in the new view, not by crew member; -1
                // leaves nothing selected.
                if (selectedIndex >= 0)
                {
                    ListView.SelectedIndex = selectedIndex;
                }
            }
            catch (Exception ex)
            {
                // Shown in the status bar below; the refresh may come from the sync timer's
                // thread, which a rethrow would end.
                error = ex.Message;
            }
            finally
            {
                if (updating)
                {
                    m_bindingListView.EndUpdate();
                }

                // The count text is written first, so an error message, when there is one,
                // overwrites it.
                this.UpdateStatusText();
                if (error != null)
                {
                    this.StatusBar.Text = error;
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Focus on a list with nothing selected selects the first row, so keys and activation
        /// always have a target.
        /// </summary>
        private void ListViewGotFocus(object sender, EventArgs e)
        {
            if (ListView.SelectedIndex < 0)
            {
                ListView.SelectFirstItem();
            }
        }

        /// <summary>
        /// Occurs after a form is loaded
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // CreatingViewGroups is static; it is unsubscribed in OnClosed, or the static event
            // would keep this page alive and go on pruning groups for later pages.
            ViewAttributesPage.CreatingViewGroups += this.ViewAttributesPage_CreatingViewGroups;

            string crewMemberUserIdColumnName = MobileApplication.Current.Project.CrewMemberUserIdColumnName; 
            FeatureSource crewMembersLayer = MobileApplication.Current.Project.CrewMemberFeatureSource;
            FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(crewMembersLayer);
            FieldCollection featureCollection = featureSourceInfo.GetEditableFields();
            // The user ID column's auto-fill type decides where the current user's ID comes from;
            // if no value can be got, m_userId stays null and no row is left out.
            Guid autoFillValueType = featureCollection[crewMemberUserIdColumnName].CollectAutoFillValueType;

            object autoFillValue;
            if (Utility.TryGetAutoFillValue(autoFillValueType, out autoFillValue))
            {
                m_userId = autoFillValue as string;
            }

            TitleBar.Text = Resources.ViewFieldCrew;

            ListView.SelectFirstItem();
            ListView.Focus();

            SipPref.SIPPref.Enable(this.panel1.Handle);

            base.OnLoad(e);
        }

        /// <summary>
        /// Occurs when the form is closed
        /// </summary>
        /// <param name="e">The EventArgs</param>
        protected override void OnClosed(EventArgs e)
        {
            ViewAttributesPage.CreatingViewGroups -= this.ViewAttributesPage_CreatingViewGroups;

            base.OnClosed(e);
        }

        /// <summary>
        /// ListChanged can come from a background reload; BeginInvoke queues the status update on
        /// the UI thread without waiting.
        /// </summary>
        private void BindingListViewChanged(object sender, ListChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ThreadStart(() => this.UpdateStatusText()));
                return;
            }

            this.UpdateStatusText();
        }

        private void UpdateStatusText()
        {
            // With 12 rows left after filtering, the format string gets 12; an empty view clears
            // the text.
            if (m_bindingListView.Count > 0)
            {
                StatusBar.Text = string.Format(
                    Resources.CrewMemberListPageStatusTextFormatString,
                    m_bindingListView.Count);
            }
            else
            {
                StatusBar.Text = string.Empty;
            }
        }

        /// <summary>
        /// Reloads once at once, then listens for refreshes while the page is active; OnDeactivate
        /// stops listening, so a hidden page does no reloads.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            this.CrewMembersLayerRefreshed(null, EventArgs.Empty);

            m_viewFieldCrewTask.CrewMembersLayerRefreshed += this.CrewMembersLayerRefreshed;

            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            m_viewFieldCrewTask.CrewMembersLayerRefreshed -= this.CrewMembersLayerRefreshed;

            base.OnDeactivate(e);
        }

        /// <summary>
        /// Offers navigate, browse on map or details for the selected row, picked by comparing
        /// against the same resource strings used to build the menu.
        /// </summary>
        private void ListViewItemActivated(object sender, EventArgs e)
        {
            CrewMemberFeature crewMemberFeature = ListView.SelectedItem as CrewMemberFeature;

            MenuDialog<string> menuDialog = null;
            try
            {
                List<string> list = new List<string>();
               
                list.Add(Resources.NavigateTo);
                list.Add(Resources.BrowseOnMap);
                list.Add(Resources.Details);

                menuDialog = new MenuDialog<string>(null, list, true, this);
                if (MobileApplication.Current.ShowDialog(menuDialog) == DialogResult.OK)
                {
                    // Lets the closed menu dialog repaint away before the slower page change.
                    Application.DoEvents();
                    if (menuDialog.SelectedItem == Resources.NavigateTo)
                    {
                        Point point = crewMemberFeature.Geometry as Point;
                        Cursor.Current = Cursors.WaitCursor;
                        MobileApplication.Current.Transition(new NavigationPage(point.Coordinate), true);
                        Cursor.Current = Cursors.Default;
                    }
                    else if (menuDialog.SelectedItem == Resources.BrowseOnMap)
                    {
                        this.BrowseOnMap();
                    }
                    else if (menuDialog.SelectedItem == Resources.Details)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            ViewAttributesPage viewAttributesPage = MobileApplication.Current.Project.ViewPageFactory.CreateViewAttributesPage(crewMemberFeature, false);
                            MobileApplication.Current.Transition(viewAttributesPage, true);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
            finally
            {
                if (menuDialog != null)
                {
                    menuDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Moves the map's selection to the list's selection first, so the map opens on the same
        /// crew member.
        /// </summary>
        internal void BrowseOnMap()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                m_browseMapPage.BackPage = null;
                m_browseLayer.SelectedIndex = ListView.SelectedIndex;
                MobileApplication.Current.Transition(m_browseMapPage);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void BrowseLayerSelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndex = m_browseLayer.SelectedIndex;
        }

        /// <summary>
        /// The cancel icon clears every filter, not just the search text.
        /// </summary>
        private void CancelFilterPictureBoxClick(object sender, EventArgs e)
        {
            this.ClearFilterMenuItemClick(sender, e);
        }

        /// <summary>
        /// Each sort handler sets a bare property name, which drops any " ASC" or " DESC" suffix
        /// left by AscendingMenuItemClick.
        /// </summary>
        private void SortByNameMenuItemClick(object sender, EventArgs e)
        {
            this.SetSortByMenuItemChecked(this.SortByNameMenuItem);
            ListView.BindingSource.Sort = "DisplayName";
        }

        private void SortByDistanceMenuItemClick(object sender, EventArgs e)
        {
            this.SetSortByMenuItemChecked(this.SortByDistanceMenuItem);
            ListView.BindingSource.Sort = "DistanceFromGps";
        }

        private void SortByTimestampMenuItemClick(object sender, EventArgs e)
        {
            this.SetSortByMenuItemChecked(this.SortByTimestampMenuItem);
            ListView.BindingSource.Sort = "TimeStamp";
        }

        /// <summary>
        /// Keeps exactly one sort key menu item checked.
        /// </summary>
        private void SetSortByMenuItemChecked(MenuItem menuItem)
        {
            this.SortByNameMenuItem.Checked = (this.SortByNameMenuItem == menuItem);
            this.SortByDistanceMenuItem.Checked = (this.SortByDistanceMenuItem == menuItem);
            this.SortByTimestampMenuItem.Checked = (this.SortByTimestampMenuItem == menuItem);
        }

        /// <summary>
        /// Flips the sort direction and the check mark; with sort "DisplayName" and the item
        /// checked, a click gives "DisplayName DESC", and the next click turns it into "DisplayName
        /// ASC".
        /// </summary>
        private void AscendingMenuItemClick(object sender, EventArgs e)
        {
            string sort;
            if (this.AscendingMenuItem.Checked)
            {
                this.AscendingMenuItem.Checked = false;
                sort = ListView.BindingSource.Sort;
                if (sort.EndsWith(" ASC"))
                {
                    sort = sort.Replace(" ASC", " DESC");
                }
                else
                {
                    sort += " DESC";
                }

                ListView.BindingSource.Sort = sort;
            }
            else
            {
                this.AscendingMenuItem.Checked = true;
                sort = ListView.BindingSource.Sort;
                if (sort.EndsWith(" DESC"))
                {
                    sort = sort.Replace(" DESC", " ASC");
                }
                else
                {
                    sort += " ASC";
                }

                ListView.BindingSource.Sort = sort;
            }
        }

        /// <summary>
        /// Clearing the text box also raises TextChanged, which empties the name filter; the reload
        /// then reads every row again and reselects the first one.
        /// </summary>
        private void ClearFilterMenuItemClick(object sender, EventArgs e)
        {
            m_excludeUserIds.Clear();
            this.FilterTextBox.Text = string.Empty;
            m_timeStampFilter = string.Empty;
            this.ApplyFilter();
            this.CrewMembersLayerRefreshed(null, EventArgs.Empty);
            ListView.SelectFirstItem();
            ListView.Focus();
        }

        private void FilterNameTextBoxTextChanged(object sender, EventArgs e)
        {
            // Text that is empty or only spaces removes the name filter instead of matching every
            // name.
            if (string.IsNullOrEmpty(this.FilterTextBox.Text.Trim()))
            {
                m_displayNameFilter = string.Empty;                
            }
            else
            {
                // For "ab" the filter is "DisplayName LIKE '*ab*'", which matches the text
                // anywhere in the name.
                m_displayNameFilter = "DisplayName LIKE '*" + EscapeLikeValue(this.FilterTextBox.Text.Trim()) + "*'";
            }
            
            this.ApplyFilter();
        }

        private void FilterTimeStampMenuItemClick(object sender, EventArgs e)
        {
            if (m_filterByTimeStampDialog == null)
            {
                m_filterByTimeStampDialog = new FilterByTimeStampDialog();
            }

            // The filter only changes on OK; if the user cancels, the dialog keeps its earlier
            // settings.
            if (MobileApplication.Current.ShowDialog(m_filterByTimeStampDialog) == DialogResult.OK)
            {
                m_timeStampFilter = m_filterByTimeStampDialog.ComputeFilter();
                this.ApplyFilter();
            }
        }

        private void FilterByUserIdMenuItemClick(object sender, EventArgs e)
        {
            // The dialog gets the loaded rows and edits m_excludeUserIds itself; the new list
            // takes effect only on OK.
            FilterByCrewMemberDialog filterByCrewMemberDialog = new FilterByCrewMemberDialog(m_crewMembers, ref m_excludeUserIds);
            filterByCrewMemberDialog.SmallIcon = SmallIcon;
            if (MobileApplication.Current.ShowDialog(filterByCrewMemberDialog) == DialogResult.OK)
            {
                this.ApplyFilter();
            }

            filterByCrewMemberDialog.Dispose();
        }

        /// <summary>
        /// Joins the non-empty parts with " AND "; excluding "Ann" and "Bo" and searching "x" gives
        /// "DisplayName!='Ann' AND DisplayName!='Bo' AND DisplayName LIKE '*x*'", followed by the
        /// time stamp part if one is set.
        /// </summary>
        private void ApplyFilter()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                StringBuilder sb = new StringBuilder();

                if (m_excludeUserIds != null && m_excludeUserIds.Count > 0)
                {
                    StringBuilder userFilter = new StringBuilder();
                    foreach (string s in m_excludeUserIds)
                    {
                        // The builder is empty only before the first name, so " AND " goes between
                        // names and never in front of the first.
                        if (userFilter.Length > 1)
                        {
                            userFilter.Append(" AND ");
                        }

                        userFilter.Append("DisplayName");
                        userFilter.Append("!='");
                        userFilter.Append(EscapeFilterValue(s));
                        userFilter.Append("'");
                    }

                    sb.Append(userFilter.ToString());
                }

                if (!string.IsNullOrEmpty(m_displayNameFilter))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" AND ");
                    }

                    sb.Append(m_displayNameFilter);
                }

                if (!string.IsNullOrEmpty(m_timeStampFilter))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" AND ");
                    }

                    sb.Append(m_timeStampFilter);
                }

                // An empty string removes all filtering from the binding source.
                ListView.BindingSource.Filter = sb.ToString();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal: "O'Neil" becomes
        /// "O''Neil"; null stays null.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a value for a LIKE pattern: wildcard and bracket characters are wrapped in
        /// brackets and quotes doubled, so "50%" becomes "50[%]" and matches literally.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    escaped.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(ch);
                }
            }

            return escaped.ToString();
        }

        /// <summary>
        /// Typing a letter or digit on the list or cancel icon adds it to the search box and moves
        /// focus there, with the caret at the end so more typing goes on from it.
        /// </summary>
        private void ListViewPictureBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetterOrDigit(e.KeyChar))
            {
                FilterTextBox.Text += e.KeyChar.ToString();
                FilterTextBox.Focus();
                FilterTextBox.SelectionStart = FilterTextBox.Text.Length;
            }
        }

        /// <summary>
        /// Trims the attribute view for a crew member down to location, user ID and time stamp.
        /// </summary>
        private void ViewAttributesPage_CreatingViewGroups(object sender, CreatingViewGroupsEventArgs e)
        {
            ////Leave only the columns: MobileGeometry, UserId and TimeStamp, and remove the rest
            using (FeatureDataReader dataReader = e.Feature.GetReadOnlyDataReader(new string[0]))
            {
                dataReader.ReadFirst();
                // Runs from the end backwards, so removing a group does not shift the groups still
                // to be checked.
                for (int i = e.Groups.Count - 1; i >= 0; i--)
                {
                    Group<DataColumn> group = (Group<DataColumn>)e.Groups[i];
                    DataColumn dataColumn = group.Tag; 
                    string columnName = dataColumn.ColumnName;

                    ////Leave only the columns: MobileGeometry (Location), UserId and TimeStamp
                    if (columnName != e.Feature.FeatureSource.GeometryColumnName &&
                        columnName != MobileApplication.Current.Project.CrewMemberUserIdColumnName &&
                        columnName != MobileApplication.Current.Project.CrewMemberTimeStampColumnName)
                    {
                        e.Groups.Remove(group);
                    }
                }
            }
        }

        /// <summary>
        /// Releases all resources used by this <see cref="T:System.Windows.Forms.Form" />.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Besides the designer's components, frees the views, layer, map page and dialog this
            // page created.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            if (disposing)
            {
                if (m_bindingListView != null)
                {
                    m_bindingListView.Dispose();
                    m_bindingListView = null;
                }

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

                if (m_crewMembers != null)
                {
                    m_crewMembers.Dispose();
                    m_crewMembers = null;
                }

                if (m_filterByTimeStampDialog != null)
                {
                    m_filterByTimeStampDialog.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the right soft key holds the sort and filter menus, and the list view
        /// and cancel icon share one key press handler, so typing on either feeds the search box.
        /// The distance check mark set here is replaced by the constructor's
        /// SetSortByMenuItemChecked call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CrewMemberListPage));
            this.ListView = new ExtendedListView();
            this.cancelFilterPictureBox = new ExtendedPictureBox();
            this.FilterTextBox = new ExtendedTextBox();
            this.panel1 = new Panel();
            this.ControlFocusNavigator = new ControlFocusNavigator(this.components);
            this.SortByMenuItem = new MenuItem();
            this.SortByNameMenuItem = new MenuItem();
            this.SortByDistanceMenuItem = new MenuItem();
            this.SortByTimestampMenuItem = new MenuItem();
            this.menuItem1 = new MenuItem();
            this.AscendingMenuItem = new MenuItem();
            this.FilterMenuItem = new MenuItem();
            this.FilterByUserIdMenuItem = new MenuItem();
            this.FilterByTimestampMenuItem = new MenuItem();
            this.ClearFilterMenuItem = new MenuItem();
            this.esriHLineControl1 = new HLineControl();
            this.StatusBar = new ESRI.ArcGIS.Mobile.Client.Controls.StatusBar();
            this.menuItem2 = new MenuItem();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            // RightSoftKey
            this.RightSoftKey.MenuItems.Add(this.SortByMenuItem);
            this.RightSoftKey.MenuItems.Add(this.FilterMenuItem);
            this.RightSoftKey.MenuItems.Add(this.menuItem2);
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");

            // TitleBar
            resources.ApplyResources(this.TitleBar, "TitleBar");

            // ListView
            resources.ApplyResources(this.ListView, "ListView");
            this.ListView.Name = "ListView";
            this.ListView.SelectedTextColor = SystemColors.HighlightText;
            this.ListView.SelectionColor = SystemColors.Highlight;
            this.ListView.ShowLineSeparators = true;
            this.ListView.TabStop = false;
            this.ListView.VerticalSpace = 9;
            this.ListView.ItemActivated += this.ListViewItemActivated;
            this.ListView.KeyPress += this.ListViewPictureBoxKeyPress;

            // cancelFilterPictureBox
            resources.ApplyResources(this.cancelFilterPictureBox, "cancelFilterPictureBox");
            this.cancelFilterPictureBox.Image = null;
            this.cancelFilterPictureBox.Mode = ExtendedPictureBoxMode.Center;
            this.cancelFilterPictureBox.Name = "cancelFilterPictureBox";
            this.cancelFilterPictureBox.Text = null;
            this.cancelFilterPictureBox.Click += this.CancelFilterPictureBoxClick;
            this.cancelFilterPictureBox.KeyPress += this.ListViewPictureBoxKeyPress;

            // FilterTextBox
            resources.ApplyResources(this.FilterTextBox, "FilterTextBox");
            this.FilterTextBox.ForeColor = SystemColors.ControlText;
            this.FilterTextBox.Mode = ExtendedTextBoxMode.String;
            this.FilterTextBox.Name = "FilterTextBox";
            this.FilterTextBox.TipText = null;
            this.FilterTextBox.TextChanged += this.FilterNameTextBoxTextChanged;

            // panel1
            this.panel1.BackColor = SystemColors.ControlLight;
            this.panel1.Controls.Add(this.FilterTextBox);
            this.panel1.Controls.Add(this.cancelFilterPictureBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";

            // ControlFocusNavigator
            this.ControlFocusNavigator.Form = this;

            // SortByMenuItem
            this.SortByMenuItem.MenuItems.Add(this.SortByNameMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByDistanceMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.SortByTimestampMenuItem);
            this.SortByMenuItem.MenuItems.Add(this.menuItem1);
            this.SortByMenuItem.MenuItems.Add(this.AscendingMenuItem);
            resources.ApplyResources(this.SortByMenuItem, "SortByMenuItem");

            // SortByNameMenuItem
            resources.ApplyResources(this.SortByNameMenuItem, "SortByNameMenuItem");
            this.SortByNameMenuItem.Click += this.SortByNameMenuItemClick;

            // SortByDistanceMenuItem
            this.SortByDistanceMenuItem.Checked = true;
            resources.ApplyResources(this.SortByDistanceMenuItem, "SortByDistanceMenuItem");
            this.SortByDistanceMenuItem.Click += this.SortByDistanceMenuItemClick;

            // SortByTimestampMenuItem
            resources.ApplyResources(this.SortByTimestampMenuItem, "SortByTimestampMenuItem");
            this.SortByTimestampMenuItem.Click += this.SortByTimestampMenuItemClick;

            // menuItem1
            resources.ApplyResources(this.menuItem1, "menuItem1");

            // AscendingMenuItem
            this.AscendingMenuItem.Checked = true;
            resources.ApplyResources(this.AscendingMenuItem, "AscendingMenuItem");
            this.AscendingMenuItem.Click += this.AscendingMenuItemClick;

            // FilterMenuItem
            this.FilterMenuItem.MenuItems.Add(this.FilterByUserIdMenuItem);
            this.FilterMenuItem.MenuItems.Add(this.FilterByTimestampMenuItem);
            this.FilterMenuItem.MenuItems.Add(this.ClearFilterMenuItem);
            resources.ApplyResources(this.FilterMenuItem, "FilterMenuItem");

            // FilterByUserIdMenuItem
            resources.ApplyResources(this.FilterByUserIdMenuItem, "FilterByUserIdMenuItem");
            this.FilterByUserIdMenuItem.Click += this.FilterByUserIdMenuItemClick;

            // FilterByTimestampMenuItem
            resources.ApplyResources(this.FilterByTimestampMenuItem, "FilterByTimestampMenuItem");
            this.FilterByTimestampMenuItem.Click += this.FilterTimeStampMenuItemClick;

            // ClearFilterMenuItem
            resources.ApplyResources(this.ClearFilterMenuItem, "ClearFilterMenuItem");
            this.ClearFilterMenuItem.Click += this.ClearFilterMenuItemClick;

            // esriHLineControl1
            this.esriHLineControl1.BackColor = SystemColors.Control;
            resources.ApplyResources(this.esriHLineControl1, "esriHLineControl1");
            this.esriHLineControl1.Name = "esriHLineControl1";
            this.esriHLineControl1.TabStop = false;

            // StatusBar
            this.StatusBar.BackColor = SystemColors.Control;
            this.StatusBar.Bitmap = null;
            resources.ApplyResources(this.StatusBar, "StatusBar");
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.TabStop = false;
            this.StatusBar.Text = null;

            // menuItem2
            resources.ApplyResources(this.menuItem2, "menuItem2");

            // CrewMemberListPage
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.esriHLineControl1);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.panel1);
            this.Name = "CrewMemberListPage";
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.esriHLineControl1, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
