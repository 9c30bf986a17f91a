using System;
using System.Collections.Generic;
using System.Windows.Forms;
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

        public SearchFeaturesTask()
        {
            Name = Properties.Resources.SearchFeatures;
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
        /// The page listing the features the current search finds.
        /// </summary>
        internal SearchResultsPage SearchResultsPage
        {
            get
            {
                if (_searchResultsPage == null)
                    _searchResultsPage = new SearchResultsPage(this);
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
