namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using ESRI.ArcGIS.Mobile.Client;

    /// <summary>
    /// A street map base map layer of the project.
    /// </summary>
    public class StreetMapLayerModel : MapLayerModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StreetMapLayerModel" /> class.
        /// </summary>
        public StreetMapLayerModel()
            : this(new StreetMapLayerInfo())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreetMapLayerModel" /> class.
        /// </summary>
        /// <param name="serviceInfo">The layer information.</param>
        public StreetMapLayerModel(StreetMapLayerInfo serviceInfo)
            : base(serviceInfo)
        {
        }

        /// <summary>
        /// Gets the layer information.
        /// </summary>
        public new StreetMapLayerInfo ServiceInfo
        {
            get { return (StreetMapLayerInfo)base.ServiceInfo; }
        }

        /// <summary>
        /// Gets the kind of layer.
        /// </summary>
        public override MapLayerModelType SourceType
        {
            get { return MapLayerModelType.StreetData; }
        }

        /// <summary>
        /// Returns a copy of the model.
        /// </summary>
        public override object Clone()
        {
            return new StreetMapLayerModel(this.CloneServiceInfo(this.ServiceInfo)) { ResourcePath = this.ResourcePath };
        }
    }
}
