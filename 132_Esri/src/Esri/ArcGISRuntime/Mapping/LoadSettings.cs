namespace Esri.ArcGISRuntime.Mapping
{
    using RuntimeCoreNet.GeneratedWrappers;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>Load settings for maps with operational layers.</summary>
    /// <remarks>This class allows you to pass load settings or rendering configurations to layers when a <see cref="Map"/> is loaded.</remarks>
    public sealed class LoadSettings
    {
        /// <summary>
        /// Every property reads and writes this core object directly, so the wrapper holds no state
        /// of its own and nothing can go stale.
        /// </summary>
        private readonly CoreLoadSettings _coreReference;

        /// <summary>
        /// Exposes the wrapped core object so other code in the assembly can hand these settings on
        /// when a map loads.
        /// </summary>
        internal CoreLoadSettings CoreLoadSettings => _coreReference;

        private LoadSettings(CoreLoadSettings coreLoadSettings)
        {
            _coreReference = coreLoadSettings;
        }

        /// <summary>
        /// Null input gives null output, and any non-null input always gives a new wrapper;
        /// separate calls never share a wrapper instance.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreLoadSettings))]
        internal static LoadSettings? CreateFromCore(CoreLoadSettings? coreLoadSettings)
        {
            if (coreLoadSettings != null)
            {
                // A fresh wrapper is created on each call, but wrappers around the same core
                // settings still see each other's changes through it.
                return new LoadSettings(coreLoadSettings);
            }

            return null;
        }

        /// <summary>Initializes a new instance of the <see cref="LoadSettings"/> class.</summary>
        public LoadSettings()
            : this(new CoreLoadSettings())
        {
        }

        /// <summary>Gets or sets the preferred Rendering Mode for a point feature layer.</summary>
        /// <value>One of the <see cref="FeatureRenderingMode"/> values, indicating the preferred rendering mode for point feature layers.</value>
        /// <seealso cref="PreferredPolylineFeatureRenderingMode"/>
        /// <seealso cref="PreferredPolygonFeatureRenderingMode"/>
        public FeatureRenderingMode PreferredPointFeatureRenderingMode { get => (FeatureRenderingMode)_coreReference.PreferredPointFeatureRenderingMode; set => _coreReference.PreferredPointFeatureRenderingMode = (CoreFeatureRenderingMode)value; }
        /// <summary>Gets or sets the preferred Rendering Mode for a polygon feature layer.</summary>
        /// <value>One of the <see cref="FeatureRenderingMode"/> values, indicating the preferred rendering mode for polygon feature layers.</value>
        /// <seealso cref="PreferredPointFeatureRenderingMode"/>
        /// <seealso cref="PreferredPolylineFeatureRenderingMode"/>
        public FeatureRenderingMode PreferredPolygonFeatureRenderingMode { get => (FeatureRenderingMode)_coreReference.PreferredPolygonFeatureRenderingMode; set => _coreReference.PreferredPolygonFeatureRenderingMode = (CoreFeatureRenderingMode)value; }
        /// <summary>Gets or sets the preferred Rendering Mode for a polyline feature layer.</summary>
        /// <value>One of the <see cref="FeatureRenderingMode"/> values, indicating the preferred rendering mode for polyline feature layers.</value>
        /// <seealso cref="PreferredPointFeatureRenderingMode"/>
        /// <seealso cref="PreferredPolygonFeatureRenderingMode"/>
        public FeatureRenderingMode PreferredPolylineFeatureRenderingMode { get => (FeatureRenderingMode)_coreReference.PreferredPolylineFeatureRenderingMode; set => _coreReference.PreferredPolylineFeatureRenderingMode = (CoreFeatureRenderingMode)value; }
        /// <summary>Gets or sets whether to use advanced symbology where available.</summary>
        /// <value>Whether to use advanced symbology where available.</value>
        public bool UseAdvancedSymbology { get => _coreReference.UseAdvancedSymbology; set => _coreReference.UseAdvancedSymbology = value; }
        /// <summary>Gets or sets the way the <see cref="ArcGISRuntime.Data.FeatureTable"/> supporting a <see cref="FeatureLayer"/> will query for features.</summary>
        /// <value>One of the <see cref="ArcGISRuntime.Data.FeatureRequestMode"/> values, indicating how the <see cref="ArcGISRuntime.Data.FeatureTable"/> will query features.</value>
        public Data.FeatureRequestMode FeatureRequestMode { get => (Data.FeatureRequestMode)_coreReference.FeatureRequestMode; set => _coreReference.FeatureRequestMode = (CoreFeatureRequestMode)value; }
        /// <summary>Gets or sets the type of feature service session to use.</summary>
        /// <value>One of the <see cref="ArcGISServices.FeatureServiceSessionType"/> values, indicating the type of service session created.</value>
        public ArcGISServices.FeatureServiceSessionType FeatureServiceSessionType { get => (ArcGISServices.FeatureServiceSessionType)_coreReference.FeatureServiceSessionType; set => _coreReference.FeatureServiceSessionType = (CoreFeatureServiceSessionType)value; }

        /// <summary>Gets or sets the <see cref="FeatureTilingMode"/> that is applied to the <see cref="FeatureLayer"/>'s <see cref="ArcGISRuntime.Data.FeatureTable"/>'s query mechanism.</summary>
        /// <value>One of the <see cref="FeatureTilingMode"/> values.</value>
        public FeatureTilingMode FeatureTilingMode { get => (FeatureTilingMode)_coreReference.FeatureTilingMode; set => _coreReference.FeatureTilingMode = (CoreFeatureTilingMode)value; }
    }
}
