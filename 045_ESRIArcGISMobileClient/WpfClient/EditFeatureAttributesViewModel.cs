using System.Collections.ObjectModel;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// View model of the edit-attributes page: the feature with its attribute view model, and the
    /// geometry view model that fits it (collecting a new geometry, or editing the one it has).
    /// </summary>
    public class EditFeatureAttributesViewModel : INotifyPropertyChanged
    {
        public EditFeatureAttributesViewModel(Feature feature)
        {
            Feature = feature;
            AttributeEditViewModel = new AttributeEditViewModel(feature);
            if (feature.Geometry == null || feature.Geometry.IsEmpty)
            {
                ObservableCollection<GeometryCollectionMethod> methods = new ObservableCollection<GeometryCollectionMethod>();
                methods.Add(new SketchGeometryCollectionMethod());
                methods.Add(new GpsVertexGeometryCollectionMethod());
                // GPS streaming is offered for lines, polygons and multipoints of a service layer,
                // when the feature has a feature type.
                FeatureLayerInfo featureLayerInfo = MobileApplication.Current.Project.FindFeatureLayerInfo(feature.FeatureLayer);
                if (featureLayerInfo != null && feature.FeatureType != null &&
                    (feature.FeatureLayer.GeometryType == Geometries.GeometryType.Polyline ||
                     feature.FeatureLayer.GeometryType == Geometries.GeometryType.Polygon ||
                     feature.FeatureLayer.GeometryType == Geometries.GeometryType.MultiPoint))
                    methods.Add(new GpsStreamingGeometryCollectionMethod(featureLayerInfo));
                GeometryCollectionViewModel = new GeometryCollectionViewModel(feature, methods);
            }
            else
            {
                GeometryEditViewModel = new GeometryEditViewModel(feature);
            }
        }

        public Feature Feature { get; private set; }

        public AttributeEditViewModel AttributeEditViewModel { get; private set; }

        /// <summary>
        /// Set for a feature without geometry yet; null otherwise.
        /// </summary>
        public GeometryCollectionViewModel GeometryCollectionViewModel { get; private set; }

        /// <summary>
        /// Set for a feature that has a geometry; null otherwise.
        /// </summary>
        public GeometryEditViewModel GeometryEditViewModel { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
