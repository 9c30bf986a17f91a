using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using ESRI.ArcGIS.Mobile.DataProducts.RasterData;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client
{
	/// <summary>
	/// Represents the stored state of a <see cref="ESRI.ArcGIS.Mobile.Client.MapLayer"/>.
	/// </summary>
	public abstract class MapLayerInfo : IXmlSerializable, INotifyPropertyChanged, IJsonSerializer
	{
		private bool _visible = true;
		private string _name;

		/// <summary>
		/// Initializes a new instance of the <see cref="MapLayerInfo"/> class.
		/// </summary>
		protected MapLayerInfo()
		{
		}

		/// <summary>
		/// Initialize the <see cref="MapLayerInfo"/> for display on the mobile device.
		/// </summary>
		/// <param name="credentialsCallback">The application callback to request credentials for the inital access.</param>
		public abstract void Initialize(CredentialsRequiredCallback credentialsCallback);

		/// <summary>
		/// Uninitialize the <see cref="MapLayerInfo"/> when it is removed from the map.
		/// </summary>
		public abstract void Uninitialize();

		/// <summary>
		/// Adds this layer to the map.
		/// </summary>
		/// <param name="map">Map to add the layer to.</param>
		public abstract void AddToMap(IMap map);

        [Obsolete("Use ReadJson method")]
        public abstract void ReadXml(XmlReader reader);

        [Obsolete("Use WriteJson method")]
        public abstract void WriteXml(XmlWriter writer);

        /// <summary>
        /// Reads the JSON layer info from the reader
        /// </summary>
        /// <param name="readData">The readData to read the layer info from</param>
        public abstract void ReadJson(IDictionary<string, object> readData);

        /// <summary>
        /// Writes the JSON layer info to the writeData
        /// </summary>
        /// <param name="writeData">The dictionary to write the layer info to</param>
        public abstract void WriteJson(IDictionary<string, object> writeData);

        /// <summary>
        /// Notify of changed property.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName)
		{
			// Listeners are optional; with none attached nothing is raised.
			if (null != PropertyChanged)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Occurs when the value of a property is changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Gets or sets a value indicating whether to display the layer in the view. The default value is <see langword="true"/>.
		/// </summary>
		/// <value><see langword="true" /> if the layer will be displayed in the view; otherwise, <see langword="false" />.</value>
		public bool Visible
		{
			get { return _visible; }
			// Setting the same value raises no PropertyChanged event.
			set { if (value != _visible) { _visible = value; NotifyPropertyChanged("Visible"); } }
		}

		/// <summary>
		/// Gets or sets the name of the layer.
		/// </summary>
		/// <value>The name of the layer.</value>
		public string Name
		{
			get { return _name; }
			set { if (value != _name) { _name = value; NotifyPropertyChanged("Name"); } }
		}

		#region IXmlSerializable Members

		/// <summary>
		/// Not implemented.
		/// </summary>
		/// <returns></returns>
		[Obsolete("Do not use")]
		public XmlSchema GetSchema() { return null; }

		#endregion
	}

	/// <summary>
	/// Represents the stored state of a <see cref="ESRI.ArcGIS.Mobile.Client.TileCacheMapLayer"/>.
	/// </summary>
	[XmlRoot("TileCacheMapLayer")]
	public class TileCacheMapLayerInfo : MapLayerInfo
	{
		private string _cacheDirectory;

		/// <summary>
		/// Do not use.
		/// </summary>
		internal TileCacheMapLayerInfo()
		{
		}

		/// <summary>
		/// Initialize the <see cref="MapLayerInfo"/> for display on the mobile device.
		/// </summary>
		/// <param name="credentialsCallback">The application callback to request credentials for the inital access.</param>
		public override void Initialize(CredentialsRequiredCallback credentialsCallback)
		{
			// Without both a name and a cache directory no layer is created, so TileCacheMapLayer
			// stays null and AddToMap does nothing.
			if (string.IsNullOrEmpty(Name) || string.IsNullOrEmpty(CacheDirectory))
				return;
			string cachePath = MobileApplication.Current.FindTileCachePath(MobileApplication.Current.BasemapDirectories, CacheDirectory);
			// A cache not found in any basemap directory leaves the layer uncreated rather than
			// failing.
			if (string.IsNullOrEmpty(cachePath))
				return;
			// Any failure opening the cache is swallowed; TileCacheMapLayer then keeps whatever
			// value it held before this call.
			try
			{
				TileCacheMapLayer = new TileCacheMapLayer(cachePath);
				// Name and Visible are copied once here; later changes to this info do not reach
				// the created layer.
				TileCacheMapLayer.Name = Name;
				TileCacheMapLayer.Visible = Visible;
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Uninitialize the <see cref="MapLayerInfo"/> when it is removed from the map.
		/// </summary>
		public override void Uninitialize()
		{
			TileCacheMapLayer = null;
		}
		
		/// <summary>
		/// Adds this layer to the map.
		/// </summary>
		/// <param name="map">Map to add the layer to.</param>
		public override void AddToMap(IMap map)
		{
			if (null == TileCacheMapLayer)
				return;
			// The layer is opened before it is added to the map.
			TileCacheMapLayer.Open();
			map.MapLayers.Add(TileCacheMapLayer);
		}

		/// <summary>
		/// Gets the <see cref="TileCacheMapLayer"/> to manage.
		/// </summary>
		public TileCacheMapLayer TileCacheMapLayer
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the directory of the ArcGIS Tile Cache managed by the layer. This property is <see langword="null"/> or empty if not initialized.
		/// </summary>
		/// <value>The directory where the <see cref="TileCacheMapLayer"/> managed data is stored.</value>
		public string CacheDirectory
		{
			get
			{
				// A null or empty cache directory falls back to Name and is stored, so a layer
				// named "Streets" with no directory is looked up under "Streets", and later reads
				// keep that value even if Name changes.
				if (string.IsNullOrEmpty(_cacheDirectory))
					_cacheDirectory = Name;
				return _cacheDirectory;
			}
			set { if (value != _cacheDirectory) { _cacheDirectory = value; NotifyPropertyChanged("CacheDirectory"); } }
		}

		/// <summary>
		/// Gets a value indicating if the tile cache contains data of separate files (false) or embedded in a cdd file (true).
		/// </summary>
		public bool IsCacheByValue
		{
			get; internal set;
		}

		#region IXmlSerializable Members

		/// <summary>
		/// Generates an object from its XML representation.
		/// </summary>
		/// <param name="reader">The <see cref="XmlReader"/> stream from which the object is deserialized.</param>
		[Obsolete("Use ReadJson method")]
		public override void ReadXml(XmlReader reader)
		{
			if (null == reader)
				throw new ArgumentNullException("reader");
			Name = reader.GetAttribute("name");
			// Reads the backing field, not the property, so no change notification fires and an
			// empty attribute still falls back to Name on the next read of CacheDirectory.
			_cacheDirectory = reader.GetAttribute("cacheDirectory");
			string visible = reader.GetAttribute("visible");
			// A missing or empty attribute keeps the current value, which defaults to true.
			if (!string.IsNullOrEmpty(visible))
				Visible = Convert.ToBoolean(visible, Utility.EnglishUSCulture.NumberFormat);
			// Advances past the element so the calling serializer continues with the next node.
			reader.Read();
		}
		/// <summary>
		/// Converts an object into its XML representation.
		/// </summary>
		/// <param name="writer">The <see cref="XmlWriter"/> stream to which the object is serialized.</param>
		[Obsolete("Use WriteJson method")]
		public override void WriteXml(XmlWriter writer)
		{
			if (null == writer)
				throw new ArgumentNullException("writer");
			writer.WriteAttributeString("name", Name);
			// Writes the backing field so a directory that only ever came from the Name fallback
			// is written as it stands, not as the derived value.
			writer.WriteAttributeString("cacheDirectory", _cacheDirectory);
			writer.WriteAttributeString("visible", Visible.ToString());
		}

		/// <summary>
		/// Writes the JSON layer info to the writeData
		/// </summary>
		/// <param name="writeData">The dictionary to write the layer info to</param>
		public override void WriteJson(IDictionary<string, object> writeData)
		{
			Dictionary<string, object> tilecacheLayerInfo = new Dictionary<string, object>();
			tilecacheLayerInfo.Add("name", Name);
			// Uses the backing field for the same reason as the XML writer: a directory taken from
			// Name is not persisted as its own value.
			tilecacheLayerInfo.Add("cacheDirectory", _cacheDirectory);
			tilecacheLayerInfo.Add("visible", Visible);
			tilecacheLayerInfo.Add("byValue", IsCacheByValue);

			writeData.Add("tilecacheMapLayer", tilecacheLayerInfo);
		}

        /// <summary>
        /// Reads the JSON layer info from the reader
        /// </summary>
        /// <param name="readData">The readData to read the layer info from</param>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            // Data without a tile cache entry leaves every setting unchanged.
            if (!readData.ContainsKey("tilecacheMapLayer"))
                return;
            // The cast yields null when the stored value is not a Dictionary<string, object>, and
            // the reads that follow assume it is one.
            Dictionary<string, object> tilecacheLayerInfo = readData["tilecacheMapLayer"] as Dictionary<string, object>;

            // Keys "name", "cacheDirectory" and "visible" are indexed directly, so each must be
            // present; "byValue" is optional and keeps its current value when absent.
            Name = tilecacheLayerInfo["name"] as string;
            _cacheDirectory = tilecacheLayerInfo["cacheDirectory"] as string;
            Visible = Convert.ToBoolean(tilecacheLayerInfo["visible"]);
            if(tilecacheLayerInfo.ContainsKey("byValue"))
                IsCacheByValue = Convert.ToBoolean(tilecacheLayerInfo["byValue"]);
        }

		#endregion
	}

}
