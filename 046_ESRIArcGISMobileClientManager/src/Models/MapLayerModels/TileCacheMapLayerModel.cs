namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using ESRI.ArcGIS.Mobile.Client;

    /// <summary>
    /// A tile cache base map layer of the project.
    /// </summary>
    public class TileCacheMapLayerModel : MapLayerModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileCacheMapLayerModel" /> class.
        /// </summary>
        public TileCacheMapLayerModel()
            : this(new TileCacheMapLayerInfo())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TileCacheMapLayerModel" /> class.
        /// </summary>
        /// <param name="serviceInfo">The layer information.</param>
        public TileCacheMapLayerModel(TileCacheMapLayerInfo serviceInfo)
            : base(serviceInfo)
        {
        }

        /// <summary>
        /// Gets the layer information.
        /// </summary>
        public new TileCacheMapLayerInfo ServiceInfo
        {
            get { return (TileCacheMapLayerInfo)base.ServiceInfo; }
        }

        /// <summary>
        /// Gets the kind of layer.
        /// </summary>
        public override MapLayerModelType SourceType
        {
            get { return MapLayerModelType.TileCache; }
        }

        /// <summary>
        /// Returns a copy of the model.
        /// </summary>
        public override object Clone()
        {
            return new TileCacheMapLayerModel(this.CloneServiceInfo(this.ServiceInfo)) { ResourcePath = this.ResourcePath };
        }
    }
}
