using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// Task that searches features with conditions the user builds on the refine search page:
    /// the user picks a layer, adds conditions, and the results page lists what matches.
    /// </summary>
    [Caption(typeof(Properties.Resources), "SearchFeaturesTask")]
    public class SearchFeaturesTask : Task
    {
        private SearchResultsPage _searchResultsPage;
        private readonly List<Search> _savedSearches = new List<Search>();

        private readonly SearchFeaturesTaskViewModel _viewModel = new SearchFeaturesTaskViewModel();
        private string _savedSearchesXml;

        public SearchFeaturesTask()
        {
            Name = Properties.Resources.SearchFeatures;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The task's picture in the project editor (046); internal, so the WinForms client's
        /// bindings never reflect a WPF type where the WPF assemblies are absent.
        /// </summary>
        internal System.Windows.Media.ImageSource ImageSource
        {
            get { return (System.Windows.Media.ImageSource)_imageSource; }
            set { _imageSource = value; }
        }

        private object _imageSource;

        /// <summary>
        /// The saved searches as the project holds them (a "Searches" XML element or a JSON
        /// array), kept as text until the layers they refer to are at hand.
        /// </summary>
        public string SavedSearchesXml
        {
            get { return _savedSearchesXml; }
            set
            {
                if (_savedSearchesXml == value)
                    return;
                _savedSearchesXml = value;
                RaisePropertyChanged("SavedSearchesXml");
            }
        }

        /// <summary>
        /// The saved searches as view models, for the project editor.
        /// </summary>
        public SearchFeaturesTaskViewModel ViewModel
        {
            get { return _viewModel; }
        }

        /// <summary>
        /// Reads the task's name and description and keeps its Searches element as text in
        /// SavedSearchesXml.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            string name = reader.GetAttribute("name");
            if (name != null)
                Name = name;
            string description = reader.GetAttribute("description");
            if (description != null)
                Description = description;

            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            reader.Read();
            while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Searches")
                    SavedSearchesXml = reader.ReadOuterXml();
                else
                    reader.Skip();
            }
            reader.Read();
        }

        /// <summary>
        /// Reads the task's name and description and keeps its searches array as JSON text in
        /// SavedSearchesXml.
        /// </summary>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            base.ReadJson(readData);
            object searches;
            if (readData.TryGetValue("searches", out searches) && searches != null)
                SavedSearchesXml = new ESRI.ArcGIS.Mobile.JsonSerializer.JavaScriptSerializer().Serialize(searches);
        }

        /// <summary>
        /// Writes the task and the given searches (the view model's saved searches when null).
        /// </summary>
        public void WriteXml(XmlWriter writer, IEnumerable<SearchViewModel> searches)
        {
            base.WriteXml(writer);
            writer.WriteStartElement("Searches");
            foreach (SearchViewModel search in searches ?? _viewModel.SavedSearches)
            {
                writer.WriteStartElement("Search");
                search.Search.WriteXml(writer, (string)null);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the task and the given searches (the view model's saved searches when null).
        /// </summary>
        public void WriteJson(IDictionary<string, object> writeData, IEnumerable<SearchViewModel> searches)
        {
            base.WriteJson(writeData);
            List<object> list = new List<object>();
            foreach (SearchViewModel search in searches ?? _viewModel.SavedSearches)
            {
                Dictionary<string, object> searchData = new Dictionary<string, object>();
                search.Search.WriteJson(searchData, (string)null);
                list.Add(searchData);
            }
            writeData["searches"] = list;
        }

        /// <summary>
        /// The search being refined, set when a search is started.
        /// </summary>
        internal Search CurrentSearch { get; private set; }

        /// <summary>
        /// Searches the user saved, by name.
        /// </summary>
        internal IList<Search> SavedSearches
        {
            get { return _savedSearches; }
        }

        /// <summary>
        /// The page listing the features the current search finds; Back from it shows the task
        /// list, as the refine page is dismissed once it shows the results.
        /// </summary>
        internal SearchResultsPage SearchResultsPage
        {
            get
            {
                if (_searchResultsPage == null)
                    _searchResultsPage = new SearchResultsPage(this) { BackPage = MobileApplication.Current.Project.SelectTaskPage };
                return _searchResultsPage;
            }
        }

        /// <summary>
        /// Asks for the layer to search in and opens the refine page for a new search of it.
        /// </summary>
        public override void Execute()
        {
            List<FeatureSourceInfo> layers = new List<FeatureSourceInfo>();
            foreach (FeatureSourceInfo info in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
            {
                if (info.OperationId != FeatureSourceOperationIds.Disabled && info.FeatureSource != null)
                    layers.Add(info);
            }
            if (layers.Count == 0)
                return;
            FeatureSourceInfo chosen = layers[0];
            if (layers.Count > 1)
            {
                using (ListViewDialog dialog = new ListViewDialog(true))
                {
                    dialog.Title = Name;
                    dialog.DataSource = layers;
                    dialog.DisplayMember = "Name";
                    dialog.SelectFirstItem();
                    if (MobileApplication.Current.ShowDialog(dialog) != DialogResult.OK || dialog.SelectedItem == null)
                        return;
                    chosen = (FeatureSourceInfo)dialog.SelectedItem;
                }
            }
            StartSearch(new Search(chosen.FeatureSource, null));
        }

        /// <summary>
        /// Makes the search the current one and shows it on the refine page.
        /// </summary>
        internal void StartSearch(Search search)
        {
            CurrentSearch = search;
            MobileApplication.Current.Transition(new RefineSearchPage(this, search), true);
        }

        /// <summary>
        /// Runs the current search, asking for the values its conditions need on the way.
        /// </summary>
        internal void ChooseSearchPageItemActivated(object sender, EventArgs e)
        {
            SearchResultsPage.ExecuteSearch();
        }

        /// <summary>
        /// Keeps a copy of the search under a name the user enters.
        /// </summary>
        internal void SaveSearch(Search search, IPage page)
        {
            using (EnterTextDialog dialog = new EnterTextDialog(Properties.Resources.SearchFeatures))
            {
                if (MobileApplication.Current.ShowDialog(dialog) != DialogResult.OK || string.IsNullOrEmpty(dialog.StringValue))
                    return;
                Search saved = search.Clone();
                saved.Name = dialog.StringValue;
                _savedSearches.RemoveAll(s => s.Name == saved.Name);
                _savedSearches.Add(saved);
            }
        }
    }
}
