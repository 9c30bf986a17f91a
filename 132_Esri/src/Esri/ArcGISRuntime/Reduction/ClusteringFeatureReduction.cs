/*
 * Concrete clustering reduction. It owns one core clustering object and returns it for both the
 * FeatureReduction and AggregationFeatureReduction core properties, so every base-class member
 * acts on the same native object. It adds symbol size and radius settings that pass through to the
 * core and raise property-changed.
 */
namespace Esri.ArcGISRuntime.Reduction {
    public sealed class ClusteringFeatureReduction : Esri.ArcGISRuntime.Reduction.AggregationFeatureReduction {
        internal override RuntimeCoreNet.GeneratedWrappers.CoreFeatureReduction CoreFeatureReduction => CoreClusteringFeatureReduction;
        internal override RuntimeCoreNet.GeneratedWrappers.CoreAggregationFeatureReduction CoreAggregationFeatureReduction => CoreClusteringFeatureReduction;
        
        
        internal RuntimeCoreNet.GeneratedWrappers.CoreClusteringFeatureReduction CoreClusteringFeatureReduction { get; }

        /// <summary>
        /// Wraps an existing core object. FeatureReduction.CreateFromCore uses this constructor
        /// when the core reports the clustering type.
        /// </summary>
        internal ClusteringFeatureReduction(RuntimeCoreNet.GeneratedWrappers.CoreClusteringFeatureReduction coreReduction)
        {
            CoreClusteringFeatureReduction = coreReduction;
        }

        /// <summary>
        /// A renderer is mandatory: its CoreRenderer must be non-null, or ArgumentNullException is
        /// thrown before any core object is created.
        /// </summary>
        public ClusteringFeatureReduction(Esri.ArcGISRuntime.Symbology.Renderer renderer) : this(new RuntimeCoreNet.GeneratedWrappers.CoreClusteringFeatureReduction(renderer.CoreRenderer ?? throw new System.ArgumentNullException(nameof(renderer))))
        {
        }
        public double MaxSymbolSize
        {
            get => CoreClusteringFeatureReduction.MaxSymbolSize;
            set { CoreClusteringFeatureReduction.MaxSymbolSize = value; OnPropertyChanged(); }
        }
        public double MinSymbolSize
        {
            get => CoreClusteringFeatureReduction.MinSymbolSize;
            set { CoreClusteringFeatureReduction.MinSymbolSize = value; OnPropertyChanged(); }
        }
        public double Radius
        {
            get => CoreClusteringFeatureReduction.Radius;
            set { CoreClusteringFeatureReduction.Radius = value; OnPropertyChanged(); }
        }
    }
}
