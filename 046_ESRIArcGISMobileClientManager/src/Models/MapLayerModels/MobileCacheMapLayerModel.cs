namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using ESRI.ArcGIS.Mobile.Client;

    /// <summary>
    /// A mobile cache layer of the project (operational).
    /// </summary>
    public class MobileCacheMapLayerModel : OperationalMapLayerModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MobileCacheMapLayerModel" /> class.
        /// </summary>
        public MobileCacheMapLayerModel()
            : this(new MobileCacheMapLayerInfo())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MobileCacheMapLayerModel" /> class.
        /// </summary>
        /// <param name="serviceInfo">The layer information.</param>
        public MobileCacheMapLayerModel(MobileCacheMapLayerInfo serviceInfo)
            : base(serviceInfo)
        {
        }

        /// <summary>
        /// Gets the layer information.
        /// </summary>
        public new MobileCacheMapLayerInfo ServiceInfo
        {
            get { return (MobileCacheMapLayerInfo)base.ServiceInfo; }
        }

        /// <summary>
        /// Gets the kind of layer: a cache with a mobile service behind it is a mobile server layer.
        /// </summary>
        public override MapLayerModelType SourceType
        {
            get { return this.ServiceInfo.HasService ? MapLayerModelType.MobileServer : MapLayerModelType.MobileCache; }
        }

        /// <summary>
        /// Returns a copy of the model.
        /// </summary>
        public override object Clone()
        {
            return new MobileCacheMapLayerModel(this.CloneServiceInfo(this.ServiceInfo)) { ResourcePath = this.ResourcePath };
        }
    }
}
