using System;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// First page of the collect features task: the feature types of the project. Choosing one
    /// makes a new feature of that type and opens its attributes page; when the collection ends
    /// this page is shown again.
    /// </summary>
    public class CollectFeaturesPage : MobileApplicationPage
    {
        private readonly FeatureTypeListControl _featureTypeListControl = new FeatureTypeListControl();
        private readonly FeatureCollection _featureCollection = new FeatureCollection();

        public CollectFeaturesPage(CollectFeaturesTask task)
        {
            Content = _featureTypeListControl;
            Title = task.Name;
            ImageSource = CollectFeaturesTask.LargeImageSource;
            BackCommands.Add(BackCommand);

            _featureTypeListControl.FeatureTypeClick += FeatureTypeListControl_FeatureTypeClick;
            _featureCollection.Completed += FeatureCollection_Completed;
        }

        protected override void OnBackCommandExecute()
        {
            MobileApplication.Current.Transition(PreviousPage);
        }

        private void FeatureTypeListControl_FeatureTypeClick(object sender, FeatureTypeEventArgs e)
        {
            if (e.FeatureType == null)
                return;
            Feature feature = new Feature(e.FeatureType);
            EditFeatureAttributesPage page = new EditFeatureAttributesPage();
            page.Feature = feature;
            page.PreviousPage = this;
            _featureCollection.StartCollection(feature, page);
        }

        private void FeatureCollection_Completed(object sender, CompletedEventArgs e)
        {
            MobileApplication.Current.Transition(this);
        }
    }
}
