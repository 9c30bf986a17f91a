using System.Collections.Generic;
using System.Collections;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Identify operation parameters.
    /// </summary>
    public class IdentifyParameters
    {
        /// <summary>
        /// Created once and exposed only through a getter. Callers fill this list; they cannot
        /// replace it.
        /// </summary>
        private List<int> layerIDs = new List<int>();

        /// <summary>
        /// Initializes a new instance of the <see cref="IdentifyParameters"/> class.
        /// </summary>
        public IdentifyParameters()
        {
            // Defaults are 96 DPI and a tolerance of 2 pixels, with geometry returned.
            ReturnGeometry = true;
            DPI = 96;
            Tolerance = 2;
        }

        /// <summary>
        /// Gets or sets the geometry of the location on the map to identify.
        /// </summary>
        public ESRI.ArcGIS.Client.Geometry.Geometry Geometry { get; set; }

        /// <summary>
        /// Gets or sets the output spatial reference. If the SpatialReference is not set the output spatial reference will be the spatial reference of the Map.
        /// </summary>
        /// <value>The spatial reference.</value>
        public ESRI.ArcGIS.Client.Geometry.SpatialReference SpatialReference { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether to geometry should be returned by the  Identify operation.
        /// The default value is <c>true</c>.
        /// </summary>
        /// <value>A value indicating whether geometries be returned by the Identify operation.</value>
        /// <remarks>
        /// Specifying a value of <c>false</c> can potentially improve performance by reducing the data sent by the server.
        /// This may be useful when only returning attributes, or making a subsequent request to obtain a feature's geometry.
        /// </remarks>
        public bool ReturnGeometry { get; set; }

        /// <summary> 
        /// Gets or sets the layer option.
        /// </summary>
        /// <remarks>
        ///    When performing Identify using a Map or Image Service Layer, this property must be specified to indicate which layers will be examined.
        ///    If this property is set to <see cref="LayerOption.Visible"/> or <see cref="LayerOption.Top"/>, the <see cref="LayerIds"/> property can't be used.
        /// </remarks>
        public LayerOption LayerOption { get; set; }

        /// <summary>
        /// Gets the list of layer IDs to by Identify. 
        /// </summary>
        /// <remarks>
        ///    This property is required when performing an Identify using a Map or Image Service Layer.
        ///    It is not allowed to be set when querying against a FeatureLayer or GraphicsLayer.
        /// </remarks>
        public List<int> LayerIds
        {
            get { return layerIDs; }
        }

        /// <summary>Gets or sets the tolerance value which defines the area around the input geometry to which Identify will be applied.</summary>
        /// <remarks>
        /// <para>Tolerance is specified in screen pixel units.</para>
        /// <para>Identifies which return features that intersect the area coincident with the input geometry extended by the tolerance distance.</para>
        /// <para> Tolerance must be specified when querying against a Map or Image service Layer.</para>
        /// <para>A GraphicsLayer or Feature Layer ignores this property.</para>
        /// </remarks>
        public int Tolerance { get; set; }

        /// <summary>Gets or sets the map extent.</summary>
        public ESRI.ArcGIS.Client.Geometry.Envelope MapExtent { get; set; }

        /// <summary>Gets or sets the map width.</summary>
        public int Width { get; set; }

        /// <summary>Gets or sets the map height.</summary>
        public int Height { get; set; }

        ///<summary>Gets or sets the dpi (dots per inch)</summary>
        public int DPI { get; set; }

        /// <summary>
        /// Gets or sets the layer definitions.
        /// </summary>
        ///<remarks>
        /// Layer definitions apply layer definition filtering to the layers exported in the map image.
        /// Layer definition filtering allows only displays features that meet the definition's criteria.
        /// Using <c>LayersDefinitionFilter</c> you can filter the features displayed from a layer.
        /// This can reduce network traffic and provide a cleaner looking map.
        ///</remarks>
        public IEnumerable<LayerDefinition> LayerDefinitions { get; set; }

        /// <summary>
        /// Gets or sets the simplification tolerance for geometry returned by the service.
        /// </summary>
        /// <value>The simplification tolerance for geometry returned by the service.</value>
        /// <remarks>
        /// This value sets the tolerance in mapping units that will be used to remove vertices that are within the tolerance distance of the
        /// straight line between their neighboring vertices. This attempts to maintain topology acros features while generalizing within
        /// the tolarence. This operation can be used to increase the performance of rendering complex vector data.
        /// </remarks>
        public double MaxAllowableOffset { get; set; }

        /// <summary>
        /// Gets or sets the time extent.
        /// </summary>
        public TimeExtent TimeExtent { get; set; }

        /// <summary>
        /// Gets or sets the time options.
        /// </summary>
        public IEnumerable<TimeOption> TimeOptions { get; set; }

        /// <summary>
        /// Gets or sets the dynamic layer infos (ArcGIS Server 10.1).
        /// </summary>
        public DynamicLayerInfoCollection DynamicLayerInfos { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether z should be included (if available) in the returned geometry (GeometryService 10.1).
        /// </summary>
        public bool ReturnZ { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether m should be included (if available) in the returned geometry (GeometryService 10.1).
        /// </summary>
        public bool ReturnM { get; set; }

        /// <summary>
        ///  Gets or sets the gdb version (ArcGIS Server 10.1).
        /// </summary>
        public string GdbVersion { get; set; }
    }
}
