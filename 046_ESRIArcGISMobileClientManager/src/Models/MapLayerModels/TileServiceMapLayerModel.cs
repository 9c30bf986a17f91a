namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using ESRI.ArcGIS.Mobile.Client;

    /// <summary>
    /// A tile service base map layer of the project.
    /// </summary>
    public class TileServiceMapLayerModel : MapLayerModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileServiceMapLayerModel" /> class.
        /// </summary>
        public TileServiceMapLayerModel()
            : this(new TileServiceMapLayerInfo())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TileServiceMapLayerModel" /> class.
        /// </summary>
        /// <param name="serviceInfo">The layer information.</param>
        public TileServiceMapLayerModel(TileServiceMapLayerInfo serviceInfo)
            : base(serviceInfo)
        {
        }

        /// <summary>
        /// Gets the layer information.
        /// </summary>
        public new TileServiceMapLayerInfo ServiceInfo
        {
            get { return (TileServiceMapLayerInfo)base.ServiceInfo; }
        }

        /// <summary>
        /// Gets the kind of layer.
        /// </summary>
        public override MapLayerModelType SourceType
        {
            get { return MapLayerModelType.TileService; }
        }

        /// <summary>
        /// Returns a copy of the model.
        /// </summary>
        public override object Clone()
        {
            return new TileServiceMapLayerModel(this.CloneServiceInfo(this.ServiceInfo)) { ResourcePath = this.ResourcePath };
        }
    }
}
