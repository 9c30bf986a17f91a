using System.Collections.ObjectModel;

using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// View model for a search clause
    /// </summary>
    public abstract class ClauseViewModel
    {
        #region member variables
        /// <summary>
        /// The view model for the search
        /// </summary>
        private SearchViewModel _searchViewModel;

        /// <summary>
        /// The list of search conditions and operators
        /// </summary>
        protected ObservableCollection<ClausePartViewModel> _parts = new ObservableCollection<ClausePartViewModel>();
        #endregion

        #region constructor
        /// <summary>
        /// The owning search view model is required, since clause parts reach the search through
        /// it.
        /// </summary>
        protected ClauseViewModel(SearchViewModel searchViewModel)
        {
            SearchViewModel = searchViewModel;
        }
        #endregion

        #region properties
        /// <summary>
        /// The view model for the search
        /// </summary>
        public SearchViewModel SearchViewModel 
        {
            get { return _searchViewModel; }
            protected set { _searchViewModel = value; }
        }

        /// <summary>
        /// The list of search conditions and operators
        /// </summary>
        public ReadOnlyObservableCollection<ClausePartViewModel> Parts
        {
            get { return new ReadOnlyObservableCollection<ClausePartViewModel>(_parts); }
        }
        #endregion
    }
}
