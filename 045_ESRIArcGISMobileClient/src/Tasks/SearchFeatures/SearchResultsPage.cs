using System;
using ESRI.ArcGIS.Mobile.Client.Tasks.WorkList;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// Lists the features the search task's current search finds.
    /// </summary>
    internal class SearchResultsPage : FeatureListPage
    {
        private readonly SearchFeaturesTask _task;

        internal SearchResultsPage(SearchFeaturesTask task)
            : base(task.Name)
        {
            _task = task;
        }

        /// <summary>
        /// Runs the current search and shows its features; a search abandoned while its values
        /// were asked shows nothing.
        /// </summary>
        internal void ExecuteSearch()
        {
            Search search = _task.CurrentSearch;
            Features.Clear();
            if (search == null)
                return;
            search.SearchAbandoned = false;
            QueryFilter filter = search.BuildQueryFilter();
            if (filter == null)
                return;
            using (FeatureDataReader reader = new FeatureDataReader(search.FeatureSource, filter, Feature.GetRequiredColumnsForFeature(search.FeatureSource)))
            {
                while (reader.Read())
                    Features.AddFeature(new Feature(reader));
            }
        }
    }
}
