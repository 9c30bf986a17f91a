using System.Windows.Media;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    /// <summary>
    /// Tablet task showing the field crew: the crew members' last locations on the view field
    /// crew page, with the signed-in user's own crew member feature.
    /// </summary>
    public class ViewFieldCrewTask : Task
    {
        private static ImageSource _largeImageSource;
        private ViewFieldCrewPage _viewFieldCrewPage;

        public ViewFieldCrewTask()
        {
            Name = Properties.Resources.ViewFieldCrewTaskName;
            Description = Properties.Resources.ViewFieldCrewTaskDescription;
        }

        internal static ImageSource LargeImageSource
        {
            get
            {
                if (_largeImageSource == null)
                    _largeImageSource = MobileApplication.LoadLocalImageResource("ActiveCrewMember72.png");
                return _largeImageSource;
            }
        }

        public override void Execute()
        {
            if (_viewFieldCrewPage == null)
                _viewFieldCrewPage = new ViewFieldCrewPage();
            MobileApplication.Current.Transition(_viewFieldCrewPage);
        }

        /// <summary>
        /// The crew member feature of the signed-in user; null without an identity, a crew member
        /// source, or a feature for the user.
        /// </summary>
        public CrewMemberFeature GetCurrentUser()
        {
            Project project = MobileApplication.Current.Project;
            if (project == null || project.CrewMemberFeatureSource == null || string.IsNullOrEmpty(project.CrewMemberUserIdColumnName)
                || project.IdentityManager == null || project.IdentityManager.CurrentIdentity == null)
                return null;

            string userId = project.IdentityManager.CurrentIdentity.UniqueID ?? string.Empty;
            QueryFilter filter = new QueryFilter(string.Format("{0} = '{1}'", project.CrewMemberUserIdColumnName, userId.Replace("'", "''")));
            using (FeatureDataReader reader = new FeatureDataReader(project.CrewMemberFeatureSource, filter, null))
            {
                if (reader.Read())
                    return new CrewMemberFeature(reader, this);
            }
            return null;
        }

        protected override ImageSource GetImageSource()
        {
            return LargeImageSource;
        }
    }
}
