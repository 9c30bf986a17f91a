namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// This object contains properties used as input to tile cache export
    /// </summary>
    public class GenerateTileCacheParameters
    {
        /// <summary>
        /// Create an instance of the GenerateTileCacheParameters object
        /// </summary>
        public GenerateTileCacheParameters()
        {
        }
        /// <summary>
        /// Maximum scale above which the tile cache will not be exported.  This should be a value smaller than the current
        /// value of the minScale.
        /// </summary>
        public double MaxScale
        {
            get;
            set;
        }
        /// <summary>
        /// Minimum scale at which the tile cache will not be exported.  This should be a value larger than the current
        /// value of the maxScale.
        /// </summary>
        public double MinScale
        {
            get;
            set;
        }

        private Geometry.Geometry m_geometry;
        /// <summary>
        /// Filter the geometry output. The geometry will be calculated
        /// using the currently available cached tiles. The geometry can either be a
        /// <see cref="Envelope"/> or <see cref="Polygon"/>
        /// </summary>
        public Geometry.Geometry GeometryFilter
        {
            get
            {
                return m_geometry;
            }
            set
            {
                // Null is allowed and clears the filter. Any type other than polygon or envelope
                // is rejected.
                if (value != null && value.GeometryType != Geometry.GeometryType.Polygon && 
                    value.GeometryType != Geometry.GeometryType.Envelope)
                {
                    // The base System.Exception type is thrown, so callers cannot catch a more
                    // specific exception.
                    throw new System.Exception("Filter geometry must be a polygon or envelope");
                }
                m_geometry = value;
            }
        }

        /// <summary>
        /// Defines the tile cache format. Formats include Tile Package, Feature Service and Compact Cache
        /// </summary>
        public ExportTileCacheFormat Format
        {
            get;
            set;
        }
        /// <summary>
        /// When true, the downloaded cached data will be compressed into a zip file with a similar name as the cached data folder name.
        /// </summary>
        public bool CompressTileCache
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to 0 until it is set.
        /// </summary>
        private int m_compressionQuality;
        /// <summary>
        /// Value from 0 to 100 related to the quality of the image compression.
        /// </summary>
        public int CompressionQuality
        {
            get
            {
                return m_compressionQuality;
            }
            set
            {
                // The range 0 to 100 is inclusive at both ends. Values of 0 and 100 are accepted.
                if (value < 0 || value > 100)
                {
                    throw new System.Exception("CompressionQuality must be between 0 and 100");
                }
                m_compressionQuality = value;
            }
        }
    }
}
