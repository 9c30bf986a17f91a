/*
 * Holds the saved settings of a tiled map service layer (name, URL, cache directory, visibility),
 * reads and writes them as XML attributes or as a JSON dictionary under "tileserviceMapLayer", and
 * builds the live layer from them. Initialize must run before AddToMap, because AddToMap adds
 * nothing while TileServiceMapLayer is null, as it is after Uninitialize. The cache directory
 * defaults to the layer name and, when relative, is resolved against the project file's folder.
 */
using System;
using ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.Client
{
	/// <summary>
	/// Represents the stored state of a <see cref="ESRI.ArcGIS.Mobile.TileServiceMapLayer"/>: a tiled map
	/// service read over the web, its tiles kept in a local cache directory.
	/// </summary>
	[XmlRoot("TileServiceMapLayer")]
	public class TileServiceMapLayerInfo : MapLayerInfo
	{
		private string _url;
		private string _cacheDirectory;

		internal TileServiceMapLayerInfo()
		{
		}

		/// <summary>
		/// Creates the layer for the service; without a URL no layer is created.
		/// </summary>
		public override void Initialize(CredentialsRequiredCallback credentialsCallback)
		{
			if (string.IsNullOrEmpty(Url))
				return;
			string cachePath = CacheDirectory;
			// A relative path is joined to the project file's folder: a cache of "Streets" with
			// the project in C:\Proj gives C:\Proj\Streets. Rooted paths are used as they are, and
			// so is any path when no project file is loaded.
			if (!string.IsNullOrEmpty(cachePath) && !System.IO.Path.IsPathRooted(cachePath) && MobileApplication.Current.Project != null && MobileApplication.Current.Project.ProjectFile != null)
				cachePath = System.IO.Path.Combine(MobileApplication.Current.Project.ProjectFile.DirectoryName, cachePath);
			// Any failure is swallowed, so AddToMap may then find no layer. If the constructor
			// itself throws, TileServiceMapLayer keeps its previous value.
			try
			{
				TileServiceMapLayer = new TileServiceMapLayer(Url, cachePath);
				TileServiceMapLayer.Name = Name;
				TileServiceMapLayer.Visible = Visible;
			}
			catch (Exception) { }
		}

		public override void Uninitialize()
		{
			TileServiceMapLayer = null;
		}

		public override void AddToMap(IMap map)
		{
			if (null == TileServiceMapLayer)
				return;
			map.MapLayers.Add(TileServiceMapLayer);
		}

		/// <summary>
		/// Gets the <see cref="TileServiceMapLayer"/> to manage.
		/// </summary>
		public TileServiceMapLayer TileServiceMapLayer
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the URL of the tiled map service.
		/// </summary>
		public string Url
		{
			get { return _url; }
			set { if (value != _url) { _url = value; NotifyPropertyChanged("Url"); } }
		}

		/// <summary>
		/// Gets or sets the directory where fetched tiles are kept.
		/// </summary>
		public string CacheDirectory
		{
			get
			{
				// The name is stored into the field, not just returned, so once this getter has
				// run, the writers save the name as the cache directory.
				if (string.IsNullOrEmpty(_cacheDirectory))
					_cacheDirectory = Name;
				return _cacheDirectory;
			}
			set { if (value != _cacheDirectory) { _cacheDirectory = value; NotifyPropertyChanged("CacheDirectory"); } }
		}

		[Obsolete("Use ReadJson method")]
		public override void ReadXml(XmlReader reader)
		{
			if (null == reader)
				throw new ArgumentNullException("reader");
			Name = reader.GetAttribute("name");
			_url = reader.GetAttribute("url");
			_cacheDirectory = reader.GetAttribute("cacheDirectory");
			string visible = reader.GetAttribute("visible");
			if (!string.IsNullOrEmpty(visible))
				Visible = Convert.ToBoolean(visible, Utility.EnglishUSCulture.NumberFormat);
			// Moves the reader past the element whose attributes were just read.
			reader.Read();
		}

		[Obsolete("Use WriteJson method")]
		public override void WriteXml(XmlWriter writer)
		{
			if (null == writer)
				throw new ArgumentNullException("writer");
			writer.WriteAttributeString("name", Name);
			writer.WriteAttributeString("url", _url);
			writer.WriteAttributeString("cacheDirectory", _cacheDirectory);
			writer.WriteAttributeString("visible", Visible.ToString());
		}

		public override void WriteJson(IDictionary<string, object> writeData)
		{
			Dictionary<string, object> layerInfo = new Dictionary<string, object>();
			layerInfo.Add("name", Name);
			layerInfo.Add("url", _url);
			layerInfo.Add("cacheDirectory", _cacheDirectory);
			layerInfo.Add("visible", Visible);
			writeData.Add("tileserviceMapLayer", layerInfo);
		}

		public override void ReadJson(IDictionary<string, object> readData)
		{
			// Without the key, every setting stays unchanged.
			if (!readData.ContainsKey("tileserviceMapLayer"))
				return;
			Dictionary<string, object> layerInfo = readData["tileserviceMapLayer"] as Dictionary<string, object>;
			// The "name", "url" and "visible" entries must be present, or the dictionary indexer
			// throws.
			Name = layerInfo["name"] as string;
			_url = layerInfo["url"] as string;
			// The cache directory is optional; when it is missing, the getter falls back to the
			// name.
			if (layerInfo.ContainsKey("cacheDirectory"))
				_cacheDirectory = layerInfo["cacheDirectory"] as string;
			Visible = Convert.ToBoolean(layerInfo["visible"]);
		}
	}
}
