using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>Represents the parameters for performing a "find" request on a map service.</summary>
    public sealed class FindParameters
    {
        /// <summary>
        /// Both collections are created here and exposed without setters, so callers fill them in
        /// place and they are never null.
        /// </summary>
        private List<string> searchFields = new List<string>();
        /// <summary>
        /// An empty list is still a valid value here, since nothing in this class requires at least
        /// one layer ID.
        /// </summary>
        private List<int> layerIds = new List<int>();

        /// <summary>Initializes a new Instance of the FindParameters class.</summary>
        public FindParameters()
        {
            // Contains and ReturnGeometry start as true, while ReturnZ, ReturnM and
            // MaxAllowableOffset keep their default values of false and zero.
            Contains = true;
            // Setting ReturnGeometry to false makes the request ask for results without their
            // geometries.
            ReturnGeometry = true;
        }

        /// <summary>Gets and sets the search criteria for the find operation. </summary>
        public string SearchText { get; set; }
        /// <summary>Gets and sets a value indicating whether to use the "contains" operation when finding results. A value of False indicates the contains operation should be not used. </summary>
        public bool Contains { get; set; }
        /// <summary>Gets a collection of fields that the task should include in the search. </summary>
        public List<string> SearchFields { get { return searchFields; } }
        /// <summary>Gets and sets the spatial reference to be applied to results. </summary>
        public SpatialReference SpatialReference { get; set; }
        /// <summary>Gets and sets a value indicating whether results should include their geometries. A value of False indicates geometries should not be returned. </summary>
        public bool ReturnGeometry { get; set; }
        /// <summary>Gets a collection of layer IDs that the task should search. </summary>
        public List<int> LayerIds { get { return layerIds; } }
        /// <summary>Gets and sets the layer definitions that the task should apply.</summary>
        public IEnumerable<LayerDefinition> LayerDefinitions { get; set; }
        /// <summary>Gets and sets the maximum allowable offset for the geometry returned by the find operation.</summary>
        public double MaxAllowableOffset { get; set; }
        /// <summary>Gets and sets the Z values to be included in the geometry for each result .</summary>
        public bool ReturnZ { get; set; }
        /// <summary>Gets and sets the M values to be included in the geometry for each result .</summary>
        public bool ReturnM { get; set; }
        /// <summary>The gdbVersion to search (applies to Map Services which are exposed from ArcGIS for Server on top of a Geodatabase). The specified version must exist on the server.</summary>
        public string GdbVersion { get; set; }

        /// <summary>
        /// Map Service Layers for Find tasks can be either Map Service Layers (implicitly defined by 
        ///the Map Service) or Dynamic Layers. This parameter allows users to specify one or more ad hoc layers 
        ///that, even if derived from a layerId in the Map Service, can be modified using the layer source and drawing 
        ///information parameters of the REST API Dynamic Layers.
        /// </summary>
        public DynamicLayerInfoCollection DynamicLayerInfos { get; set; }
    }
}
