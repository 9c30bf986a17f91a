using System;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// Task that searches features with conditions the user builds on the refine search page.
    /// </summary>
    [Caption(typeof(Properties.Resources), "SearchFeaturesTask")]
    public class SearchFeaturesTask : Task
    {
        public SearchFeaturesTask()
        {
            Name = Properties.Resources.SearchFeatures;
        }

        public override void Execute()
        {
            MobileApplication.Current.Transition(new RefineSearchPage(this, new Search()), true);
        }
    }
}
