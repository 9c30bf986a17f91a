// Written from its callers: the page listing the measurements of the features on the map.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// Each time it is shown, lists the lines and polygons of the project's layers inside the
    /// map's current extent, each with its length, or perimeter and area.
    /// </summary>
    public class MeasureFeaturesPage : MobileApplicationPage
    {
        private readonly ObservableCollection<string> _measuredFeatures = new ObservableCollection<string>();

        public MeasureFeaturesPage()
        {
            Title = Properties.Resources.MeasuredFeatures;
            ImageSource = ViewMapTask.LargeImageSource;
            BackCommands.Add(BackCommand);
            Content = new ListBox() { ItemsSource = _measuredFeatures };
            Loaded += MeasureFeaturesPage_Loaded;
        }

        public ObservableCollection<string> MeasuredFeatures
        {
            get { return _measuredFeatures; }
        }

        /// <summary>
        /// Lists the measured features that intersect the envelope.
        /// </summary>
        public void Measure(Envelope envelope)
        {
            _measuredFeatures.Clear();
            Project project = MobileApplication.Current.Project;
            if (project == null || envelope == null)
                return;
            foreach (MobileCache mobileCache in project.EnumerateMobileCaches())
            {
                foreach (FeatureSource featureSource in mobileCache.FeatureSources)
                {
                    if (featureSource.GeometryType != GeometryType.Polyline && featureSource.GeometryType != GeometryType.Polygon)
                        continue;
                    FeatureDataTable table = featureSource.GetDataTable(new QueryFilter(envelope, GeometricRelationshipType.Intersect));
                    foreach (DataRow row in table.Rows)
                    {
                        Feature feature = new Feature((FeatureDataRow)row);
                        _measuredFeatures.Add(feature.DisplayName + Environment.NewLine + string.Join(Environment.NewLine, MeasurePage.GetMeasurements(feature.Geometry)));
                    }
                }
            }
        }

        protected override void OnBackCommandExecute()
        {
            MobileApplication.Current.Transition(PreviousPage);
        }

        private void MeasureFeaturesPage_Loaded(object sender, RoutedEventArgs e)
        {
            Measure(MobileApplication.Current.Map.Extent);
        }
    }
}
