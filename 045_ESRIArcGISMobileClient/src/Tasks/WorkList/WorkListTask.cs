using System;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.WorkList
{
    /// <summary>
    /// Task that lists the features the user has gathered for work.
    /// </summary>
    [Caption(typeof(Properties.Resources), "WorkListTask")]
    public class WorkListTask : Task
    {
        private FeatureListPage _featureListPage;

        public WorkListTask()
        {
            Name = Properties.Resources.WorkList;
        }

        public override void Execute()
        {
            if (_featureListPage == null)
            {
                _featureListPage = new FeatureListPage(Name);
            }
            MobileApplication.Current.Transition(_featureListPage);
        }
    }
}
