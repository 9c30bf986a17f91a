namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using ESRI.ArcGIS.Mobile.Client;

    /// <summary>
    /// A feature service layer of the project (operational).
    /// </summary>
    public class FeatureServiceMapLayerModel : OperationalMapLayerModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FeatureServiceMapLayerModel" /> class.
        /// </summary>
        public FeatureServiceMapLayerModel()
            : this(new FeatureServiceMapLayerInfo())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeatureServiceMapLayerModel" /> class.
        /// </summary>
        /// <param name="serviceInfo">The layer information.</param>
        public FeatureServiceMapLayerModel(FeatureServiceMapLayerInfo serviceInfo)
            : base(serviceInfo)
        {
        }

        /// <summary>
        /// Gets the layer information.
        /// </summary>
        public new FeatureServiceMapLayerInfo ServiceInfo
        {
            get { return (FeatureServiceMapLayerInfo)base.ServiceInfo; }
        }

        /// <summary>
        /// Gets the kind of layer.
        /// </summary>
        public override MapLayerModelType SourceType
        {
            get { return MapLayerModelType.FeatureService; }
        }

        /// <summary>
        /// Returns a copy of the model.
        /// </summary>
        public override object Clone()
        {
            return new FeatureServiceMapLayerModel(this.CloneServiceInfo(this.ServiceInfo)) { ResourcePath = this.ResourcePath };
        }
    }
}
