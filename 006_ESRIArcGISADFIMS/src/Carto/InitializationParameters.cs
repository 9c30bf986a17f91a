using System;

namespace ESRI.ArcGIS.ADF.IMS.Carto
{
    /// <summary>The current configuration settings used when you request a map image via the ImageServerConnection.ExportMapImage()/ExportMapImageAsync() methods or when you call the ImageServerConnection.DrawMapInfo() method.</summary>
    /// <remarks>Use the class with the ImageServerConnection.ExportMapImage()/ExportMapImageAsync() or ImageServerConnection.DrawMapInfo() methods to override the server definition settings for each of the properties.</remarks>
    [Serializable]
    public class InitializationParameters
    {
        #region private fields
        private bool returnRelativeScales = false;
        /// <summary>
        /// The default of 96 dpi applies unless a constructor or the setter changes it; the
        /// constructors assign the field directly and skip the minimum-of-1 check.
        /// </summary>
        private ushort screenDpi = 96;
        private bool loadRenderers = true;
        private bool loadFields = true;
        private bool loadLayerExtents = true;
        private bool loadExtensions = true;
        /// <summary>
        /// An empty string is the default and means no data frames are named.
        /// </summary>
        private string loadDataFrames = string.Empty;
        #endregion private fields

        #region constructors
        /// <summary>Default constructor for the InitializationParameters class.</summary>
        public InitializationParameters() { }

        /// <summary>Creates an instance of the InitializationParameters class.</summary>
        /// <param name="screenDpi"></param>
        /// <param name="loadRenderers"></param>
        /// <param name="loadFields"></param>
        /// <param name="loadLayerExtents"></param>
        /// <param name="loadExtensions"></param>
        public InitializationParameters(ushort screenDpi, bool loadRenderers, bool loadFields, bool loadLayerExtents, bool loadExtensions)
        {
            this.screenDpi = screenDpi;
            this.loadRenderers = loadRenderers;
            this.loadFields = loadFields;
            this.loadLayerExtents = loadLayerExtents;
            // Goes through the property, which has no validation, so the result is the same as
            // assigning the field.
            this.LoadExtensions = loadExtensions;
        }

        /// <summary>
        /// Creates an instance of the InitializationParameters class.
        /// </summary>
        /// <param name="screenDpi">Specifies the dpi that the MapServer will use for draw position calculations. For images requested by the ExportMapImage methods, the cell array size is adjusted. If the MapServer Cache Manager is used because its dpi matches the requested dpi (in other words, this.ScreenDpi is a valid LOD Scale in the MapServer’s tile cache), then the proper scales are used when drawing and a map cached image is returned. Otherwise, the map is drawn (not cached) with proper scales.</param>
        /// <param name="loadRenderers">True if renderers are to be loaded.</param>
        /// <param name="loadFields">True if fields are to be loaded.</param>
        /// <param name="loadLayerExtents">True if layer extents are to be loaded.</param>
        /// <param name="loadExtensions">True if extensions are to be loaded.</param>
        /// <param name="loadDataFrames"></param>
        public InitializationParameters(ushort screenDpi, bool loadRenderers, bool loadFields, bool loadLayerExtents, bool loadExtensions, string loadDataFrames)
        {
            this.screenDpi = screenDpi;
            this.loadRenderers = loadRenderers;
            this.loadFields = loadFields;
            this.loadLayerExtents = loadLayerExtents;
            this.LoadExtensions = loadExtensions;
            // May be null if a caller passes null; the other constructor leaves the empty-string
            // default.
            this.loadDataFrames = loadDataFrames;
        }
        #endregion constructors

        #region public properties
        /// <summary>If the default behavior is overridden, true means that the scales will be factored in to display correctly.</summary>
        public bool ReturnRelativeScales
        {
            get { return this.returnRelativeScales; }
            set { this.returnRelativeScales = value; }
        }

        /// <summary>Specifies the data frames (in a 3-D guid format) to be loaded.</summary>
        public string LoadDataFrames
        {
            get { return this.loadDataFrames; }
            set { this.loadDataFrames = value; }
        }

        /// <summary>Specifies the dpi that the MapServer will use for draw position calculations. For images requested by the ExportMapImage methods, the cell array size is adjusted. If the MapServer Cache Manager is used because its dpi matches the requested dpi (in other words, this.ScreenDpi is a valid LOD Scale in the MapServer’s tile cache), then the proper scales are used when drawing and a map cached image is returned. Otherwise, the map is drawn (not cached) with proper scales.</summary>
        public ushort ScreenDpi
        {
            get { return this.screenDpi; }
            set
            {
                // A value of 0 is rejected; any other ushort up to 65535 is accepted.
                RangeValidator.Validate(1, value);
                this.screenDpi = value;
            }
        }
        /// <summary>If true, the MapServer will load renderers.</summary>
        public bool LoadRenderers
        {
            get { return this.loadRenderers; }
            set { this.loadRenderers = value; }
        }

        /// <summary>If true, the MapServer will load the fields.</summary>
        public bool LoadFields
        {
            get { return this.loadFields; }
            set { this.loadFields = value; }
        }

        /// <summary>If true, the MapServer will load the layer extents.</summary>
        public bool LoadLayerExtents
        {
            get { return this.loadLayerExtents; }
            set { this.loadLayerExtents = value; }
        }
        /// <summary>If true, the MapServer will load the extensions.</summary>
        public bool LoadExtensions
        {
            get { return this.loadExtensions; }
            set { this.loadExtensions = value; }
        }
        #endregion public properties
    }
}
