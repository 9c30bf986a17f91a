using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// View model of the search features task: the searches saved with the project.
    /// </summary>
    public class SearchFeaturesTaskViewModel : ObservableObject
    {
        private readonly ObservableCollection<SearchViewModel> _savedSearches = new ObservableCollection<SearchViewModel>();

        public ObservableCollection<SearchViewModel> SavedSearches
        {
            get { return _savedSearches; }
        }
    }
}
