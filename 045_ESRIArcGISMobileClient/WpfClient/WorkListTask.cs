namespace ESRI.ArcGIS.Mobile.Client.Tasks.WorkList
{
    /// <summary>
    /// Tablet task listing the features the user has gathered for work.
    /// </summary>
    [Caption(typeof(Properties.Resources), "WorkListTask")]
    public class WorkListTask : Task
    {
        private FeatureListPage _featureListPage;

        public WorkListTask()
        {
            Name = Properties.Resources.WorkList;
        }

        /// <summary>
        /// The page listing the work list's features, created on first use.
        /// </summary>
        public FeatureListPage WorkListPage
        {
            get
            {
                if (_featureListPage == null)
                    _featureListPage = new FeatureListPage(Name);
                return _featureListPage;
            }
        }

        public override void Execute()
        {
            MobileApplication.Current.Transition(WorkListPage);
        }
    }
}
