// Stand-in for the mobile GIS SDK: ClassBreakFeatureType (ESRI.ArcGIS.Mobile.FeatureCaching).
namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Feature type of a class breaks renderer: the range of the renderer's column it covers.
    /// </summary>
    public class ClassBreakFeatureType : FeatureType
    {
        public ClassBreakFeatureType(FeatureSource featureSource, int id, string name, ClassBreaksRenderer renderer, double minimumValue, double maximumValue)
            : base(featureSource, id, name)
        {
            ClassBreaksRenderer = renderer;
            MinimumValue = minimumValue;
            MaximumValue = maximumValue;
        }

        public ClassBreaksRenderer ClassBreaksRenderer { get; private set; }

        public double MinimumValue { get; private set; }

        public double MaximumValue { get; private set; }
    }
}
