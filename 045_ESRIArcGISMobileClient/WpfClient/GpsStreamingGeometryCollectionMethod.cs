// Written from its callers: collecting a line, polygon or multipoint by streaming GPS positions.
using System;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Collects a geometry on the GPS streaming page: the positions the GPS gives while the user
    /// streams (within the project's quality filter and streaming settings) become its vertices.
    /// Accept on the page completes the collection, Cancel drops what was streamed; both return to
    /// the page the collection started from. The page's settings command opens the streaming
    /// settings page.
    /// </summary>
    public class GpsStreamingGeometryCollectionMethod : GeometryCollectionMethod
    {
        private readonly FeatureLayerInfo _featureLayerInfo;
        private GpsStreamingPage _streamingPage;
        private IPage _returnPage;

        public GpsStreamingGeometryCollectionMethod(FeatureLayerInfo featureLayerInfo)
        {
            _featureLayerInfo = featureLayerInfo;
            Name = Properties.Resources.CollectMethodGpsStreamingCaption;
            ImageSource = CollectFeaturesTask.LargeGpsStreamingImageSource;
        }

        protected override void GeometryCollectionStarted()
        {
            Project project = MobileApplication.Current.Project;
            _featureLayerInfo.CurrentGpsQualityFilter = project.CurrentGpsQualityFilter;
            _featureLayerInfo.CurrentGpsStreamingSettings = project.CurrentGpsStreamingSettings;

            _returnPage = MobileApplication.Current.CurrentPage;
            _streamingPage = new GpsStreamingPage();
            _streamingPage.ViewModel = new GpsStreamingViewModel(Geometry, _featureLayerInfo,
                MobileApplication.Current.GpsConnectionManager.Connection, project.SpatialReference);
            _streamingPage.ClickNext += StreamingPage_ClickNext;
            _streamingPage.ClickCancel += StreamingPage_ClickCancel;
            _streamingPage.ClickSettings += StreamingPage_ClickSettings;
            MobileApplication.Current.Transition(_streamingPage);
        }

        protected override void GeometryCollectionStopped()
        {
            if (_streamingPage != null)
            {
                _streamingPage.ClickNext -= StreamingPage_ClickNext;
                _streamingPage.ClickCancel -= StreamingPage_ClickCancel;
                _streamingPage.ClickSettings -= StreamingPage_ClickSettings;
                _streamingPage.ViewModel.Dispose();
                _streamingPage.ViewModel = null;
                _streamingPage = null;
            }
            MobileApplication.Current.Transition(_returnPage);
            CompleteCollection();
        }

        protected override void GeometryCollectionStartOver()
        {
            ClearGeometry();
        }

        private void StreamingPage_ClickNext(object sender, EventArgs e)
        {
            StopGeometryCollection();
        }

        private void StreamingPage_ClickCancel(object sender, EventArgs e)
        {
            Geometry.Clear();
            StopGeometryCollection();
        }

        private void StreamingPage_ClickSettings(object sender, EventArgs e)
        {
            GpsStreamingSettingsPage settingsPage = new GpsStreamingSettingsPage();
            settingsPage.QualityFilter = MobileApplication.Current.Project.CurrentGpsQualityFilter.Clone();
            settingsPage.StreamingSettings = MobileApplication.Current.Project.CurrentGpsStreamingSettings.Clone();
            MobileApplication.Current.Transition(settingsPage);
        }
    }
}
