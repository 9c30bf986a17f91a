using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents the result returned from the 
    /// <see cref="ArcGISImageServiceLayer.GetRasterAttributeTableAsync"/> method.
    /// </summary>
    public sealed class RasterAttributeTableResult
    {
        /// <summary>
        /// Initializes and instance of the RasterAttributeTableResult.
        /// </summary>
        private RasterAttributeTableResult()
        {
        }

        /// <summary>
        /// Gets the FeatureSet containing the raster attribute table.
        /// </summary>
        public FeatureSet FeatureSet
        {
            get;
            private set;
        }

        #region Internal
        /// <summary>
        /// Never throws. On any failure while parsing, it returns a result whose FeatureSet is
        /// null, so callers must check for null.
        /// </summary>
        internal static RasterAttributeTableResult FromJson(string json)
        {
            try
            {
                var featureSet = FeatureSet.FromJson(json);
                return new RasterAttributeTableResult() { FeatureSet = featureSet };
            }
            catch
            {
                return new RasterAttributeTableResult();
            }
        }
        #endregion
    }
}
