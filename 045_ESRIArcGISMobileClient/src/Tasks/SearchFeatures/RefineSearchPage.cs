/*
 * Lets the user refine a feature search by listing its criteria: a fixed "add criteria" item, a
 * search-area item, and one group per column that has a clause in the shared Search. Activating an
 * item opens dialogs that add, replace or remove conditions, or change the search area, on that
 * Search object. After each change the list is rebuilt from the Search and a background thread
 * recounts matching features into the status bar. Navigation hands control back to the
 * SearchFeaturesTask to show results, start over or save. Dispose clears both references and
 * aborts any running count thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    internal partial class RefineSearchPage : Page
    {
        /// <summary>
        /// Owning task, used for navigation: its results page, restarting the task, saving and the
        /// parameterized-search entry point.
        /// </summary>
        private SearchFeaturesTask _searchFeaturesTask;
        /// <summary>
        /// Search being refined; every edit goes through it and UpdateCriteriaList rebuilds the
        /// display entirely from it.
        /// </summary>
        private Search _search;

        /// <summary>
        /// Created once and re-added on every rebuild, so CriteriaListItemActivated can recognise
        /// it by reference; only its text changes with the search area.
        /// </summary>
        private TextItem _searchAreaItem;
        /// <summary>
        /// Also created once and matched by reference when activated.
        /// </summary>
        private TextItem _addCriteriaItem;
        /// <summary>
        /// The one count thread this page keeps a reference to; KickOffGetFeatureCount aborts it
        /// before replacing it.
        /// </summary>
        private Thread _featureCountThread;

        /// <summary>
        /// Both arguments are required and each null one throws ArgumentNullException, but only
        /// after InitializeComponent has already built the controls.
        /// </summary>
        internal RefineSearchPage(SearchFeaturesTask searchFeaturesTask, Search search)
        {

            InitializeComponent();
            // Replaces the literal nav bar texts set in InitializeComponent with localized
            // resource strings.
            this.NavBar.LeftText = Resources.StartOver;
            this.NavBar.RightText = Resources.ShowResults;

            this.AutoUpdateLeftSoftKeyText = false;

            if (searchFeaturesTask == null)
                throw new ArgumentNullException();
            
            this.SmallIcon = Utility.GetResourceIcon("SearchFeatures", IconSize.Small);

            if (search == null)
                throw new ArgumentNullException();

            _search = search;
            _searchFeaturesTask = searchFeaturesTask;
            
            CriteriaList.BoldFont = new Font("Tahoma", 14, FontStyle.Bold);
            CriteriaList.DrawGroupsRounded = true;
            CriteriaList.ShowLineSeparators = false;
            // Overrides the padding of 8 set in InitializeComponent.
            CriteriaList.VerticalPad = 10;

            // One handler serves every item; it tells them apart by comparing the selected item
            // against the stored items.
            CriteriaList.ItemActivated += CriteriaListItemActivated;

            _addCriteriaItem = new TextItem(Resources.AddCriteria);
            _addCriteriaItem.Style = TextItemStyle.Bold;
            _addCriteriaItem.Icon = Utility.GetResourceIcon("ZoomIn", IconSize.Small);

            _searchAreaItem = new TextItem(Resources.SearchAreaColonCurrentMap);
            _searchAreaItem.Style = TextItemStyle.Normal;
        }

        #region Event Handlers

        /// <summary>
        /// The first count starts before the base load logic runs, so the status bar shows progress
        /// as soon as the page appears.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            KickOffGetFeatureCount();
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs on every activation, including the return from ChooseExtentMapPage, so the menu
        /// state and list always reflect the current Search.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            if (_search.IsParameterizedSearch)
            {
                SaveSearchMenuItem.Enabled = false;
            }
            else
            {
                SaveSearchMenuItem.Enabled = true;
            }

            // The list must be rebuilt before selecting, because the rebuild clears all groups and
            // with them any earlier selection.
            UpdateCriteriaList();
            CriteriaList.SelectFirstItem();
            base.OnActivated(e);
        }

        #endregion

        /// <summary>
        /// Shows the Search's field list with "Value" as the caption and "Key" as the returned
        /// value; the caller casts SelectedValue to SourceDataColumn and disposes the dialog.
        /// </summary>
        private ListViewDialog GetFieldsDialog()
        {
            ListViewDialog dlg = new ListViewDialog();
            dlg.Title = Resources.ChooseField;
            dlg.DataSource = _search.FieldList();
            dlg.DisplayMember = "Value";
            dlg.ValueMember = "Key";
            dlg.SelectFirstItem();
            return dlg;
        }

        /// <summary>
        /// Aborting and replacing the old thread means a new count always starts from the current
        /// criteria instead of waiting for an older one to finish.
        /// </summary>
        private void KickOffGetFeatureCount()
        {
            if (_featureCountThread != null)
            {
                _featureCountThread.Abort();
                _featureCountThread = null;
            }


            _featureCountThread = new Thread(GetFeatureCount);
            // Lowest priority so the UI thread is favoured while the count runs.
            _featureCountThread.Priority = ThreadPriority.Lowest;
            _featureCountThread.Start();
        }

        /// <summary>
        /// Normally runs on the count thread, where updates are posted to the UI with BeginInvoke;
        /// ExtentChosen also calls it directly on the UI thread, which takes the direct-assignment
        /// branches.
        /// </summary>
        private void GetFeatureCount()
        {
            if (StatusBar.InvokeRequired)
                StatusBar.BeginInvoke((ThreadStart) (() => { StatusBar.Text = Resources.GettingFeatureCountEllipsis; }));
            else
                StatusBar.Text = Resources.GettingFeatureCountEllipsis;
            // -1 marks a failed count: any exception from FeatureCount is swallowed and leaves
            // this value, which clears the status text.
            int count = -1;
            try
            {
                count = _search.FeatureCount();
            }
            catch (Exception)
            {
            }
            if (StatusBar.InvokeRequired)
                StatusBar.BeginInvoke(
                    (ThreadStart)
                    (() =>
                         {
                             // A count of 0 still shows the formatted result text; only a negative
                             // count empties the bar.
                             if (count < 0)
                                 StatusBar.Text = string.Empty;
                             else
                                 StatusBar.Text = string.Format(Resources.SearchResultCountFormatString, count);
                         }));
            else
            {
                if (count < 0)
                    StatusBar.Text = string.Empty;
                else
                    StatusBar.Text = string.Format(Resources.SearchResultCountFormatString, count);
            }
        }

        /// <summary>
        /// Dispatches on the selected item: the add-criteria item, the search-area item, or
        /// otherwise a condition item created by UpdateCriteriaList.
        /// </summary>
        private void CriteriaListItemActivated(object sender, EventArgs e)
        {
            if (CriteriaList.SelectedItem == _addCriteriaItem)
            {
                ListViewDialog dlg = GetFieldsDialog();

                DialogResult result = MobileApplication.Current.ShowDialog(dlg);

                // On OK the chosen field goes through AddCondition; a cancel in any of its nested
                // dialogs returns null and leaves the Search unchanged.
                if (result == DialogResult.OK)
                {
                    SourceDataColumn dc = (SourceDataColumn)dlg.SelectedValue;
                    Condition condition = AddCondition(dc);

                    if (condition != null)
                    {
                        _search.AddCondition(dc, condition);
                        UpdateCriteriaList();
                        KickOffGetFeatureCount();
                    }
                }
                // Disposed on both the OK and cancel paths.
                dlg.Dispose();
            }
            else if (CriteriaList.SelectedItem == _searchAreaItem)
            {
                // Three separate items whose references are compared with the dialog's
                // SelectedItem to decide the new search area.
                List<ExtendedListViewItem> items = new List<ExtendedListViewItem>();
                ExtendedListViewItem current = new ExtendedListViewItem(Resources.SearchCurrentMap);
                items.Add(current);
                ExtendedListViewItem fullExtent = new ExtendedListViewItem(Resources.SearchEntireMap);
                items.Add(fullExtent);
                ExtendedListViewItem customExtent = new ExtendedListViewItem(Resources.ChooseExtent);
                items.Add(customExtent);

                MenuDialog<ExtendedListViewItem> dlg = new MenuDialog<ExtendedListViewItem>(null, items, true, this);

                try
                {
                    DialogResult result = MobileApplication.Current.ShowDialog(dlg);
                    if (result == DialogResult.OK)
                    {
                        // Processes pending window messages after the menu closes and before the
                        // list is rebuilt or a page transition starts.
                        Application.DoEvents();
                        if (dlg.SelectedItem == current)
                        {
                            _search.SearchArea = SearchArea.CurrentExtent;
                            UpdateCriteriaList();
                            KickOffGetFeatureCount();
                        }
                        else if (dlg.SelectedItem == fullExtent)
                        {
                            // "Entire map" corresponds to SearchArea.FeatureType.
                            _search.SearchArea = SearchArea.FeatureType;
                            UpdateCriteriaList();
                            KickOffGetFeatureCount();
                        }
                        else if (dlg.SelectedItem == customExtent)
                        {
                            // Nothing changes yet; the page opens on the current custom extent,
                            // and ExtentChosen applies the result only if the user accepts.
                            ChooseExtentMapPage mapPage = new ChooseExtentMapPage(_search.CustomSearchExtent);
                            mapPage.Accepted += ExtentChosen;
                            MobileApplication.Current.Transition(mapPage, true);
                        }
                    }
                }
                finally
                {
                    // The finally block disposes the menu dialog even if showing it or
                    // transitioning throws.
                    dlg.Dispose();
                }
            }
            else
            {
                // Relies on every other item being a TextItem<Condition> inside a
                // Group<DataColumn>, as UpdateCriteriaList creates them.
                TextItem<Condition> item = CriteriaList.SelectedItem as TextItem<Condition>;

                #region User-Defined Conditions cannot be changed, so show message dialog and return.
                // Conditions whose display text contains this marker cannot be edited or removed;
                // the user gets an info message instead.
                if (item.Tag.DisplayString.Contains("<Defined by field user>"))
                {
                    MessageDialog.Show(Resources.CannotEditCondition, Resources.Info, MessageBoxButtons.OK);
                    return;
                }
                #endregion

                Group<System.Data.DataColumn> group = item.Group as Group<System.Data.DataColumn>;

                #region Can't edit the subtype column
                // Conditions on the feature source's subtype column return silently, with no edit
                // or remove menu.
                if (group.Tag.ColumnName == _search.FeatureSource.SubtypeColumnName)
                {
                    return;
                }
                #endregion

                List<ExtendedListViewItem> items = new List<ExtendedListViewItem>();

                ExtendedListViewItem edit = new ExtendedListViewItem(Resources.Edit);
                items.Add(edit);

                ExtendedListViewItem remove = new ExtendedListViewItem(Resources.Remove);
                items.Add(remove);

                MenuDialog<ExtendedListViewItem> dlg = new MenuDialog<ExtendedListViewItem>(null, items, true, this);

                DialogResult dr = MobileApplication.Current.ShowDialog(dlg);

                if (dr == DialogResult.OK)
                {
                    Application.DoEvents();
                    // Editing builds a whole new condition for the same column and swaps it in;
                    // cancelling leaves the original condition in place.
                    if (dlg.SelectedItem == edit)
                    {
                        Condition condition = item.Tag;
                        Condition replacement = null;
                        SourceDataColumn dc = group.Tag as SourceDataColumn;
                        replacement = AddCondition(dc);
                        if (replacement != null)
                        {
                            _search.ReplaceCondition(group.Tag, item.Tag, replacement);
                            UpdateCriteriaList();
                            KickOffGetFeatureCount();
                        }
                    }
                    else if (dlg.SelectedItem == remove)
                    {
                        // Removes only this condition from the column's clause; UpdateCriteriaList
                        // then drops the group if it has no items left.
                        _search.RemoveCondition(group.Tag, item.Tag);
                        UpdateCriteriaList();
                        KickOffGetFeatureCount();
                    }
                }
                // Disposed whether or not the user confirmed.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Accepted handler of ChooseExtentMapPage: it unsubscribes first, stores the envelope,
        /// switches the area to Custom and refreshes the list.
        /// </summary>
        private void ExtentChosen(object sender, Map.EnvelopeEventArgs e)
        {
            ChooseExtentMapPage mapPage = (ChooseExtentMapPage)sender;
            mapPage.Accepted -= ExtentChosen;
            _search.CustomSearchExtent = e.Envelope;
            _search.SearchArea = SearchArea.Custom;
            UpdateCriteriaList();
            // Called directly rather than through KickOffGetFeatureCount, so this count runs on
            // the current thread before the map page is disposed.
            GetFeatureCount();

            mapPage.Dispose();
        }

        /// <summary>
        /// Rebuilds the whole list: group one holds the add item, group two the search area with
        /// text matching SearchArea (an unmatched value keeps the previous text), then one group
        /// per feature-source column with a clause, in column order.
        /// </summary>
        private void UpdateCriteriaList()
        {
            CriteriaList.Groups.Clear();
            Group g = new Group();
            g.Items.Add(_addCriteriaItem);
            CriteriaList.Groups.Add(g);
            g = new Group();
            if (_search.SearchArea == SearchArea.CurrentExtent)
                _searchAreaItem.Text = Resources.SearchAreaColonCurrentMap;
            else if (_search.SearchArea == SearchArea.FeatureType)
                _searchAreaItem.Text = Resources.SearchAreaColonEntireMap;
            else if (_search.SearchArea == SearchArea.Custom)
                _searchAreaItem.Text = Resources.SearchAreaColonCustomExtent;
            g.Items.Add(_searchAreaItem);
            CriteriaList.Groups.Add(g);
            // Each column group is tagged with its DataColumn; the edit and remove handlers read
            // that tag back to find the clause.
            foreach (System.Data.DataColumn dc in _search.FeatureSource.Columns)
            {
                Clause clause = _search.Clause(dc);
                if (clause != null)
                {
                    Group<System.Data.DataColumn> group = new Group<System.Data.DataColumn>(dc);
                    for (int i = 0; i < clause.Count; i++)
                    {
                        IClausePart part = clause[i];
                        // Every clause part is treated as a Condition here.
                        Condition condition = part as Condition;

                        string t = condition.DisplayString;
                        // Every condition except the last gets its connector appended; for a
                        // clause of two conditions, the first item reads its display string, a
                        // space and the connector's resource string, and the second shows only its
                        // display string.
                        if (i != clause.Count - 1)
                        {
                            t += " " + Utility.GetResourceString(condition.Connector);
                        }

                        TextItem<Condition> item = new TextItem<Condition>(t, condition);
                        item.Multiline = true;
                        group.Items.Add(item);
                    }

                    // Clauses with no parts add no group.
                    if (group.Items.Count > 0)
                        CriteriaList.Groups.Add(group);
                }
            }
        }

        /// <summary>
        /// Chooses the dialog flow from the column's metadata: a three-column coded-value table,
        /// any other value table, a numeric type, DateTime, or otherwise string operators. It
        /// returns the new condition, or null when the user cancels at any step.
        /// </summary>
        private Condition AddCondition(SourceDataColumn dc)
        {
            #region Coded Domain
            DataTable codedValueTable = _search.CodedValues(dc);
            // In the three-column form, the third column of each row holds a List<int> of codes
            // that is passed along with the selected Code.
            if (codedValueTable != null && codedValueTable.Columns.Count == 3)
            {
                ListViewDialog odlg = new ListViewDialog();
                odlg.DataSource = codedValueTable;
                odlg.DisplayMember = "Value";
                odlg.ValueMember = "Code";
                odlg.Title = dc.Caption;
                odlg.SelectFirstItem();
                DialogResult oResult = MobileApplication.Current.ShowDialog(odlg);

                if (oResult == DialogResult.OK)
                {
                    // Reads column index 2 of the chosen row and widens the List<int> to
                    // List<object> for GenericEqualsCondition.
                    List<object> expanded = ((List<int>)((System.Data.DataRowView)odlg.SelectedItem)[2]).ConvertAll<object>(code => code);
                    object param = odlg.SelectedValue;
                    System.Data.DataRowView row = odlg.SelectedItem as System.Data.DataRowView;
                    string caption = row["Value"].ToString();
                    GenericEqualsCondition condition = new GenericEqualsCondition(dc, param, expanded);
                    odlg.Dispose();
                    return condition;
                }
                else
                {
                    odlg.Dispose();
                }
            }
            #endregion

            #region Domain (no coded values)
            else if (codedValueTable != null)
            {
                ListViewDialog odlg = new ListViewDialog();
                odlg.DataSource = codedValueTable;
                odlg.DisplayMember = "Value";
                odlg.ValueMember = "Code";
                odlg.Title = dc.Caption;
                odlg.SelectFirstItem();
                DialogResult oResult = MobileApplication.Current.ShowDialog(odlg);

                if (oResult == DialogResult.OK)
                {
                    object param = odlg.SelectedValue;
                    System.Data.DataRowView row = odlg.SelectedItem as System.Data.DataRowView;
                    string caption = row["Value"].ToString();
                    GenericEqualsCondition condition = new GenericEqualsCondition(dc, param);
                    odlg.Dispose();
                    return condition;
                }
                else
                {
                    odlg.Dispose();
                }
            }

            #endregion

            #region Numeric

            else if (Utility.IsNumeric(dc.DataType))
            {
                ListViewDialog ndlg = new ListViewDialog();
                ndlg.Title = Resources.ChooseOption;
                ndlg.DataSource = NumericOperators.Operators;
                ndlg.DisplayMember = "DisplayString";
                ndlg.SelectFirstItem();

                if (MobileApplication.Current.ShowDialog(ndlg) == DialogResult.OK)
                {
                    ConditionOperator selectedItem = (ConditionOperator)ndlg.SelectedItem;
                    // Range operators need two numbers from EnterNumberRangeDialog; every other
                    // numeric operator needs a single value.
                    if (NumericRangeOperators.Operators.Contains(selectedItem))
                    {
                        ESRI.ArcGIS.Mobile.Client.Dialogs.EnterNumberRangeDialog nrdlg = new Dialogs.EnterNumberRangeDialog();

                        DialogResult r = MobileApplication.Current.ShowDialog(nrdlg);

                        if (r == DialogResult.OK)
                        {
                            NumericRangeCondition condition = new NumericRangeCondition(dc, selectedItem, nrdlg.DoubleValue1, nrdlg.DoubleValue2);
                            nrdlg.Dispose();
                            return condition;
                        }
                        else
                        {
                            nrdlg.Dispose();
                        }
                    }
                    else
                    {
                        // Only double, float and decimal columns are treated as floating point
                        // when entering the number.
                        bool floatingPoint = dc.DataType == typeof(double) || dc.DataType == typeof(float) || dc.DataType == typeof(decimal);
                        ESRI.ArcGIS.Mobile.Client.Dialogs.EnterNumericTextDialog ntdlg =
                            new Dialogs.EnterNumericTextDialog(double.NaN, double.NaN, dc.DefaultValue, floatingPoint);

                        DialogResult r = MobileApplication.Current.ShowDialog(ntdlg);

                        if (r == DialogResult.OK)
                        {
                            NumericCondition condition = new NumericCondition(dc, selectedItem, ntdlg.DoubleValue);
                            ntdlg.Dispose();
                            return condition;
                        }
                        else
                        {
                            ntdlg.Dispose();
                        }
                    }
                }
                ndlg.Dispose();
            }

            #endregion

            #region Date
            else if (dc.DataType == typeof(System.DateTime))
            {
                ListViewDialog ddlg = new ListViewDialog();
                ddlg.Title = Resources.ChooseOption;
                // Lists the localized DateRange values; only AfterADate and BeforeADate ask for a
                // date, while the other ranges build a DateCondition from the range alone.
                ddlg.DataSource = new LocalizableEnumDictionary<DateCondition.DateRange>();
                ddlg.DisplayMember = "Value";

                if (MobileApplication.Current.ShowDialog(ddlg) == DialogResult.OK)
                {
                    System.DateTime d = new System.DateTime();

                    if ((((KeyValuePair<DateCondition.DateRange, string>)ddlg.SelectedItem).Key == DateCondition.DateRange.AfterADate) || ((KeyValuePair<DateCondition.DateRange, string>)ddlg.SelectedItem).Key == DateCondition.DateRange.BeforeADate)
                    {
                        // The date picker starts at the current time.
                        Dialogs.EnterDateDialog datedlg = new Dialogs.EnterDateDialog(System.DateTime.Now);
                        datedlg.Caption = "Select a Date";
                        DialogResult r = MobileApplication.Current.ShowDialog(datedlg);

                        // Cancelling the date picker disposes both dialogs and returns null.
                        if (r != DialogResult.OK)
                        {
                            datedlg.Dispose();
                            ddlg.Dispose();
                            return null;
                        }
                        d = datedlg.DateTimeValue;
                        datedlg.Dispose();
                        DateCondition condition = new DateCondition(dc, ((KeyValuePair<DateCondition.DateRange, string>)ddlg.SelectedItem).Key, d);
                        ddlg.Dispose();
                        return condition;
                    }
                    else
                    {
                        DateCondition condition = new DateCondition(dc, ((KeyValuePair<DateCondition.DateRange, string>)ddlg.SelectedItem).Key);
                        ddlg.Dispose();
                        return condition;
                    }
                }
                else
                {
                    ddlg.Dispose();
                }
            }
            #endregion

            #region String
            else
            {
                ListViewDialog sdlg = new ListViewDialog();
                sdlg.Title = Resources.ChooseOption;
                sdlg.DataSource = StringOperators.Operators;
                sdlg.DisplayMember = "DisplayString";
                sdlg.SelectFirstItem();

                if (MobileApplication.Current.ShowDialog(sdlg) == DialogResult.OK)
                {
                    ConditionOperator selectedItem = (ConditionOperator)sdlg.SelectedItem;
                    if (StringOperators.Operators.Contains(selectedItem))
                    {
                        // NotDefined needs no text, so the condition is built with an empty string
                        // and no text dialog is shown.
                        if (selectedItem == ConditionOperators.NotDefined)
                        {
                            StringCondition condition = new StringCondition(
                                dc, selectedItem, string.Empty);
                            return condition;
                        }

                        ESRI.ArcGIS.Mobile.Client.Dialogs.EnterTextDialog stringDialog = new Dialogs.EnterTextDialog(string.Empty, true);

                        DialogResult r = MobileApplication.Current.ShowDialog(stringDialog);

                        if (r == DialogResult.OK)
                        {
                            StringCondition condition = new StringCondition(
                                dc,
                                selectedItem, stringDialog.StringValue);
                            stringDialog.Dispose();
                            return condition;
                        }
                        else
                        {
                            stringDialog.Dispose();
                        }
                    }

                }
                sdlg.Dispose();
            }
            #endregion String

            // Reached on every cancel path, telling callers to leave the Search unchanged.
            return null;
        }

        /// <summary>
        /// Shows a wait cursor while moving to the project's select-task page, then raises
        /// PageDismissed for this page.
        /// </summary>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
            RaisePageDismissed(EventArgs.Empty);
            Cursor.Current = Cursors.Default;
        }

        #region Menu Item Event Handlers

        private void ShowResultsMenuItemClick(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Restarts the task without raising PageDismissed, unlike NavBarLeftItemActivated.
        /// </summary>
        private void StartOverMenuItemClick(object sender, EventArgs e)
        {
            _searchFeaturesTask.Execute();
        }

        #endregion

        #region Navigation bar event handlers

        private void NavBarRightItemActivated(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Moves to the results page first; parameterized searches then go through the task's
        /// choose-search handler with a null sender, while the others run ExecuteSearch directly.
        /// Any exception is caught and ignored, which also skips RaisePageDismissed.
        /// </summary>
        private void Find()
        {
            try
            {
                MobileApplication.Current.Transition(_searchFeaturesTask.SearchResultsPage);
                if (_search.IsParameterizedSearch)
                {
                    _searchFeaturesTask.ChooseSearchPageItemActivated(null, new EventArgs());
                }
                else
                {
                    _searchFeaturesTask.SearchResultsPage.ExecuteSearch();
                }
                RaisePageDismissed(EventArgs.Empty);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same restart as the Start Over menu item, but also dismisses this page.
        /// </summary>
        private void NavBarLeftItemActivated(object sender, EventArgs e)
        {
            _searchFeaturesTask.Execute();
            RaisePageDismissed(EventArgs.Empty);
        }

        #endregion

        private void SaveSearchMenuItemClick(object sender, EventArgs e)
        {
            // Repeats the parameterized check from OnActivated, so a parameterized search is never
            // saved from here.
            if (!_search.IsParameterizedSearch)
            {
                _searchFeaturesTask.SaveSearch(_search, this);
            }
        }

    }
}
