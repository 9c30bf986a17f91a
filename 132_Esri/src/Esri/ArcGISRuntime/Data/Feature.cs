using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A geo element stored in a feature table: a geometry and attributes held by the native feature.
    /// </summary>
    /// <remarks>
    /// Written from its callers (IFeatureSet enumerates features); it wraps CoreFeature the way
    /// the other geo elements wrap their native element.
    /// </remarks>
    public class Feature : GeoElement
    {
        internal Feature(CoreFeature coreFeature) : base(coreFeature)
        {
            CoreFeature = coreFeature;
        }

        internal CoreFeature CoreFeature { get; }

        /// <summary>
        /// Gets the table the feature belongs to, or null.
        /// </summary>
        public FeatureTable? FeatureTable => FeatureTable.CreateFromCore(CoreFeature.FeatureTable);

        /// <summary>
        /// Gets or sets the geometry of the feature.
        /// </summary>
        public override Geometry.Geometry? Geometry
        {
            get => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(CoreFeature.Geometry);
            set => CoreFeature.Geometry = value?.CoreGeometry;
        }

        internal static Feature? CreateFromCore(CoreFeature? coreFeature) => coreFeature is null ? null : new Feature(coreFeature);
    }
}
