using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The attribute holding a feature's geometry: Geometry is the value being edited, Refresh
    /// reads it again from the feature and RestoreOriginalValue puts back the geometry it had
    /// when the attribute was made.
    /// </summary>
    public class GeometryFeatureAttribute : FeatureAttribute
    {
        private Geometry _originalGeometry;

        internal GeometryFeatureAttribute(Feature feature)
            : base(feature)
        {
            IsViewable = true;
            IsEditable = true;
            IsSearchable = false;
            DisplayCaption = string.Empty;
            EditCaption = string.Empty;
            _originalGeometry = feature.Geometry == null ? null : feature.Geometry.Clone();
        }

        public Geometry Geometry
        {
            get { return Feature.Geometry; }
            set
            {
                Feature.Geometry = value;
                OnPropertyChanged("Geometry");
            }
        }

        public override void Refresh()
        {
            OnPropertyChanged("Geometry");
        }

        public override void RestoreOriginalValue()
        {
            Feature.Geometry = _originalGeometry == null ? null : _originalGeometry.Clone();
            OnPropertyChanged("Geometry");
        }
    }
}
