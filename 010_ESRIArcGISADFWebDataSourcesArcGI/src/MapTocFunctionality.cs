using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Xml.Serialization;



namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	/// <summary>
	/// Table of contents for an ArcGIS Server map resource. The resource and web control are not
	/// serialized, so after deserialization Resource must be set again before GetMapContents or
	/// SetLayerVisibility is called.
	/// </summary>
	[Serializable]
	public class MapTocFunctionality : IMapTocFunctionality, IGISFunctionality
	{

		/// <summary>
		/// Constructs a MapTocFunctionality.
		/// </summary>
		/// <param name="name">The name of the MapTocFunctionality.</param>
		/// <param name="resource">The parent MapResource.</param>
		public MapTocFunctionality(string name, MapResourceBase resource)
		{
			this.name = name;
			this.resource = resource;
		}

		/// <summary>
		/// MapTocFunctionality must be initialized by class factory
		/// </summary>
		public MapTocFunctionality()
		{
		}

		/// <summary>
		/// Set the visibility of a layer.
		/// </summary>
		/// <param name="layerID">The ID of the layer to set the visibility of.</param>
		/// <param name="visible">Sets visibility, true or false, for layerID.</param>
		public void SetLayerVisibility(string mapFunctionalityName, object layerID, bool visible)
		{
			MapFunctionality mapFunctionality = GetMapFunctionality(mapFunctionalityName);

			if (mapFunctionality == null)
				throw new ArgumentException(); // There has to be a functionality.

			// The layer ID goes through ToString, so the integer 3 and the string "3" address the
			// same layer. The change lands on the named map functionality's MapDescription, not on
			// this object.
			MapFunctionality.UpdateVisibleLayer(mapFunctionality.MapDescription, layerID.ToString(), visible);
		}
		
		/// <summary>
		/// Gets the map contents for the resource. 
		/// </summary>
		/// <returns>A <see cref="TocDataFrame"> TocDataFrame</see>[TocDataFrame] representing the map contents for a resource.</returns>
		public TocDataFrame[] GetMapContents(string mapFunctionalityName, WebImageFormat format, bool useMimeData, bool showAllDataFrames)
		{
			// The cache key depends only on this type, this Name and the map functionality name,
			// for example "...MapTocFunctionality:toc0CacheMapContentsmap0". A cached result is
			// returned whatever format, useMimeData or showAllDataFrames are passed.
			string appCacheKey = key + "CacheMapContents" + mapFunctionalityName;
			// The expiry is kept under its own key, the content key plus "Expire", and is written
			// together with the content.
			string appCacheExpireKey = appCacheKey + "Expire";
			IApplicationStateSettings iSettings = Resource as IApplicationStateSettings;
			#region Retrieving the wanted value from application state
			// Caching happens only when the resource opts in through IApplicationStateSettings and
			// a request context exists. Outside a request the contents are rebuilt every time.
			if (iSettings != null && iSettings.CacheInApplicationState && System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Application != null)
			{
				object objTocContent = System.Web.HttpContext.Current.Application[appCacheKey];
				if (objTocContent != null)
				{
					object objExpires = System.Web.HttpContext.Current.Application[appCacheExpireKey];
					if (objExpires != null)
					{
						// This entry is only ever written as a DateTime further down, so the cast
						// holds.
						DateTime expires = (DateTime) objExpires;

						// The entry stays valid up to and including the expiry instant. Once it
						// has passed, the code falls through and rebuilds, and the new result
						// overwrites both entries.
						if (expires >= DateTime.Now)
						{
							return (TocDataFrame[]) objTocContent;
						}
						//Else, this expires... So do More lookups...
					}
				}
			}
			//Else, cache wasn't found, or was set to some invalid state...
			#endregion
			if (string.IsNullOrEmpty(mapFunctionalityName))
				throw new ArgumentException(); // There has to be a functionality.

			MapFunctionality mapFunctionality = GetMapFunctionality(mapFunctionalityName);

			if (mapFunctionality == null)
				throw new ArgumentException(); // There has to be a functionality.

			// A null MapInformation counts as not dynamic. Only a map without a tile cache is
			// treated as dynamic.
			bool dynamicMap = (MapResource.MapInformation != null) && (MapResource.MapInformation.TileCacheInfo == null);
			
			
			TocUtility tocUtility = new TocUtility(
				MapResource.MapServerProxy,
				ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Converter.FromWebImageFormat(format),
				useMimeData,
				dynamicMap,
				ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession,
				null,
				MapResource.MapServerInfoReadOnly
				);

			// Visible layer IDs come from the map functionality's current description, so the
			// result reflects its visibility at build time.
			int[] visibleLayerIDInts = MapFunctionality.GetVisibleLayerIdInts(mapFunctionality.MapDescription);
			TocDataFrame dataFrame = tocUtility.GetDataFrame(mapFunctionality.MapDescription, visibleLayerIDInts, MapResource.LayerID);

			// The result always holds exactly one data frame.
			TocDataFrame[] toc = new TocDataFrame[] {dataFrame};

			if (iSettings != null && iSettings.CacheInApplicationState && System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Application != null)
			{
				System.Web.HttpContext.Current.Application[appCacheKey] = toc;
				// CacheTimeOut is in hours. A value of 2 keeps the entry until two hours after
				// now, measured in local time as the check above is.
				System.Web.HttpContext.Current.Application[appCacheExpireKey] = DateTime.Now.AddHours(iSettings.CacheTimeOut);
			}

			return toc; 
		}

		private const int MIME_CACHE_TIME = 1;

		#region IGISFunctionality Members

		/// <summary>
		/// The webcontrol representation of this functionality
		/// </summary>
		[XmlIgnore]
		public System.Web.UI.WebControls.WebControl WebControl
		{
			get { return _webControl; }
			set { _webControl = value;}
		}

		/// <summary>
		/// The name of this functionality.
		/// </summary>
		public string Name
		{
			get { return name;}
			set { name = value;}
		}

		/// <summary>
		/// Returns reference to map resource for which this functionality is defined.
		/// <para4>
		/// When your MapResource creates new functionality objects of this type,
		/// this property should always be set to the MapResource creating
		/// this functionality object.
		/// </para4>
		/// </summary>
		[XmlIgnore]
		public IGISResource Resource
		{
			get { return resource;}
			set { resource = value;}
		}

		/// <summary>
		/// An indication if the functionality has been initialized.
		/// </summary>
		public bool Initialized
		{
			get { return _initialized;}
		}

		/// <summary>
		/// Perform State Load of the map TOC functionality.
		/// </summary>
		public void LoadState() 
		{
		}

		/// <summary>
		/// Perform Initialization of the map TOC functionality.
		/// </summary>
		public void Initialize()
		{
			_initialized = true;
		}

		/// <summary>
		/// Perform State Save. This routine is responsible for storing the
		/// results the calculations related to the resource that
		/// may have been performed in the initialize stage.
		/// </summary>
		public void SaveState()
		{
		}

		/// <summary>
		/// Perform any clean-up logic here
		/// </summary>
		/// <remarks>For example, you may want to perform cleanup logic on session-level functionality objects
		/// that are being stored in static memory somewhere.	
		/// </remarks>
		public void Dispose()
		{
			_initialized = false;
		}

		/// <summary>
		/// Return true/false depending upon if the implementation
		/// supports a named operation.
		/// <para4>
		/// This member function can be called at any
		/// time to determine if the operation you need
		/// is supported or not. If not, you can 
		/// take alternate action or at a minimum
		/// make sure you don't call that member function.
		/// </para4>
		/// </summary>
		/// <param name="operation">name of the operation to check.</param>
		/// <returns></returns>
		public bool Supports(string operation)
		{
			// Every operation is reported as supported, SetLayerVisibility included.
			return true;
		}
		#endregion
		
		[NonSerialized]
		private IGISResource resource;
		[NonSerialized]
		private System.Web.UI.WebControls.WebControl _webControl;
		private bool _initialized = false;
		private string name = string.Empty;

        
		#region Helpers
        
		/// <summary>
		/// Returns null when no functionality has that name or it is not a MapFunctionality.
		/// Callers turn null into an ArgumentException.
		/// </summary>
		private MapFunctionality GetMapFunctionality(string name)
		{
			MapFunctionality mapFunctionality = MapResource.Functionalities.Find(name) as MapFunctionality;
			
			return mapFunctionality;
		}

		private string key
		{
			get
			{
				string appCacheKey = this.GetType().ToString() + ":" + this.Name;
				return appCacheKey;
			} 
		}

		public MapResourceBase MapResource
		{
			get 
			{
				return resource as MapResourceBase;
			}
		}
		#endregion Helpers
		
	}

	/// <summary>
	/// Integration class for the Map Table Of Contents feature of ArcGISServer. 
	/// </summary>
	[Serializable]
	public class ImageMapTocFunctionality : IMapTocFunctionality, IGISFunctionality
  {
		#region Constructor
		/// <summary>
		/// Constructs a ImageMapTocFunctionality.
		/// </summary>
		public ImageMapTocFunctionality()
		{

		}
		/// <summary>
		/// Constructs a ImageMapTocFunctionality.
		/// </summary>
		/// <param name="name">The name of the ImageMapTocFunctionality.</param>
		/// <param name="resource">The parent MapResource.</param>
		public ImageMapTocFunctionality(string name, ImageResourceBase resource)
		{
			this.name = name;
			this.resource = resource;
			// Both fields hold the same object. The Resource setter updates both, and
			// GetMapContents reads mapResource.
			this.mapResource = resource;
		}
		#endregion
		#region IMapTocFunctionality
		
		/// <summary>
		/// Not Supported
		/// </summary>
		/// <param name="mapFunctionalityName"></param>
		/// <param name="layerID"></param>
		/// <param name="visible"></param>
		public void SetLayerVisibility(string mapFunctionalityName, object layerID, bool visible)
		{
			// Callers are expected to check Supports first, which reports this operation as
			// unavailable.
			throw new System.NotSupportedException();
		}
		
		/// <summary>
		/// Gets the map contents for the resource. 
		/// </summary>
		/// <returns>A <see cref="TocDataFrame"> TocDataFrame</see>[TocDataFrame] representing the map contents for a resource.</returns>
		/// <param name="format">Image format</param>
		/// <param name="useMimeData"></param>
		/// <param name="mapFunctionalityName"></param>
		/// <param name="showAllDataFrames"></param>
		public TocDataFrame[] GetMapContents(string mapFunctionalityName, WebImageFormat format, bool useMimeData, bool showAllDataFrames)
		{
			#region TOC Construction

			// The frame is named after the resource and is returned even when no layer is added to
			// it.
			TocDataFrame[] toc = new TocDataFrame[] {new TocDataFrame(resource.Name)};

			HttpContext context;
			try
			{
				context = HttpContext.Current;
				if(context != null)
				{
					object session = context.Session;
				}

			} 
			catch 
			{
			}

			ESRI.ArcGIS.ADF.ArcGISServer.GeoImageDescription geoImageDescription = mapResource.ImageResourceDefinition.GetGeoImageDescription(
				null, 0, 0);

			// Figure out how many "indices" this image has
			int[] bandIndices = geoImageDescription.BandIDs;
			// One band gives a gray-scale entry and three or more give red, green and blue from
			// the first three bands. Zero or two bands return the empty frame.
			if(bandIndices.Length != 1 && bandIndices.Length < 3)
			{
				// Nothing to show, so return.
				return toc;
			}

			// Create the layer
			TocLayer layer = new TocLayer();
			layer.AllowVisibilityChange = false;
			layer.MaximumScale = Double.NaN;
			layer.MinimumScale = Double.NaN;
			layer.Visible = true;

			string[] bandNames = new string[bandIndices.Length];
			for(int i=0; i < bandIndices.Length; i++)
			{
				bandNames[i] = ImageResourceBase.BandNameFromID(bandIndices[i]);
			}

			// Sized to the band count, but at most three entries are filled. With more bands the
			// extra entries stay null and are never shown.
			CartoImage[] swatches= new CartoImage[bandIndices.Length];
			System.Web.UI.Page page = null;

			// Web resource URLs need a Page. Without one, for example in a handler, the swatches
			// are embedded as PNG bytes instead.
			if (System.Web.HttpContext.Current != null)
				if (System.Web.HttpContext.Current.Handler is System.Web.UI.Page)
					page = System.Web.HttpContext.Current.Handler as System.Web.UI.Page;

			if(bandIndices.Length == 1)
			{
				// GrayScale
				swatches[0] = getImage("grayScaleSwatch", page);
			}
			else
			{
				// Red, Green, Blue
				swatches[0] = getImage("redSwatch", page);
				swatches[1] = getImage("greenSwatch", page);
				swatches[2] = getImage("blueSwatch", page);
			}

			// Create the SymbolGroup.
			TocSymbolGroup tocSymbolGroup = new TocSymbolGroup();
			layer.AddTocSymbolGroup(tocSymbolGroup);
			// Add Items
			if(bandIndices.Length == 1)
			{
				// Gray Scale
				layer.LayerName = layer.Name = layer.ID = bandNames[0];

				// A symbol is added only when its swatch exists, so the group can end up with
				// fewer entries than bands.
				if(swatches[0] != null)
				{
					TocSymbol tocSymbol = new TocSymbol(bandNames[0], bandNames[0], swatches[0]);
					tocSymbolGroup.Add(tocSymbol);
				}
			}
			else
			{
				// RGB
				layer.LayerName = layer.Name = layer.ID = ResourceUtility.GetResourceString("RGB");

				if(swatches[0] != null)
				{
					// The label is the localized prefix, two spaces, then the band name: "<Red:>
					// <band name>".
					string red = string.Format("{0}  {1}", ResourceUtility.GetResourceString("Red:"), bandNames[0]);
					TocSymbol tocSymbol = new TocSymbol(red, red, swatches[0]);
					tocSymbolGroup.Add(tocSymbol);
				}

				if(swatches[1] != null)
				{
					string green = string.Format("{0}  {1}", ResourceUtility.GetResourceString("Green:"), bandNames[1]);
					TocSymbol tocSymbol = new TocSymbol(green, green, swatches[1]);
					tocSymbolGroup.Add(tocSymbol);
				}

				if(swatches[2] != null)
				{
					string blue = string.Format("{0}  {1}", ResourceUtility.GetResourceString("Blue:"), bandNames[2]);
					TocSymbol tocSymbol = new TocSymbol(blue, blue, swatches[2]);
					tocSymbolGroup.Add(tocSymbol);
				}
			}
			
			toc[0].Add(layer);

			#endregion
			
			return toc;
		}

		/// <summary>
		/// With a page, returns a web resource URL. Without one, returns the PNG bytes. Both paths
		/// need the image embedded as
		/// "ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Resources.&lt;imageName&gt;.png", for
		/// example "...Resources.redSwatch.png".
		/// </summary>
		private static CartoImage getImage(string imageName, System.Web.UI.Page page)
		{
			CartoImage cartoImage;
			string resourceName =
				string.Format("ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Resources.{0}.png", imageName);
          
			if (page != null)
			{
				// GetWebResourceUrl resolves the resource in this type's assembly, so
				// ImageMapFunctionality must live in the assembly that embeds the swatches.
				System.Type sourceType = typeof(ImageMapFunctionality);
				string url = page.ClientScript.GetWebResourceUrl(sourceType, resourceName);
				cartoImage = new CartoImage(url);
				return cartoImage;
			}

			using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				byte[] pngbytes = new byte[stream.Length];
				int len = Convert.ToInt32(stream.Length); //Convert.ToInt32, safe due to file size limitations...
				stream.Read(pngbytes, 0, len);

				MimeData md = new MimeData(pngbytes, System.Drawing.Imaging.ImageFormat.Png);
				cartoImage = new CartoImage(md);
				stream.Close();
				return cartoImage;
			}
		}

		#endregion IMapTocFunctionality
		private IGISResource resource;
		private bool initialized = false;
		private ImageResourceBase mapResource;
		[NonSerialized]
		private System.Web.UI.WebControls.WebControl _webControl;
		private string name = string.Empty;
		#region IGISFunctionality Members

		/// <summary>
		/// The webcontrol representation of this functionality
		/// </summary>
		[XmlIgnore]
		public System.Web.UI.WebControls.WebControl WebControl
		{
			get { return _webControl; }
			set { _webControl = value;}
		}

		/// <summary>
		/// The name of this functionality.
		/// </summary>
		public string Name
		{
			get { return name;}
			set { name = value;}
		}

		/// <summary>
		/// Returns reference to map resource for which this functionality is defined.
		/// <para4>
		/// When your MapResource creates new functionality objects of this type,
		/// this property should always be set to the MapResource creating
		/// this functionality object.
		/// </para4>
		/// </summary>
		[XmlIgnore]
		public IGISResource Resource
		{
			get { return resource;}
			set { resource = value; mapResource = value as ImageResourceBase;}
		}

		/// <summary>
		/// An indication if the functionality has been initialized.
		/// </summary>
		public bool Initialized
		{
			get { return initialized;}
		}

		/// <summary>
		/// Perform State Load of the map TOC functionality.
		/// </summary>
		public void LoadState() 
		{
		}

		/// <summary>
		/// Perform Initialization of the image TOC functionality.
		/// </summary>
		public void Initialize()
		{
			initialized = true;
		}

		/// <summary>
		/// Perform State Save. This routine is responsible for storing the
		/// results the calculations related to the resource that
		/// may have been performed in the initialize stage.
		/// </summary>
		public void SaveState()
		{
		}

		/// <summary>
		/// Perform any clean-up logic here
		/// </summary>
		/// <remarks>For example, you may want to perform cleanup logic on session-level functionality objects
		/// that are being stored in static memory somewhere.	
		/// </remarks>
		public void Dispose()
		{
			initialized = false;
		}

		/// <summary>
		/// Return true/false depending upon if the implementation
		/// supports a named operation.
		/// <para4>
		/// This member function can be called at any
		/// time to determine if the operation you need
		/// is supported or not. If not, you can 
		/// take alternate action or at a minimum
		/// make sure you don't call that member function.
		/// </para4>
		/// </summary>
		/// <param name="operation">name of the operation to check.</param>
		/// <returns></returns>
		public bool Supports(string operation)
		{
			// The comparison is exact and case-sensitive. Any other name, including differently
			// cased ones, is reported as supported.
			if(operation == "SetLayerVisibility")
				return false;

			return true;
		}

		#endregion
	}
}
