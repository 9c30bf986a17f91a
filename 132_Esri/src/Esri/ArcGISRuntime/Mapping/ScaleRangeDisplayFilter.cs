using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed class ScaleRangeDisplayFilter : DisplayFilter
    {
        /// <summary>
        /// Cast holds because every constructor passes a native scale-range filter.
        /// </summary>
        internal CoreScaleRangeDisplayFilter CoreScaleRangeDisplayFilter => (CoreScaleRangeDisplayFilter)CoreDisplayFilter;

        private ScaleRangeDisplayFilter(CoreScaleRangeDisplayFilter coreReference)
            : base(coreReference) { }

        /// <summary>
        /// Reuses the wrapper owned by the native instance, so the same native filter always maps
        /// to one wrapper object.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreDisplayFilter")]
        internal static ScaleRangeDisplayFilter CreateFromCore(CoreScaleRangeDisplayFilter coreDisplayFilter) =>
            coreDisplayFilter?.CreateInstanceOwner<ScaleRangeDisplayFilter>(c => new ScaleRangeDisplayFilter((CoreScaleRangeDisplayFilter)c));
        
        /// <summary>
        /// Creates a new instance of ScaleRangeDisplayFilter.
        /// </summary>
        public ScaleRangeDisplayFilter(string name, string whereClause, double minScale, double maxScale)
            : this(new CoreScaleRangeDisplayFilter(name, whereClause, minScale, maxScale))
        { }

        /// <summary>
        /// The largest scale at which the display filter will show the features.
        /// </summary>
        public double MaxScale
        {
            // Read from the native filter each time with no caching, so a change made on the
            // native side shows at once.
            get => CoreScaleRangeDisplayFilter.MaxScale;
            set
            {
                CoreScaleRangeDisplayFilter.MaxScale = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The smallest scale at which the display filter will show the features.
        /// </summary>
        public double MinScale
        {
            get => CoreScaleRangeDisplayFilter.MinScale;
            set
            {
                CoreScaleRangeDisplayFilter.MinScale = value;
                // Raised after the native write so listeners read the new value.
                OnPropertyChanged();
            }
        }
    }
}
