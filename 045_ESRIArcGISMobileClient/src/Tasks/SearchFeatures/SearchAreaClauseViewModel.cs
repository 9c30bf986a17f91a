/*
 * Wraps the search's area condition as a clause with one part, which the constructor builds from
 * the search and the property below returns typed.
 */
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// View model for search search area search clauses
    /// </summary>
    public class SearchAreaClauseViewModel : ClauseViewModel
    {
        #region constructor
        internal SearchAreaClauseViewModel(SearchViewModel searchViewModel, Search search)
            :base(searchViewModel)
        {
            _parts.Add(new SearchAreaClausePart(this, search));
        }
        #endregion

        #region properties
        internal SearchAreaClausePart SearchAreaClausePart
        {
            // Index 0 holds the part added in the constructor; the 'as' cast gives null if another
            // part type sits there.
            get { return _parts[0] as SearchAreaClausePart; }
        }
        #endregion
    }
}
