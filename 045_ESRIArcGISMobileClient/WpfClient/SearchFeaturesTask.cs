namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// Tablet task searching the features of a layer by the value of one of its fields.
    /// </summary>
    [Caption(typeof(Properties.Resources), "SearchFeaturesTask")]
    public class SearchFeaturesTask : Task
    {
        private SearchFeaturesPage _searchFeaturesPage;

        public SearchFeaturesTask()
        {
            Name = Properties.Resources.SearchFeatures;
        }

        public override void Execute()
        {
            if (_searchFeaturesPage == null)
                _searchFeaturesPage = new SearchFeaturesPage(this);
            MobileApplication.Current.Transition(_searchFeaturesPage);
        }
    }
}
