using ESRI.ImageServer.RasterCore;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// This struct keeps track of the elevation data needed to compute a footprint.
    /// </summary>
    unsafe internal struct ComputeFootprintCallbackData
    {
        /// <summary>
        /// Raw pointer to a native raster interface. The struct is unsafe and is not tracked by the
        /// garbage collector, so the pointed-to raster must stay alive for as long as a callback
        /// reads this data.
        /// </summary>
        public IRaster* RasterItem;
        public double ZValue;
        /// <summary>
        /// When false, NoDataValue is not meant to be consulted.
        /// </summary>
        public bool useNoDataValue;
        public double NoDataValue;
        /// <summary>
        /// Scale and the two offsets are carried alongside ZValue for the callback that uses this
        /// data.
        /// </summary>
        public double TerrainScale;
        public double TerrainOffset1;
        public double TerrainOffset2;
    }
}
