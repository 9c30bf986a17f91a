/*
 * Exposes a Search's area and custom extent as a clause part. Every read and write goes straight
 * to the search, and each change raises a property notification so a bound view refreshes.
 * ToString shows the area.
 */
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// View model for the area a search looks in; it reads and writes the search itself.
    /// </summary>
    public class SearchAreaClausePart : ClausePartViewModel
    {
        private readonly Search _search;

        internal SearchAreaClausePart(SearchAreaClauseViewModel clauseViewModel, Search search)
            : base(clauseViewModel)
        {
            _search = search;
        }

        public SearchArea SearchArea
        {
            get { return _search.SearchArea; }
            set
            {
                // Setting the same area again returns before writing or notifying. The extent
                // setter below has no such check and notifies on every set.
                if (value == _search.SearchArea)
                    return;
                _search.SearchArea = value;
                OnPropertyChanged("SearchArea");
            }
        }

        public Envelope CustomSearchExtent
        {
            get { return _search.CustomSearchExtent; }
            set
            {
                _search.CustomSearchExtent = value;
                OnPropertyChanged("CustomSearchExtent");
            }
        }

        public override string ToString()
        {
            return SearchArea.ToString();
        }
    }
}
