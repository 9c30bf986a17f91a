using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.WorkList
{
    /// <summary>
    /// The tablet client's page listing a collection of features (the work list) in a feature list
    /// box; the features stay in step with the caches.
    /// </summary>
    public class FeatureListPage : MobileApplicationPage
    {
        private readonly FeatureCollection<Feature> _features = new FeatureCollection<Feature>();

        public FeatureListPage(string title)
        {
            Title = title;
            BackCommands.Add(BackCommand);
            FeatureListBox featureListBox = new FeatureListBox();
            featureListBox.Features = _features;
            Content = featureListBox;
        }

        public FeatureCollection<Feature> Features
        {
            get { return _features; }
        }

        protected override void OnBackCommandExecute()
        {
            MobileApplication.Current.Transition(PreviousPage);
        }
    }
}
