/*
 * Lets the user search one layer of the project by the value of one of its fields and browse the
 * matches. When the page loads, it fills the layer box once with the project's feature sources.
 * Picking a layer refills the field box from that layer's searchable fields. The search button
 * combines both choices and the typed value into a Search and fills _features, the collection the
 * result list shows. Double-clicking a result opens its attributes, and Back returns to the
 * previous page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// Page of the search task: the user picks a layer and one of its searchable fields and types
    /// a value; the search (a condition on that field, within the map's current extent) lists the
    /// matching features, and opening one shows its attributes. Text fields match values that
    /// contain the text, numeric fields values equal to the number.
    /// </summary>
    public class SearchFeaturesPage : MobileApplicationPage
    {
        private readonly ComboBox _layerBox = new ComboBox();
        private readonly ComboBox _fieldBox = new ComboBox();
        private readonly TextBox _valueBox = new TextBox();
        private readonly TextBlock _resultText = new TextBlock();
        private readonly ListBox _resultList = new ListBox();
        /// <summary>
        /// This is both the result list's ItemsSource and what Features returns, so clearing or
        /// adding here changes the list on screen directly.
        /// </summary>
        private readonly ObservableCollection<Feature> _features = new ObservableCollection<Feature>();

        public SearchFeaturesPage(SearchFeaturesTask task)
        {
            Title = task.Name;
            BackCommands.Add(BackCommand);

            Button searchButton = new Button() { Content = Properties.Resources.SearchFeatures, IsDefault = true };
            searchButton.Click += (sender, e) => SearchFeatures();
            // This is hooked before Loaded fills the layer box, so when the Loaded handler selects
            // index 0, the field box is filled at once.
            _layerBox.SelectionChanged += LayerBox_SelectionChanged;
            _resultList.ItemsSource = _features;
            _resultList.MouseDoubleClick += ResultList_MouseDoubleClick;

            StackPanel conditionPanel = new StackPanel();
            conditionPanel.Children.Add(_layerBox);
            conditionPanel.Children.Add(_fieldBox);
            conditionPanel.Children.Add(_valueBox);
            conditionPanel.Children.Add(searchButton);
            conditionPanel.Children.Add(_resultText);
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(conditionPanel, Dock.Top);
            panel.Children.Add(conditionPanel);
            panel.Children.Add(_resultList);
            Content = panel;

            // The layers are read from the current project when the page loads, not when it is
            // constructed.
            Loaded += SearchFeaturesPage_Loaded;
        }

        public ObservableCollection<Feature> Features
        {
            get { return _features; }
        }

        /// <summary>
        /// Runs the search the page shows and lists what it finds.
        /// </summary>
        public void SearchFeatures()
        {
            // Clearing comes first, so every early exit below leaves the result list empty: no
            // layer or field chosen, a number that does not parse, or no filter.
            _features.Clear();
            ComboBoxItem layerItem = _layerBox.SelectedItem as ComboBoxItem;
            ComboBoxItem fieldItem = _fieldBox.SelectedItem as ComboBoxItem;
            if (layerItem == null || fieldItem == null)
                return;
            // Each combo item's Tag carries the object behind it: layer items hold the
            // FeatureSource set in the Loaded handler, and field items hold the SourceDataColumn
            // set in LayerBox_SelectionChanged.
            FeatureSource featureSource = (FeatureSource)layerItem.Tag;
            SourceDataColumn column = (SourceDataColumn)fieldItem.Tag;

            Search search = new Search(featureSource, null);
            string value = _valueBox.Text.Trim();
            // An empty or all-space value adds no condition, so the search covers the layer
            // without a field condition.
            if (value.Length > 0)
            {
                if (Utility.IsNumeric(column.DataType))
                {
                    double number;
                    // The text is parsed in the current culture, so "2,5" is 2.5 where the comma
                    // is the decimal separator; a text such as "abc" shows the invalid-value
                    // message and ends the search.
                    if (!double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    {
                        _resultText.Text = Properties.Resources.InvalidValue;
                        return;
                    }
                    search.AddCondition(column, new NumericCondition(column, ConditionOperators.NumericEquals, number));
                }
                else
                    search.AddCondition(column, new StringCondition(column, ConditionOperators.Like, value));
            }

            QueryFilter queryFilter = search.BuildQueryFilter();
            // If no filter is built, the search ends with the list already cleared.
            if (queryFilter == null)
                return;
            // Each row of the returned table is cast to FeatureDataRow and wrapped in a Feature
            // for the list.
            foreach (DataRow row in featureSource.GetDataTable(queryFilter).Rows)
                _features.Add(new Feature((FeatureDataRow)row));
            // The result text shows the number of matches, for example 3 when three rows came
            // back.
            _resultText.Text = string.Format(Properties.Resources.SearchResultCountFormatString, _features.Count);
        }

        protected override void OnBackCommandExecute()
        {
            MobileApplication.Current.Transition(PreviousPage);
        }

        // The layers of the project that have settings (only those can be searched).
        private void SearchFeaturesPage_Loaded(object sender, RoutedEventArgs e)
        {
            // A non-empty layer box means the layers were already added, so loading the page again
            // does not add them twice; with no project open, nothing is added.
            if (_layerBox.Items.Count > 0 || MobileApplication.Current.Project == null)
                return;
            foreach (MobileCache mobileCache in MobileApplication.Current.Project.EnumerateMobileCaches())
            {
                foreach (FeatureSource featureSource in mobileCache.FeatureSources)
                {
                    // Only feature sources for which the project finds feature source info are
                    // offered.
                    if (MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource) != null)
                        _layerBox.Items.Add(new ComboBoxItem() { Content = featureSource.Name, Tag = featureSource });
                }
            }
            if (_layerBox.Items.Count > 0)
                _layerBox.SelectedIndex = 0;
        }

        private void LayerBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The field box is emptied before the new selection is read, so it stays empty when no
            // layer is selected.
            _fieldBox.Items.Clear();
            ComboBoxItem layerItem = _layerBox.SelectedItem as ComboBoxItem;
            if (layerItem == null)
                return;
            Search search = new Search((FeatureSource)layerItem.Tag, null);
            foreach (KeyValuePair<SourceDataColumn, string> field in search.FieldList())
                _fieldBox.Items.Add(new ComboBoxItem() { Content = field.Value, Tag = field.Key });
            if (_fieldBox.Items.Count > 0)
                _fieldBox.SelectedIndex = 0;
        }

        private void ResultList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The selected item is the Feature itself; a double-click with nothing selected does
            // nothing.
            Feature feature = _resultList.SelectedItem as Feature;
            if (feature == null)
                return;
            ViewFeatureAttributesPage page = new ViewFeatureAttributesPage();
            page.Feature = feature;
            MobileApplication.Current.Transition(page);
        }
    }
}
