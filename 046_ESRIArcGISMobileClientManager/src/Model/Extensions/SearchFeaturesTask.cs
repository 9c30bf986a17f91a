/*
 * A WPF control that edits the saved searches of a wrapped client search-features task. Name,
 * description, icon and XML serialization pass straight through to the wrapped task, and Queries
 * exposes that task's saved-search collection. When a different non-null feature-type dictionary
 * is assigned, saved searches are rebuilt from the task's XML and appended to Queries. The user
 * can add a search by picking a queryable layer and an optional feature type, select a search to
 * edit its criteria and search area, or delete one through a command. These changes are reported
 * as a PropertyChanged for Queries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.MobileServices;
using FeatureLayerInfo = ESRI.ArcGIS.Mobile.Client.FeatureLayerInfo;
using FeatureType = ESRI.ArcGIS.Mobile.FeatureCaching.FeatureType;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    /// <summary>
    /// Interaction logic for SearchFeaturesTask.xaml
    /// </summary>
    public partial class SearchFeaturesTask : UserControl, IProjectTask, IXmlSerializable, INotifyPropertyChanged
    {
        /// <summary>
        /// Identifies the <see cref="FeatureLayerDataSource"/>
        /// </summary>
        public static readonly DependencyProperty FeatureLayerDataSourceProperty =
            DependencyProperty.Register("FeatureLayerDataSource", typeof(FeatureLayerDataSource), typeof(SearchFeaturesTask));

        /// <summary>
        /// Identifies the <see cref="FeatureInfoTypeDictionary"/>
        /// </summary>
        public static readonly DependencyProperty FeatureInfoTypeDictionaryProperty =
            DependencyProperty.Register("FeatureInfoTypeDictionary", typeof(FeatureInfoTypeDictionary), typeof(SearchFeaturesTask),
            new FrameworkPropertyMetadata(OnFeatureInfoTypeDictionaryChanged));

        /// <summary>
        /// The wrapped client task. Only the one-argument constructor sets it, and Queries,
        /// DisplayName, Description, AssemblyQualifiedName, Icon, Create and the XML methods all
        /// read it, so they need an instance built that way.
        /// </summary>
        private Client.Tasks.SearchFeatures.SearchFeaturesTask m_searchTask;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchFeaturesTask"/> class
        /// </summary>
        public SearchFeaturesTask()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchFeaturesTask"/> class
        /// </summary>
        public SearchFeaturesTask(Client.Tasks.SearchFeatures.SearchFeaturesTask searchTask)
        {
            m_searchTask = searchTask;
            // Any property change on the wrapped task is raised again as a change of Queries, so
            // bindings to the saved searches refresh.
            m_searchTask.PropertyChanged += OnSearchTaskPropertyChanged;
            InitializeComponent();
            // ctlAddCriteria is created by InitializeComponent, so this subscription must come
            // after that call. Edits made in the criteria control also surface as a Queries
            // change.
            ctlAddCriteria.PropertyChanged += OnSearchTaskPropertyChanged;

        }

        /// <summary>
        /// A observation collection describing the saved searches
        /// </summary>
        public ObservableCollection<SearchViewModel> Queries
        {
            get { return m_searchTask.ViewModel.SavedSearches; }
        }

        private RelayCommand m_deleteCommand;

        /// <summary>
        /// A command bound to a Button
        /// </summary>
        public RelayCommand DeleteQuery
        {
            get
            {
                // Created on the first read and then cached, so every binding gets the same
                // command instance. Its parameter is passed on to DeleteCommandExecute.
                if (m_deleteCommand == null)
                    return m_deleteCommand = new RelayCommand(
                       (param) => this.DeleteCommandExecute(param));
                return m_deleteCommand;
            }
        }

        /// <summary>
        /// Gets or sets the feature layer data source
        /// </summary>
        public FeatureLayerDataSource FeatureLayerDataSource
        {
            get
            {
                return (FeatureLayerDataSource)GetValue(FeatureLayerDataSourceProperty);
            }
            set
            {
                SetValue(FeatureLayerDataSourceProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="FeatureInfoTypeDictionary"/>
        /// </summary>
        public FeatureInfoTypeDictionary FeatureInfoTypeDictionary
        {
            get
            {
                return (FeatureInfoTypeDictionary)GetValue(FeatureInfoTypeDictionaryProperty);
            }
            set
            {
                SetValue(FeatureInfoTypeDictionaryProperty, value);
            }
        }

        private static
            void OnFeatureInfoTypeDictionaryChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            // Assigning the same dictionary again, or setting it to null, does nothing. Every
            // other new value runs Create, which appends the loaded searches to Queries.
            if (args.OldValue == args.NewValue || args.NewValue == null)
                return;

            // The cast holds because the property is registered with SearchFeaturesTask as its
            // owner type.
            SearchFeaturesTask container = (SearchFeaturesTask)property;

            container.Create();
        }

        #region IProjectTask Members

        /// <summary>
        /// Gets whether a task can provide a configuration UI for the task to display as part of the the <see cref="FeatureInfoTypeDictionary"/>
        /// </summary>
        public bool CanExtendFeatureLayerProperties
        {
            get { return false; }
        }

        /// <summary>
        /// Gets or sets the canonical name
        /// </summary>
        public string DisplayName
        {
            get { return m_searchTask.Name; }
            set 
            {
                // An unchanged value returns early, so a no-op assignment raises no
                // PropertyChanged. Description below uses the same guard.
                if (m_searchTask.Name == value)
                    return;

                m_searchTask.Name = value;
                RaisePropertyChanged("DisplayName"); 
            }
        }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        public string Description
        {
            get { return m_searchTask.Description; }
            set 
            {
                if (m_searchTask.Description == value)
                    return;

                m_searchTask.Description = value;
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets the assembly qualified name
        /// </summary>
        public string AssemblyQualifiedName
        {
            // Uses the wrapped task's type name, not this control's, after passing it through
            // Utility.FormatAssemblyQualifiedString.
            get { return Utility.FormatAssemblyQualifiedString(m_searchTask.GetType().AssemblyQualifiedName); }
        }

        /// <summary>
        /// Gets the image representing the task
        /// </summary>
        public ImageSource Icon
        {
            get { return m_searchTask.ImageSource; }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        #region Private Members

        private void Create()
        {
            // There is nothing to load without saved XML or with an empty dictionary, because each
            // search must find its layer in that dictionary.
            if (string.IsNullOrEmpty(m_searchTask.SavedSearchesXml) || FeatureInfoTypeDictionary.Count <= 0)
                return;
            
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance lets the saved text be read without an XML declaration or a
            // single document root. Whitespace and comments are dropped, so the Name checks below
            // see only elements and text.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            System.IO.StringReader s = new System.IO.StringReader(m_searchTask.SavedSearchesXml);
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(s, settings);
            // MoveToContent positions the reader on the first element. Any root other than
            // Searches loads nothing.
            reader.MoveToContent();
            if (reader.Name != "Searches")
                return;

            // An empty Searches element holds no searches, so the method steps past it and stops.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(Search));
            // Steps into the first child of Searches before the loop.
            reader.Read();
            while (true)
            {
                // Each Search element names its layer in the featureLayer attribute. The loop
                // handles one node per pass and leaves only at the closing Searches tag or at the
                // end of input.
                if (reader.Name == "Search")
                {
                    string featureLayerName = reader.GetAttribute("featureLayer");
                    string mobileCacheDir = reader.GetAttribute("mobileCacheDirectory");
                    // Null when no layer in the dictionary has this name; such a search is skipped.
                    FeatureLayerInfo featureLayer = GetFeatureLayer(featureLayerName);
                    if (featureLayer == null)
                    {
                        // Skip moves to the next sibling, so a search whose layer is unknown is
                        // dropped whole and the loop goes on.
                        reader.Skip();
                        continue;
                    }
                    FeatureType featureType = null;
                    // A unique-value type wins over a class-break type when both are present; with
                    // neither, featureType stays null. The attribute is parsed with US English
                    // number format and used to index that layer's feature types, so
                    // uniqueValueFeatureType="2" looks up item 2 for that layer.
                    string uniqueValueFtTypeText = reader.GetAttribute("uniqueValueFeatureType");
                    string classBreakFtTypeText = reader.GetAttribute("classBreakFeatureType");
                    if (!string.IsNullOrEmpty(uniqueValueFtTypeText))
                    {
                        int typecode = Convert.ToInt32(uniqueValueFtTypeText, Client.Utility.EnglishUSCulture.NumberFormat);
                        featureType = FeatureInfoTypeDictionary[featureLayer][typecode];
                    }
                    else if (!string.IsNullOrEmpty(classBreakFtTypeText))
                    {
                        int typecode = Convert.ToInt32(classBreakFtTypeText, Client.Utility.EnglishUSCulture.NumberFormat);
                        featureType = FeatureInfoTypeDictionary[featureLayer][typecode];
                    }

                    // The loop continues straight to the next node, so Search.ReadXml must leave
                    // the reader after this Search element. Each loaded search is appended to
                    // Queries, not merged with what is already there.
                    Search search = new Search();
                    search.ReadXml(reader, featureLayer.FeatureLayer, featureType, featureLayer, Client.Utility.EnglishUSCulture.NumberFormat);
                    Queries.Add(new SearchViewModel(search)); 
                    continue;
                }
                // Only the closing Searches tag ends the list. It is consumed so the reader sits
                // after it.
                if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    reader.Read();
                    return;
                }
                if (reader.EOF)
                    return;
                // Any other node, such as stray text or an unknown element, is skipped.
                reader.Skip();
            }
        }

        #endregion

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Saved searches are not loaded into Queries here. That happens in Create, once a
            // feature-type dictionary is assigned.
            m_searchTask.ReadXml(reader);
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            m_searchTask.WriteXml(writer, null);
        }

        #endregion

        #region Private Members

        private FeatureLayerInfo GetFeatureLayer(string featureLayername)
        {
            // Linear scan of the dictionary's layers using exact, case-sensitive name equality.
            // The first match wins, and null means no layer matched.
            foreach (FeatureLayerInfo featureLayer in FeatureInfoTypeDictionary.Keys)
                if (featureLayer.Name == featureLayername)
                    return featureLayer;
            return null;
        }

        #endregion

        #region INotifyPropertyChanged Members

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        private void OnSearchTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("Queries");
        }

        private void cmbFeatureLayer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Resets first, so every early return below leaves no feature types listed and the add
            // button disabled.
            cmbFeatureType.ItemsSource = null;
            btnAddQuery.IsEnabled = false;
            if (cmbFeatureLayer.SelectedItem == null)
                return;
            // Combo items are pairs of a layer and its feature types; only the layer key is used
            // here.
            FeatureLayerInfo featureLayerInfo = ((KeyValuePair<FeatureLayerInfo, List<FeatureType>>)cmbFeatureLayer.SelectedItem).Key;
            //Don't create a search if the layer cannot be queried
            if (featureLayerInfo == null || !featureLayerInfo.Queryable)
                return;

            // This search is built only to test the layer and is never added. A layer with no
            // searchable fields stays unusable.
            SearchViewModel searchViewModel = new SearchViewModel(new Search(featureLayerInfo.FeatureLayer, null, featureLayerInfo, Client.Utility.EnglishUSCulture.NumberFormat));
            
            //don't create a search if the search can't be executed
            if (searchViewModel.GetFieldList().Count() <= 0)
                return;

            btnAddQuery.IsEnabled = true;

            // Feature types are offered only after the layer has passed both checks.
            cmbFeatureType.ItemsSource = FeatureInfoTypeDictionary[featureLayerInfo];
        }

        private void btnAddQuery_Click(object sender, RoutedEventArgs e)
        {
            // Relies on the add button being enabled only when cmbFeatureLayer_SelectionChanged
            // accepted the selected layer. If no feature type is chosen, the as-cast yields null
            // and the search is created with a null feature type.
            FeatureLayerInfo featureLayerInfoSelected = ((KeyValuePair<FeatureLayerInfo, List<FeatureType>>)cmbFeatureLayer.SelectedItem).Key;
            FeatureType featureType = cmbFeatureType.SelectedItem as FeatureType;
            SearchViewModel searchViewModel = new SearchViewModel(new Search(featureLayerInfoSelected.FeatureLayer, featureType, featureLayerInfoSelected, Client.Utility.EnglishUSCulture.NumberFormat));
            searchViewModel.Name = Properties.Resources.Untitled_Caption;
            Queries.Add(searchViewModel);
            // Selecting the new item runs queryList_SelectionChanged, which binds the new search
            // to the criteria editor.
            queryList.SelectedItem = searchViewModel;
            RaisePropertyChanged("Queries");
        }

        private void queryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the selection is cleared, the criteria editor keeps its previous search.
            SearchViewModel selected = queryList.SelectedItem as SearchViewModel;
            if (selected == null)
                return;

            ctlAddCriteria.SearchViewModel = selected;

            // Checking a box fires its Checked handler, which unchecks the other box and writes
            // the search area back. Any area other than VisibleMap is shown as the entire extent.
            if (selected.Search.SearchArea == SearchArea.VisibleMap)
                chkCurrentExtent.IsChecked = true;
            else
                chkEntiretExtent.IsChecked = true;
        }

        private void DeleteCommandExecute(object param)
        {
            // A parameter that is not a SearchViewModel is ignored.
            SearchViewModel viewModel = param as SearchViewModel;
            if (viewModel == null)
                return;

            Queries.Remove(viewModel);
            RaisePropertyChanged("Queries");
        }

        private void chkCurrentExtent_Checked(object sender, RoutedEventArgs e)
        {
            // The two boxes behave like a pair of radio buttons: checking one clears the other.
            // Both handlers write to ctlAddCriteria.SearchViewModel, which is set when a search is
            // selected, and pass a parameterless new Envelope along with the area.
            if (chkCurrentExtent.IsChecked.Value)
            {
                chkEntiretExtent.IsChecked = false;
                ctlAddCriteria.SearchViewModel.SetSearchArea(SearchArea.VisibleMap, new Geometries.Envelope());
            }
        }

        private void chkEntiretExtent_Checked(object sender, RoutedEventArgs e)
        {
            if (chkEntiretExtent.IsChecked.Value)
            {
                chkCurrentExtent.IsChecked = false;
                ctlAddCriteria.SearchViewModel.SetSearchArea(SearchArea.AllFeatures, new Geometries.Envelope());
            }
        }
    }
}
