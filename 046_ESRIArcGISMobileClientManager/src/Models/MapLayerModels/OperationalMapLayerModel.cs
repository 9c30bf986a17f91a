namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using ESRI.ArcGIS.Mobile.Client;
    using ESRI.ArcGIS.Mobile.FeatureCaching;
    using ESRI.ArcGIS.Mobile.Geometries;

    /// <summary>
    /// An operational (feature) layer of the project: a cache whose feature sources the project's
    /// tasks and extensions are configured on.
    /// </summary>
    public abstract class OperationalMapLayerModel : MapLayerModel
    {
        /// <summary>
        /// The state of the layer's cache in the package.
        /// </summary>
        private CacheStatus _cacheStatus = CacheStatus.None;

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationalMapLayerModel" /> class.
        /// </summary>
        /// <param name="serviceInfo">The layer information.</param>
        protected OperationalMapLayerModel(CacheMapLayerInfo serviceInfo)
            : base(serviceInfo)
        {
            this.FeatureSourceModels = new ObservableCollection<FeatureSourceModel>();
        }

        /// <summary>
        /// Occurs when the layer was added to the map.
        /// </summary>
        public event EventHandler OnAddedToMap;

        /// <summary>
        /// Occurs when the layer was removed from the map.
        /// </summary>
        public event EventHandler OnRemovedFromMap;

        /// <summary>
        /// Gets the feature sources of the layer.
        /// </summary>
        public ObservableCollection<FeatureSourceModel> FeatureSourceModels { get; private set; }

        /// <summary>
        /// Gets or sets the state of the layer's cache in the package.
        /// </summary>
        public CacheStatus CacheStatus
        {
            get { return this._cacheStatus; }
            set
            {
                if (this._cacheStatus == value)
                    return;
                this._cacheStatus = value;
                this.RaisePropertyChanged("CacheStatus");
            }
        }

        /// <summary>
        /// Gets the layer's open cache; null until it is opened.
        /// </summary>
        public MobileCache MobileCache
        {
            get { return ((CacheMapLayerInfo)this.ServiceInfo).MobileCache; }
        }

        /// <summary>
        /// Gets the full extent of the layer's open cache; null until it is opened.
        /// </summary>
        public override Envelope FullExtent
        {
            get { return this.MobileCache == null ? null : this.MobileCache.FullExtent; }
        }

        /// <summary>
        /// Gets the initial extent: that of the layer's open cache; null until it is opened.
        /// </summary>
        public override Envelope InitialExtent
        {
            get { return this.FullExtent; }
        }

        /// <summary>
        /// Reads the layer from a project's JSON layer entry, which names the layer by its cache
        /// directory (as setting CacheMapLayerInfo.CacheDirectory does).
        /// </summary>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            base.ReadJson(readData);
            if (string.IsNullOrEmpty(this.Name))
                this.Name = ((CacheMapLayerInfo)this.ServiceInfo).CacheDirectory;
        }

        /// <summary>
        /// Raises OnAddedToMap.
        /// </summary>
        protected void RaiseAddedToMap()
        {
            EventHandler handler = this.OnAddedToMap;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises OnRemovedFromMap.
        /// </summary>
        protected void RaiseRemovedFromMap()
        {
            EventHandler handler = this.OnRemovedFromMap;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
