/*
 * Edits the saved searches of a mobile search-features task inside a WPF project editor, wrapping
 * the client task and exposing its saved searches as the bindable Queries collection. When the
 * project's feature-source dictionary arrives, OnProjectDataSourceChanged moves change
 * subscriptions to the new layers and fields, and Create turns the task's stored JSON or XML text
 * into SearchViewModel entries, once per control. Layer and field change notifications then prune
 * queries or clauses that no longer fit. The combo boxes, buttons and extent choices add, delete,
 * select and edit queries, and each edit sets IsDirty. Validate reports saved searches that share
 * a name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Interaction logic for SearchFeaturesTaskControl.xaml
    /// </summary>
    public partial class SearchFeaturesTask : ProjectTaskControl
    {
        #region Variables
        /// <summary>
        /// The wrapped client task that holds names, description, icon and the saved-search list;
        /// DisplayName, Description, Icon and Queries read it without a null check, so only the
        /// constructor that takes a task gives a usable control.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask m_searchTask;
        /// <summary>
        /// Created on first access of DeleteQuery and reused afterwards.
        /// </summary>
        RelayCommand m_deleteCommand;
        /// <summary>
        /// Set once Create starts parsing the saved searches, so later data-source changes do not
        /// add the same searches a second time.
        /// </summary>
        bool m_loaded = false;
        #endregion

        #region Constructor

        public SearchFeaturesTask()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The task is subscribed before InitializeComponent, while ctlAddCriteria is a XAML-named
        /// element that only exists after InitializeComponent, so its subscription must come after
        /// that call.
        /// </summary>
        public SearchFeaturesTask(ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask searchTask)
        {
            m_searchTask = searchTask;
            m_searchTask.PropertyChanged += new PropertyChangedEventHandler(OnSearchTaskPropertyChanged);
            InitializeComponent();

            ctlAddCriteria.PropertyChanged += new PropertyChangedEventHandler(OnSearchTaskPropertyChanged);
        }
        #endregion 

        #region Public Properites
        public System.Collections.ObjectModel.ObservableCollection<SearchViewModel> Queries
        {
            get
            {
                // Returns the task's own collection, so adding to or removing from Queries changes
                // the saved searches the task holds.
                return m_searchTask.ViewModel.SavedSearches;
            }
        }

        public ESRI.ArcGIS.Mobile.Client.RelayCommand DeleteQuery
        {
            get
            {
                if (m_deleteCommand == null)
                {
                    // The command passes its parameter to DeleteCommandExecute, which expects the
                    // SearchViewModel of the row to remove.
                    m_deleteCommand = new RelayCommand((param) => this.DeleteCommandExecute(param));
                }
                return m_deleteCommand;
            }
        }

        #endregion 
        #region Overrides

        public override string DisplayName
        {
            get
            {
                return m_searchTask.Name;
            }
            set
            {
                // An unchanged value returns early, so no DisplayName notification is raised for a
                // redundant set.
                if (m_searchTask.Name == value)
                {
                    return;
                }

                m_searchTask.Name = value;
                this.RaisepropertyChangedEvent("DisplayName");
            }
        }

        public override string Description
        {
            get
            {
                return m_searchTask.Description;
            }
            set
            {
                if (m_searchTask.Description == value)
                {
                    return;
                }

                m_searchTask.Description = value;
                this.RaisepropertyChangedEvent("Description");
            }
        }

        public override System.Windows.Media.ImageSource Icon
        {
            get
            {
                return m_searchTask.ImageSource;
            }
        }

        public override string AssemblyQualifiedName
        {
            get
            {
                // Reports the type of the wrapped client task, not of this control, and gives null
                // when the control was built without a task.
                if (m_searchTask!=null)
                     return Utility.FormatAssemblyQualifiedString(this.m_searchTask.GetType().AssemblyQualifiedName);
               
                return null;
                
            }
        }

        public override string AssemblyFileName
        {
            get
            {
                // Path.GetFileName strips the directory from the assembly's full location, leaving
                // only the file name.
                if (m_searchTask != null)
                    return Path.GetFileName(this.m_searchTask.GetType().Assembly.Location);

                return null;
            }
        }

        public override IList<ValidationMessage> Validate(IList<FeatureSourceModel> featureSourceModels)
        {
            IList<ValidationMessage> results = base.Validate(featureSourceModels);

            if (Queries == null || Queries.Count <= 0)
                return results;

            // Groups the saved searches by exact name and keeps only groups with two or more
            // members, largest first. For names A, A, B this yields one group holding both A
            // entries. The query is deferred: Count() runs it here, and SourceObject later gets
            // the query itself, which runs again whenever it is enumerated.
            var duplicates = from srch in Queries
                             group srch by srch.Name into g
                             select new { g = g, count = g.Count() } into d
                             orderby d.count descending
                             where d.count > 1
                             select d.g.ToList();

            if (duplicates.Count() > 0)
            {
                // base.Validate may return null, so a list is created before the duplicate-name
                // error is added.
                if (results == null)
                    results = new List<ValidationMessage>();
                // Code 1001 marks the duplicate-name error, and its quick-fix command hands its
                // parameter to Utility.FixValidationErrors.
                results.Add(new ValidationMessage()
                {
                    Code = 1001,
                    Status = ValidationStatus.Error,
                    Message = Properties.Resources.Serach_DuplicateName_Message,
                    DetailedMessage = Properties.Resources.Serach_DuplicateName_Detail,
                    SourceObject = duplicates,
                    QuickFixCommands = new List<RelayUICommand>()
                        {
                        new RelayUICommand(Properties.Resources.MenuItem_Rename_Duplicates, (param) => Utility.FixValidationErrors(param))
                        }
                });
               

                return results;
            }
            

            // With no duplicates the messages from base.Validate are returned as they are.
            return results;
        }

      [Obsolete("Use ReadJson method")]
        public override void ReadXml(XmlReader reader)
        {
            // Reading and writing are delegated entirely to the wrapped task; the writers pass
            // null as the second argument.
            m_searchTask.ReadXml(reader);
        }
        [Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
    
            m_searchTask.WriteXml(writer,null);
        }

        public override void ReadJson(IDictionary<string, object> readData)
        {
            m_searchTask.ReadJson(readData);
        }

        public override void WriteJson(IDictionary<string, object> writeData)
        {
            m_searchTask.WriteJson(writeData, null);
        }
        #endregion

        #region Create Methods
        /// <summary>
        /// Builds a SearchViewModel for each stored search and adds it to Queries. It does nothing
        /// when there is no stored text or the feature-source dictionary is null or empty, because
        /// each search must be bound to a layer found in that dictionary.
        /// </summary>
        private void Create()
        {

            if (string.IsNullOrEmpty(m_searchTask.SavedSearchesXml) || this.FeatureInfoTypeDictionary == null || this.FeatureInfoTypeDictionary.Count <= 0)
                return;

            //Prevent duplicates when this is executed more than once by FeatureInfoTypeDictionary being set
            if (m_loaded)
                return;

            try
            {

                // Handlers are detached while the searches load, so changes raised during loading
                // do not reach OnSearchTaskPropertyChanged. The finally block attaches them again
                // even when parsing throws.
                m_searchTask.PropertyChanged -= new PropertyChangedEventHandler(OnSearchTaskPropertyChanged);
                ctlAddCriteria.PropertyChanged -= new PropertyChangedEventHandler(OnSearchTaskPropertyChanged);

                // The flag is set before parsing, so a load that throws part way is not retried on
                // the next data-source change.
                m_loaded = true;


                // Any '{' in the stored text selects the JSON format; otherwise the text is read
                // as an XML fragment rooted at Searches.
                if (m_searchTask.SavedSearchesXml.Contains("{"))
                {
                    JavaScriptSerializer jSerializer = new JavaScriptSerializer();
                    // The JSON is expected to be an array of objects, and each element must
                    // deserialize to a string-keyed dictionary that contains a featureLayer entry.
                    ArrayList arrayList = jSerializer.Deserialize<ArrayList>(m_searchTask.SavedSearchesXml);

                    foreach (Dictionary<string, object> childDict in arrayList)
                    {
                        string layerName = childDict["featureLayer"] as string;
                        string cacheDirPath;
                        if(childDict.ContainsKey("mobileCacheDirectory"))
                            cacheDirPath = childDict["mobileCacheDirectory"] as string;


                        // Layer names match case-insensitively; an unknown name yields null, and
                        // such a search is skipped.
                        FeatureSourceModel featureLayerInfo = GetFeatureSourceInfo(FeatureInfoTypeDictionary, layerName);
                        if (featureLayerInfo == null)
                            continue;

                        FeatureType selType = null;
                        string _selType=null;
                        string _classBreakSelType=null;
                        // A unique-value feature type index takes precedence over a class-break
                        // index. Either one is parsed as an integer and used as a position in the
                        // layer's feature-type list, so "2" selects the third type. When neither
                        // is present the search gets a null feature type.
                        if (childDict.ContainsKey("uniqueValueFeatureType"))                        
                            _selType = childDict["uniqueValueFeatureType"] as string;                     

                        if (childDict.ContainsKey("classBreakFeatureType"))
                            _classBreakSelType = childDict["classBreakFeatureType"] as string;

                        if (!string.IsNullOrEmpty(_selType))
                        {
                            int index = Convert.ToInt32(_selType, ESRI.ArcGIS.Mobile.Client.Utility.EnglishUSCulture.NumberFormat);
                            selType = FeatureInfoTypeDictionary[featureLayerInfo][index];
                        }
                        else if (!string.IsNullOrEmpty(_classBreakSelType))
                        {
                            int index = Convert.ToInt32(_classBreakSelType, ESRI.ArcGIS.Mobile.Client.Utility.EnglishUSCulture.NumberFormat);
                            selType = FeatureInfoTypeDictionary[featureLayerInfo][index];
                        }

                        Search search = new Search();
                        // Search values are parsed with en-US, as new searches in
                        // btnAddQuery_Click use.
                        search.ReadJson(childDict, featureLayerInfo.FeatureSourceInfo.FeatureSource, selType, featureLayerInfo.FeatureSourceInfo, ESRI.ArcGIS.Mobile.Client.Utility.EnglishUSCulture.NumberFormat);

                        SearchViewModel viewModel = new SearchViewModel(search);
                        // Every loaded search reports its own edits through
                        // OnSerachViewModelPropertyChanged, which marks the control dirty.
                        viewModel.PropertyChanged += new PropertyChangedEventHandler(OnSerachViewModelPropertyChanged);


                        this.Queries.Add(viewModel);
                    }

                    return;
                }

                // Fragment conformance lets the reader accept the stored text without a document
                // declaration, and skipping whitespace and comments keeps the node checks below
                // from landing on them.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                settings.IgnoreWhitespace = true;
                settings.IgnoreComments = true;
                using (StringReader sReader = new StringReader(m_searchTask.SavedSearchesXml))
                {
                    using (XmlReader reader = XmlReader.Create(sReader, settings))
                    {
                        //Read the first node;
                        reader.MoveToContent();

                        // Text whose first element is not Searches is ignored, and no searches are
                        // loaded from it.
                        if (reader.Name != "Searches")
                            return;

                        // A self-closing Searches element holds no saved searches.
                        if (reader.IsEmptyElement)
                        {
                            //empty saveSearches
                            reader.Read();
                            return;
                        }


                        XmlSerializer xs = new XmlSerializer(typeof(ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.Search));
                        
                        //read search node
                        reader.Read();

                        // The loop moves forward only through reader.Skip, reader.Read or whatever
                        // Search.ReadXml consumes. An EndElement here is the closing Searches tag,
                        // and the loop stops after reading past it. Any other node that is not a
                        // Search element is skipped.
                        while (true)
                        {
                            if (reader.Name == "Search")
                            {
                                string layerName = reader.GetAttribute("featureLayer");


                                FeatureSourceModel featureLayerInfo = GetFeatureSourceInfo(FeatureInfoTypeDictionary, layerName);
                                if (featureLayerInfo == null)
                                {
                                    // Skip moves past the whole Search element, including its
                                    // children, when its layer is not in the current dictionary.
                                    reader.Skip();
                                    continue;
                                }
                                string cacheDirPath = reader.GetAttribute("mobileCacheDirectory");

                                FeatureType selType = null;
                                string _selType = reader.GetAttribute("uniqueValueFeatureType");
                                string _classBreakSelType = reader.GetAttribute("classBreakFeatureType");
                                if (!string.IsNullOrEmpty(_selType))
                                {
                                    int index = Convert.ToInt32(_selType, ESRI.ArcGIS.Mobile.Client.Utility.EnglishUSCulture.NumberFormat);
                                    selType = FeatureInfoTypeDictionary[featureLayerInfo][index];
                                }
                                else if (!string.IsNullOrEmpty(_classBreakSelType))
                                {
                                    int index = Convert.ToInt32(_classBreakSelType, ESRI.ArcGIS.Mobile.Client.Utility.EnglishUSCulture.NumberFormat);
                                    selType = FeatureInfoTypeDictionary[featureLayerInfo][index];
                                }

                                Search search = new Search();
                                // The reader is handed to Search.ReadXml while it sits on the
                                // Search element, together with the layer's source, the chosen
                                // feature type and en-US number formatting.
                                search.ReadXml(reader, featureLayerInfo.FeatureSourceInfo.FeatureSource, selType, featureLayerInfo.FeatureSourceInfo, ESRI.ArcGIS.Mobile.Client.Utility.EnglishUSCulture.NumberFormat); 

                                SearchViewModel viewModel = new SearchViewModel(search);
                                viewModel.PropertyChanged += new PropertyChangedEventHandler(OnSerachViewModelPropertyChanged);


                                this.Queries.Add(viewModel);
                            }
                            else if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }
                            else if (reader.EOF)
                            {
                                break;
                            }
                            else
                                reader.Skip();

                        }
                    }
                }
            }
            finally
            {
                m_searchTask.PropertyChanged += new PropertyChangedEventHandler(OnSearchTaskPropertyChanged);
                ctlAddCriteria.PropertyChanged += new PropertyChangedEventHandler(OnSearchTaskPropertyChanged);


            }
        }
     
  
        /// <summary>
        /// Returns the first key, in dictionary enumeration order, whose name matches ignoring
        /// case, or null when none matches.
        /// </summary>
        private FeatureSourceModel GetFeatureSourceInfo(FeatureInfoTypeDictionary featureDictionary, string featureLayername)
        {
            foreach (FeatureSourceModel source in featureDictionary.Keys)
            {
                if (string.Compare(source.Name, featureLayername, true) == 0)
                    return source;
            }

            return null;
        }

        #endregion

        private void OnSearchTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change on the task or on the criteria control refreshes bindings to Queries, but
            // only an IsDirty change marks this control dirty.
            RaisepropertyChangedEvent("Queries");

            if (e.PropertyName == "IsDirty")
                this.IsDirty = true;
        }

        private void cmbFeatureSource_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The type list and add button are cleared first, so a cleared or invalid source
            // selection leaves no stale feature types and no way to add a query.
            cmbFeatureType.ItemsSource = null;
            btnAddQuery.IsEnabled = false;

            if (cmbFeatureSource.SelectedItem == null)
                return;

            // The combo's items are the dictionary's key/value entries, so the selected item is
            // unboxed to reach the layer model.
            FeatureSourceModel source = ((KeyValuePair<FeatureSourceModel, List<FeatureType>>)cmbFeatureSource.SelectedItem).Key;

            if (source == null)
                return;

            btnAddQuery.IsEnabled = true;

            cmbFeatureType.ItemsSource = FeatureInfoTypeDictionary[source];

        }

        /// <summary>
        /// Runs only while btnAddQuery is enabled, which requires a selected source. The feature
        /// type may be null when no type is chosen.
        /// </summary>
        private void btnAddQuery_Click(object sender, RoutedEventArgs e)
        {
            FeatureSourceModel selSource = ((KeyValuePair<FeatureSourceModel, List<FeatureType>>)this.cmbFeatureSource.SelectedItem).Key;

            FeatureType selType = cmbFeatureType.SelectedItem as FeatureType;


            Search search = new Search(selSource.FeatureSource, selType, selSource.FeatureSourceInfo, ESRI.ArcGIS.Mobile.Client.Utility.EnglishUSCulture.NumberFormat);



            SearchViewModel viewmodel = new SearchViewModel(search);
            viewmodel.PropertyChanged += new PropertyChangedEventHandler(OnSerachViewModelPropertyChanged);

            // New queries start with the shared untitled caption, so several unrenamed queries
            // produce the duplicate-name error in Validate.
            viewmodel.Name = Properties.Resources.Untitled_Caption;

            this.Queries.Add(viewmodel);
            // Selecting the new query runs queryList_SelectionChanged, which loads it into the
            // criteria editor.
            this.queryList.SelectedItem = viewmodel;
            this.IsDirty = true;
        }

        /// <summary>
        /// The order matters. Handlers leave the old dictionary's layers and fields first, the
        /// source selection is cleared, and saved searches are loaded against the new dictionary.
        /// Only then are the new layers subscribed and queries for missing, disabled or
        /// non-queryable layers removed.
        /// </summary>
        protected override void OnProjectDataSourceChanged(FeatureInfoTypeDictionary oldValue)
        {
            UnSubscribeFieldNotification(oldValue);

            this.cmbFeatureSource.SelectedItem = null;

            Create();

            SubscribeFieldNotification();

            UpdateLayerQueries();
        }



        /// <summary>
        /// Detaches the same handler from each layer model and each of its viewable fields.
        /// Removing a handler that was never attached has no effect.
        /// </summary>
        private void UnSubscribeFieldNotification(FeatureInfoTypeDictionary features)
        {
            if (features != null)
            {
                foreach (FeatureSourceModel model in features.Keys)
                {
                    model.PropertyChanged -= new PropertyChangedEventHandler(OnFeatureSourceInfoPropertyChanged);

                    FieldCollection fields = model.FeatureSourceInfo.GetViewableFields();

                    foreach (Field field in fields)
                    {
                        field.PropertyChanged -= new PropertyChangedEventHandler(OnFeatureSourceInfoPropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Fields are subscribed according to the viewable set at this moment; fields that become
        /// viewable later are picked up only on the next data-source change.
        /// </summary>
        private void SubscribeFieldNotification()
        {

            if (this.FeatureInfoTypeDictionary != null)
            {
                foreach (FeatureSourceModel model in this.FeatureInfoTypeDictionary.Keys)
                {
                    model.PropertyChanged += new PropertyChangedEventHandler(OnFeatureSourceInfoPropertyChanged);

                    FieldCollection fields = model.FeatureSourceInfo.GetViewableFields();

                    foreach (Field field in fields)
                    {
                        field.PropertyChanged += new PropertyChangedEventHandler(OnFeatureSourceInfoPropertyChanged);
                    }
                }
            }

        }

        void OnFeatureSourceInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Searchable or viewable changes can remove fields a query refers to, so clauses and
            // queries are pruned.
            if (e.PropertyName == "IsSearchable" || e.PropertyName == "IsViewable")
            {
                UpdateClauses();
            }

            if (e.PropertyName == "ViewCaption")
            {
                this.ctlAddCriteria.RaisePropertyChanged("Fields");
            }

            // A change in whether a layer can be queried removes queries on layers no longer
            // allowed and reapplies featureLayerFilter_Filter through the filtered view. The first
            // remaining source is then selected.
            if (e.PropertyName == "Queryable")
            {
                this.UpdateLayerQueries();

                CollectionViewSource cvs = this.FindResource("featureLayerFilter") as CollectionViewSource;

                cvs.View.Refresh();

                this.cmbFeatureSource.SelectedIndex = 0;
            }
        }

        #region Events
        private void queryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SearchViewModel model = this.queryList.SelectedItem as SearchViewModel;

            // A cleared selection leaves the criteria editor on the previously selected query.
            if (model == null)
                return;

            this.ctlAddCriteria.SearchViewModel = model;

            // Setting IsChecked raises the matching Checked handler when the state changes, and
            // that handler writes the search area back to the model.
            if (model.Search.SearchArea == SearchArea.CurrentExtent)
            {
                this.chkCurrentExtent.IsChecked = true;
            }
            else
            {
                this.chkEntiretExtent.IsChecked = true;
            }


        }

        void OnSerachViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsDirty = true;
        }

        private void DeleteCommandExecute(object param)
        {
            SearchViewModel model = param as SearchViewModel;

            if (model == null)
                return;

            // The handler is detached so the removed model no longer marks this control dirty.
            model.PropertyChanged -= new PropertyChangedEventHandler(OnSerachViewModelPropertyChanged);

            this.Queries.Remove(model);

            // After removal the first remaining query is selected so the editor shows an existing
            // search.
            this.queryList.SelectedIndex = 0;

            this.IsDirty = true;

        }


        private void chkCurrentExtent_Checked(object sender, RoutedEventArgs e)
        {
            if (this.chkCurrentExtent.IsChecked.Value)
            {
                // The current-extent area is stored with a new, empty envelope; the handler acts
                // only when the box is actually checked.
                this.ctlAddCriteria.SearchViewModel.SetSearchArea(SearchArea.CurrentExtent, new ESRI.ArcGIS.Mobile.Geometries.Envelope());
                this.IsDirty = true;
            }
        }

        private void chkEntiretExtent_Checked(object sender, RoutedEventArgs e)
        {
            if (this.chkEntiretExtent.IsChecked.Value)
            {
                this.ctlAddCriteria.SearchViewModel.SetSearchArea(SearchArea.EntireLayer, new ESRI.ArcGIS.Mobile.Geometries.Envelope());
                this.IsDirty = true;
            }
        }


        private void UpdateClauses()
        {
            // Queries to remove are collected first and removed afterwards, because removing from
            // Queries while enumerating it would break the enumeration.
            IList<SearchViewModel> delQueries = new List<SearchViewModel>();


            foreach (SearchViewModel queryModel in this.Queries)
            {
                if (!this.HasFields(queryModel))
                    delQueries.Add(queryModel);

            }

            foreach (SearchViewModel delquery in delQueries)
            {
                this.Queries.Remove(delquery);
            }

            // Selecting the first query afterwards, and raising Fields, refreshes the criteria
            // editor against the pruned list and the current field set.
            this.queryList.SelectedIndex = 0;
            this.ctlAddCriteria.RaisePropertyChanged("Fields");
        }

        /// <summary>
        /// With no feature sources every query is removed. Otherwise only queries whose layer fails
        /// LayerExists are dropped.
        /// </summary>
        private void UpdateLayerQueries()
        {
            if (FeatureInfoTypeDictionary == null || FeatureInfoTypeDictionary.Count <= 0)
            {
                this.Queries.Clear();
                return;
            }

            IList<SearchViewModel> delQueries = new List<SearchViewModel>();


            foreach (SearchViewModel queryModel in this.Queries)
            {
                if (!this.LayerExists(queryModel))
                    delQueries.Add(queryModel);

            }

            foreach (SearchViewModel delquery in delQueries)
            {
                this.Queries.Remove(delquery);
            }
        }

        /// <summary>
        /// Removes from the search every data-column clause part whose condition key matches no
        /// field caption, ignoring case. It returns true only when more than one clause remains.
        /// For example, a search left with one clause returns false, and UpdateClauses then removes
        /// it.
        /// </summary>
        private bool HasFields(SearchViewModel search)
        {
            List<KeyValuePair<SourceDataColumn, string>> fieldList = search.GetFieldList();
            List<DataColumnClausePart> delColumnClause = new List<DataColumnClausePart>();




            foreach (ClauseViewModel clause in search.Clauses)
            {
                foreach (ClausePartViewModel part in clause.Parts)
                {
                    DataColumnClausePart columnClause = part as DataColumnClausePart;

                    if (columnClause == null)
                        continue;

                    bool b = false;
                    // A null field list ends the check before any part is removed and drops the
                    // whole query. A search with no data-column parts never reaches this test.
                    if (fieldList == null)
                        return false;

                    foreach (KeyValuePair<SourceDataColumn, string> kvp in fieldList)
                    {
                        if (string.Compare(columnClause.Condition.Key, ((DataColumn)kvp.Key).Caption, true) == 0)
                        {
                            b = true;
                            break;
                        }
                    }

                    if (!b)
                        delColumnClause.Add(columnClause);

                }
            }

            // Parts are removed after the loops, because removing them inside would change the
            // collections being enumerated.
            foreach (DataColumnClausePart delpart in delColumnClause)
            {
                delpart.Remove();
            }

            if (search.Clauses.Count > 1)
                return true;


            return false;
        }

        private bool LayerExists(SearchViewModel search)
        {
            foreach (FeatureSourceModel source in this.FeatureInfoTypeDictionary.Keys)
            {
                // Unlike GetFeatureSourceInfo, names are compared exactly here, including case.
                // The layer must also be enabled and marked queryable.
                if (source.Name == search.FeatureSourceInfo.Name && source.OperationId != FeatureSourceOperationIds.Disabled && source.Queryable == true)
                {
                    return true;
                }
            }

            return false;

        }


        /// <summary>
        /// Filter for the featureLayerFilter view behind the source combo. It hides disabled or
        /// non-queryable layers, and layers whose throwaway search offers no fields. Any other item
        /// keeps the Accepted value it arrived with.
        /// </summary>
        private void featureLayerFilter_Filter(object sender, FilterEventArgs e)
        {
            KeyValuePair<FeatureSourceModel, List<FeatureType>> value = (KeyValuePair<FeatureSourceModel, List<FeatureType>>)e.Item;

            if (value.Key.OperationId == FeatureSourceOperationIds.Disabled || value.Key.Queryable == false)
            {
                e.Accepted = false;
                return;
            }

            SearchViewModel search = new SearchViewModel(new Search(value.Key.FeatureSource, null, value.Key.FeatureSourceInfo, ESRI.ArcGIS.Mobile.Client.Utility.EnglishUSCulture.NumberFormat));


            if (search.GetFieldList().Count() <= 0)
            {
                e.Accepted = false;
                return;
            }



        }

        private void infoButton_Checked(object sender, RoutedEventArgs e)
        {
            ToggleButton tbtn = sender as ToggleButton;


            // Each toggle's CommandParameter carries its row's SearchViewModel. Selecting it
            // routes through queryList_SelectionChanged, which loads that query into the editor.
            SearchViewModel query = tbtn.CommandParameter as SearchViewModel;

            this.queryList.SelectedItem = query;

        }

        #endregion 
    }
}
