/*
 * Wraps a WMS data source for a map resource: it parses a data source string and its query-style
 * options, keeps image, background and transparency settings, and forwards map, feature-info,
 * extent and layer requests to a WmsConnection. Most request methods first call GetCapabilities on
 * the connection when it is not Initialized, and continue only if that returns true, so the
 * service description is loaded on first use. The output image format is chosen on each request by
 * matching the requested format against those the GetMap node advertises. WmsServiceInfoTreeNode
 * is a serializable tree node carrying service metadata and contact strings.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
	/// <summary>
	/// Summary description for WmsServiceInfoTreeNode.
	/// </summary>
	[Serializable]
	internal class WmsServiceInfoTreeNode : System.Windows.Forms.TreeNode, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Service-level metadata, each starting as an empty string rather than null.
		/// </summary>
		public string Title = string.Empty;
		public string Abstract = string.Empty;
		public string KeywordList = string.Empty;
		public string OnlineResource = string.Empty;
		public string LayerLimit = string.Empty;
		public string MaxWidth = string.Empty;
		public string MaxHeight = string.Empty;

		/// <summary>
		/// Contact details for the service, stored as plain strings with no parsing or validation.
		/// </summary>
		public string Person = string.Empty;
		public string Organization = string.Empty;
		public string Position = string.Empty;
		public string AddressType = string.Empty;
		public string Address = string.Empty;
		public string City = string.Empty;
		public string StateOrProvince = string.Empty;
		public string PostCode = string.Empty;
		public string Country = string.Empty;
		public string Telephone = string.Empty;
		public string Fax = string.Empty;
		public string EMailAddress = string.Empty;

		public string Fees = string.Empty;
		public string AccessContraints = string.Empty;

		/// <summary>
		/// Leaves every field at its empty-string default.
		/// </summary>
		public WmsServiceInfoTreeNode()
		{
		}
		//  Deserialize the WmsServiceInfoTreeNode object.
		public WmsServiceInfoTreeNode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base (info, context)
		{
			// Runs after the base TreeNode restores its own state from the same info.
			if (info == null)
			{
				throw new ArgumentNullException("info");
			}

			// Each key must match the one GetObjectData writes; GetValue throws a
			// SerializationException when a key is absent from the stream.
			Title = (string)info.GetValue("Title", typeof(string));
			Abstract = (string)info.GetValue("Abstract", typeof(string));
			KeywordList = (string)info.GetValue("KeywordList", typeof(string));
			OnlineResource = (string)info.GetValue("OnlineResource", typeof(string));
			LayerLimit = (string)info.GetValue("LayerLimit", typeof(string));
			MaxHeight = (string)info.GetValue("MaxHeight", typeof(string));
			
			Person = (string)info.GetValue("Person", typeof(string));
			Organization = (string)info.GetValue("Organization", typeof(string));
			Position = (string)info.GetValue("Position", typeof(string));
			AddressType = (string)info.GetValue("AddressType", typeof(string));
			Address = (string)info.GetValue("Address", typeof(string));
			City = (string)info.GetValue("City", typeof(string));
			StateOrProvince = (string)info.GetValue("StateOrProvince", typeof(string));
			PostCode = (string)info.GetValue("PostCode", typeof(string));
			Country = (string)info.GetValue("Country", typeof(string));
			Telephone = (string)info.GetValue("Telephone", typeof(string));
			Fax = (string)info.GetValue("Fax", typeof(string));
			EMailAddress = (string)info.GetValue("EMailAddress", typeof(string));
	
			Fees = (string)info.GetValue("Fees", typeof(string));
			AccessContraints = (string)info.GetValue("AccessContraints", typeof(string));
		}

		//  Implement this method to serialize data. The method is called 
		//  on serialization.
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)] 
		public virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if (info == null)
			{
				throw new ArgumentNullException("info");
			}

			// Keys here and in the deserializing constructor must stay identical, or stored data
			// can no longer be read back.
			info.AddValue("Title", Title);
			info.AddValue("Abstract", Abstract);
			info.AddValue("KeywordList", KeywordList);
			info.AddValue("OnlineResource", OnlineResource);
			info.AddValue("LayerLimit", LayerLimit);
			info.AddValue("MaxHeight", MaxHeight);

			info.AddValue("Person", Person);
			info.AddValue("Organization", Organization);
			info.AddValue("Position", Position);
			info.AddValue("AddressType", AddressType);
			info.AddValue("Address", Address);
			info.AddValue("City", City);
			info.AddValue("StateOrProvince", StateOrProvince);
			info.AddValue("PostCode", PostCode);
			info.AddValue("Country", Country);
			info.AddValue("Telephone", Telephone);
			info.AddValue("Fax", Fax);
			info.AddValue("EMailAddress", EMailAddress);
	
			info.AddValue("Fees", Fees);
			info.AddValue("AccessContraints", AccessContraints);
		}
	}

	/// <summary>
	/// Holds one WMS resource's settings and delegates all service traffic to its WmsConnection.
	/// </summary>
	[Serializable]
	internal class OGCWMSMap 
	{
		/// <summary>
		/// Sent in requests as "TRUE" or "FALSE" through ToString().ToUpper().
		/// </summary>
		bool transparent = false;

		private string DataSourceDefinition = string.Empty;
		/// <summary>
		/// Owns the capabilities state; every layer query and map request passes through it.
		/// </summary>
		private WmsConnection WmsServiceConnection = new WmsConnection();
		private ArrayList OGCWMSMapVisible = new ArrayList();
		private string mapLayerNames = string.Empty;

		private string resourceDefinition = string.Empty;

		/// <summary>
		/// Its ImageFormat drives the format negotiation in ConvertToWMSImageType.
		/// </summary>
		private ImageDescriptor MapImageDescription = new ImageDescriptor(ImageFormat.JPG, 600, 300);
		/// <summary>
		/// Overwritten on every map or feature request with the negotiated format.
		/// </summary>
		private string MapOutputImageType = "image/gif";

		private string websiteUrl = "http://localhost/";
		private string websiteDir = @"c:\inetpub\wwwroot\";
		private string websiteId = string.Empty;
		private string virtualDirectory = string.Empty;

		private System.Drawing.Color backgroundColor = System.Drawing.Color.White;

		public OGCWMSMap()
		{}

		/// <summary>
		/// Trims the data source and drops a single trailing '&amp;', so "svc?a=1&amp;" becomes
		/// "svc?a=1"; MapLayers is then parsed as '&amp;'-separated key=value pairs.
		/// </summary>
		public OGCWMSMap(string DataSource, string MapLayers)
		{
			DataSourceDefinition = DataSource.Trim();
			if (DataSourceDefinition.EndsWith("&"))
			{
				DataSourceDefinition = DataSourceDefinition.Remove(DataSourceDefinition.Length-1);
			}

			if (!string.IsNullOrEmpty(MapLayers))
			{
				this.GetProperties(MapLayers);
			}
		}

		/// <summary>
		/// Parses the part after '?' as options; for "svc?layers=roads" q is 3 and GetProperties
		/// receives "layers=roads". The q checks skip a leading '?' or one with nothing after it.
		/// </summary>
		public OGCWMSMap(string DataSource)
		{
			DataSourceDefinition = DataSource.Trim();
			if (DataSourceDefinition.EndsWith("&"))
			{
				DataSourceDefinition = DataSourceDefinition.Remove(DataSourceDefinition.Length-1);
			}

			int q = DataSource.IndexOf("?");
			if (q > 0 && q < DataSource.Length-1)
			{
				GetProperties(DataSource.Substring(q+1));
			}

			// Pushes the parsed layer names to the connection again after parsing.
			if (!string.IsNullOrEmpty(MapLayerNames))
			{
				WmsServiceConnection.ServiceLayers = MapLayerNames;
			}
		}

		public string ResourceDefinition
		{
			set
			{
				// Re-parses only when the value changes, so assigning the same definition again
				// does not re-run GetProperties and any GetCapabilities call it triggers.
				if (!resourceDefinition.Equals(value))
				{
					resourceDefinition = value;
					this.GetProperties(resourceDefinition);
				}
			}

			get{return resourceDefinition;}
		}

		public string ResourceIdentity
		{
			set
			{
				WmsServiceConnection.ResourceIdentity = value;
			}
		}

		/// <summary>
		/// Setting a new value forwards it to the connection as the service layer list; an
		/// unchanged value does nothing.
		/// </summary>
		public string MapLayerNames
		{
			set
			{
				if (!mapLayerNames.Equals(value))
				{
					mapLayerNames = value;
					WmsServiceConnection.ServiceLayers = mapLayerNames;
				}
			}
			get{return mapLayerNames;}
		}

		public ImageDescriptor ImageDescription
		{
			set{ MapImageDescription = value;}
			get{	return MapImageDescription;}
		}
		
		public System.Drawing.Color BackgroundColor
		{
			set{ backgroundColor = value;}
			get{	return backgroundColor;}
		}

		public bool Transparent
		{
			set{ transparent = value; }
			get{	return transparent; }
		}

		/// <summary>
		/// A changed value makes the connection reload capabilities so its initial layer selection
		/// is rebuilt; the same value does nothing.
		/// </summary>
		public int MaxInitialSelectedLayers
		{
			set
			{
				if (value != WmsServiceConnection.MaxInitialSelectedLayers)
				{
					WmsServiceConnection.MaxInitialSelectedLayers = value;
					WmsServiceConnection.GetCapabilities(DataSourceDefinition);
				}
			}
			get{	return WmsServiceConnection.MaxInitialSelectedLayers; }
		}
	
		public bool DisplayErrorAsImage
		{
			set{ WmsServiceConnection.DisplayErrorAsImage = value;}
			get{	return WmsServiceConnection.DisplayErrorAsImage; }
		}

		/// <summary>
		/// Like MaxInitialSelectedLayers, a change triggers a fresh GetCapabilities; equal values
		/// skip the reload.
		/// </summary>
		public bool ShowOnlyLayerSubsetInTOC
		{
			set
			{
				if (value != WmsServiceConnection.ShowOnlyLayerSubsetInTOC)
				{
					WmsServiceConnection.ShowOnlyLayerSubsetInTOC = value;
					WmsServiceConnection.GetCapabilities(DataSourceDefinition);
				}
			}
			get{return WmsServiceConnection.ShowOnlyLayerSubsetInTOC;}
		}

		public string WebsiteURL
		{
			set 
			{
				// Keeps everything up to and including the last '/', so "a/b/page.aspx" becomes
				// "a/b/"; with no '/' at all the result is empty.
				int i = value.LastIndexOf('/')+1;
				websiteUrl = value.Substring(0,i);
			}
			get
			{
				return websiteUrl;
			}
		}
		
		public string WebsiteDIR
		{
			set 
			{
				websiteDir = value;
			}
			get
			{
				return websiteDir;
			}
		}
		
		public string WebsiteID
		{
			set 
			{
				websiteId = value;
			}
			get
			{
				return websiteId;
			}
		}

		public string VirtualDirectory
		{
			set
			{
				virtualDirectory = value;
				// Drops the first two characters after a leading '~' and turns slashes into
				// backslashes, so "~/app/sub" becomes "app\sub".
				if (value.StartsWith("~")) 
				{
					virtualDirectory = value.Substring(2);
				}
				virtualDirectory = virtualDirectory.Replace("/", @"\");
			}
			get { return virtualDirectory; }
		}

		/// <summary>
		/// Returns false without loading capabilities when the connection is not yet initialized.
		/// </summary>
		public bool IsLayerVisible(int layerId)
		{
			bool brtn = false;
			if (WmsServiceConnection.Initialized) 
			{
				brtn = WmsServiceConnection.IsLayerVisible(layerId);
			}

			return brtn;
		}

		public void SetLayerVisible(int layerId, bool layerVisible)
		{
			// Ignored when the connection is not initialized, so visibility set before the first
			// capabilities load is lost.
			if (WmsServiceConnection.Initialized) 
			{
				WmsServiceConnection.SetLayerVisible(layerId,layerVisible);
			}
		}

		/// <summary>
		/// Delegates straight to GetWMSMap.
		/// </summary>
		public MimeData GetMapMime(Envelope MapEnvelope)
		{
			MimeData mimeReturn;

			mimeReturn = GetWMSMap(MapEnvelope);
			
			return mimeReturn;
		}

		/// <summary>
		/// Returns null when capabilities cannot be loaded; otherwise passes the negotiated format,
		/// "TRUE"/"FALSE" transparency and an RRGGBB background color.
		/// </summary>
		public DataTable[] GetFeatureInfo(ESRI.ArcGIS.ADF.Web.Geometry.Envelope MapEnvelope, System.Drawing.Point ScreenPoint, int FeatureCount) 
		{
			bool RtnValid = true;
			DataTable[] tables = null;
		
			if (!WmsServiceConnection.Initialized) 
			{			
				RtnValid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}

			if (RtnValid)
			{
				WmsTreeNode MapLayer = WmsServiceConnection.GetWmsGetMapTreeNode();
				MapOutputImageType = ConvertToWMSImageType(MapImageDescription.ImageFormat, ref MapLayer);

				tables = WmsServiceConnection.GetFeatureInfo(MapEnvelope, ImageDescription, ScreenPoint, 
					FeatureCount, MapOutputImageType, Transparent.ToString().ToUpper(), this.ColorToHexString(BackgroundColor));
			}

			return tables;
		}

		/// <summary>
		/// Same flow as GetFeatureInfo but asks the connection for the fields of one layer.
		/// </summary>
		public DataTable GetFeatureFields(ESRI.ArcGIS.ADF.Web.Geometry.Envelope MapEnvelope, System.Drawing.Point ScreenPoint, string LayerID, int FeatureCount)
		{
			bool RtnValid = true;
			DataTable rtnTable = null;

			StringBuilder Message = new StringBuilder();
			if (!WmsServiceConnection.Initialized) 
			{			
				RtnValid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}

			if (RtnValid)
			{
				WmsTreeNode MapLayer = WmsServiceConnection.GetWmsGetMapTreeNode();
				MapOutputImageType = ConvertToWMSImageType(MapImageDescription.ImageFormat, ref MapLayer);
				rtnTable = WmsServiceConnection.GetFeatureFields(MapEnvelope, ImageDescription, ScreenPoint, LayerID, FeatureCount, 
					MapOutputImageType, Transparent.ToString().ToUpper(), this.ColorToHexString(BackgroundColor));
			}
			
			return rtnTable;
		}

		/// <summary>
		/// Derives the service's full extent and spatial reference from the capabilities tree,
		/// preferring a CRS bounding box, then an SRS bounding box, then the lat/lon box.
		/// </summary>
		public ESRI.ArcGIS.ADF.Web.Geometry.Envelope GetFullExtent()
		{
			bool RtnValid = true;
			bool fourFour = false;

			Envelope enviReturn = null;
			
			// Starts as EPSG:4326 and is replaced by the first system the layer lists.
			string DefaultCS = "EPSG:4326";

			// Splits on both comma and space, so "EPSG:4326, CRS:84" and "EPSG:4326 CRS:84" both
			// yield the two codes; an empty entry between the comma and space never matches the
			// tests below.
			string splitstr = ", ";
			char[] splitChr = splitstr.ToCharArray(0,splitstr.Length);

			CultureInfo provider = CultureInfo.InvariantCulture;
			NumberFormatInfo nbrFormat = provider.NumberFormat;

			if (!WmsServiceConnection.Initialized) 
			{			
				RtnValid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}

			// A capabilities failure returns null, unlike the whole-world extent used when the
			// layer has no lat/lon box.
			if (!RtnValid)
				return null;
			
			enviReturn = new Envelope();

			string[] WmsCS = null;
			// When the root node has no lat/lon box and has more than one child, the child at
			// index 1 is used instead.
			WmsTreeNode MapLayer = WmsServiceConnection.GetWmsTreeNode();
			if (string.IsNullOrEmpty(MapLayer.LatLonBoundingBoxMinX) && MapLayer.Nodes.Count > 1)
			{
				MapLayer = (WmsTreeNode)MapLayer.Nodes[1];
			}
			// The lat/lon box fills the envelope first; the bounding-box branches below may
			// overwrite these values.
			if (MapLayer.LatLonBoundingBoxMinX.Length > 0)
			{
				enviReturn.XMin = Convert.ToDouble(MapLayer.LatLonBoundingBoxMinX, nbrFormat);
				enviReturn.YMin = Convert.ToDouble(MapLayer.LatLonBoundingBoxMinY, nbrFormat);
				enviReturn.XMax = Convert.ToDouble(MapLayer.LatLonBoundingBoxMaxX, nbrFormat);
				enviReturn.YMax = Convert.ToDouble(MapLayer.LatLonBoundingBoxMaxY, nbrFormat);

				if (MapLayer.SRS.Length > 0)
				{
					WmsCS = MapLayer.SRS.Split(splitChr);
				}

				// CRS is assigned after SRS, so when both are present the CRS list wins.
				if (MapLayer.CRS.Length > 0)
				{
					WmsCS = MapLayer.CRS.Split(splitChr);
				}

				if (WmsCS != null && WmsCS.Length > 0)
				{
					// The first listed system becomes the default, but CRS:84 anywhere in the list
					// overrides it; for ["EPSG:26915","CRS:84"] DefaultCS ends as "CRS:84".
					DefaultCS = WmsCS[0];
					for (int i=0; i<WmsCS.Length; i++) 
					{
						if (WmsCS[i].Equals("CRS:84")) 
						{
							DefaultCS = WmsCS[i];
						}

						if (WmsCS[i].Equals("EPSG:4326")) 
						{
							fourFour = true;
						}
					}

					// Placeholder systems containing "NONE", or CRS:1, fall back to EPSG:4326.
					if (DefaultCS.ToUpper().IndexOf("NONE") >= 0 || DefaultCS.Equals("CRS:1")) 
					{
						DefaultCS = "EPSG:4326";
					}
				}

				// Takes coordinates from the CRS bounding box and the numeric code after the
				// colon: "EPSG:32633" gives ipos 5 and code 32633. With no colon, ipos is 0 and
				// the whole string is parsed; a non-numeric code falls back to 4326.
				if (MapLayer.BoundingBoxCRS.Length > 0)
				{
					enviReturn.XMin = Convert.ToDouble(MapLayer.BoundingBoxMinX, nbrFormat);
					enviReturn.YMin = Convert.ToDouble(MapLayer.BoundingBoxMinY, nbrFormat);
					enviReturn.XMax = Convert.ToDouble(MapLayer.BoundingBoxMaxX, nbrFormat);
					enviReturn.YMax = Convert.ToDouble(MapLayer.BoundingBoxMaxY, nbrFormat);
					
					DefaultCS = MapLayer.BoundingBoxCRS;

					string EPSG = "4326";
					int EPSGv = 4326;
					int ipos = MapLayer.BoundingBoxCRS.IndexOf(":")+1;
					EPSG = MapLayer.BoundingBoxCRS.Substring(ipos);
					if (EPSG.Length <= 0 || EPSG.ToUpper().Equals("NONE") || EPSG.ToLower().Equals("1")) EPSG = "4326";
					if (int.TryParse(EPSG, NumberStyles.Integer, nbrFormat, out EPSGv)) 
					{
						enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(EPSGv);
					} 
					else 
					{
						enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(4326);
					}
				} 
				else if (MapLayer.BoundingBoxSRS.Length > 0) 
				{
					if (!string.IsNullOrEmpty("WMSLayer.BoundingBoxMinX"))
					{
						enviReturn.XMin = Convert.ToDouble(MapLayer.BoundingBoxMinX, nbrFormat);
						enviReturn.YMin = Convert.ToDouble(MapLayer.BoundingBoxMinY, nbrFormat);
						enviReturn.XMax = Convert.ToDouble(MapLayer.BoundingBoxMaxX, nbrFormat);
						enviReturn.YMax = Convert.ToDouble(MapLayer.BoundingBoxMaxY, nbrFormat);
					}

					DefaultCS = MapLayer.BoundingBoxSRS;

					int i = MapLayer.BoundingBoxSRS.IndexOf(":");
					i = i + 1;
					string EPSG = "4326";
					EPSG = MapLayer.BoundingBoxSRS.Substring(i);
					if (EPSG.Length <= 0 || EPSG.ToUpper().Equals("NONE") || EPSG.ToLower().Equals("1")) EPSG = "4326";
					int EPSGv = 4326;
					if (int.TryParse(EPSG, NumberStyles.Integer, nbrFormat, out EPSGv)) 
					{
						enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(EPSGv);
					} 
					else 
					{
                        enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(4326);
					}
				} 
				else 
				{
					enviReturn.XMin = Convert.ToDouble(MapLayer.LatLonBoundingBoxMinX, nbrFormat);
					enviReturn.YMin = Convert.ToDouble(MapLayer.LatLonBoundingBoxMinY, nbrFormat);
					enviReturn.XMax = Convert.ToDouble(MapLayer.LatLonBoundingBoxMaxX, nbrFormat);
					enviReturn.YMax = Convert.ToDouble(MapLayer.LatLonBoundingBoxMaxY, nbrFormat);

					if (fourFour)
					{
						enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(4326);
					} 
					else if (WmsCS != null && WmsCS.Length > 0)
					{
						enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(WmsCS[0].Substring(WmsCS[0].IndexOf(":")+1));
					}
				}

				// Fills in a spatial reference from DefaultCS when no branch set one, with the
				// same colon and 4326 fallback rules.
				if (enviReturn.SpatialReference == null && !string.IsNullOrEmpty(DefaultCS))
				{
					int isrs = DefaultCS.IndexOf(":");
					isrs = isrs + 1;
					string EPSG = "4326";
					EPSG = DefaultCS.Substring(isrs);
					if (EPSG.Length <= 0 || EPSG.ToUpper().Equals("NONE") || EPSG.ToLower().Equals("1")) EPSG = "4326";
					int EPSGv = 4326;
					if (int.TryParse(EPSG, NumberStyles.Integer, nbrFormat, out EPSGv)) 
					{
                        enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(EPSGv);
					} 
					else 
					{
                        enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(4326);
					}
				}

				// For WMS 1.3 and later, systems the connection reports as axis-switched have X
				// and Y swapped. The clone is needed because the fields are overwritten in place:
				// XMin 10, YMin 50 becomes XMin 50, YMin 10.
				if (MapLayer.WmsVersionNumber >= 1.3)
				{
					if (WmsServiceConnection.SwitchAxis(DefaultCS))
					{
						Envelope enviTemp = (Envelope)enviReturn.Clone();
						enviReturn.XMin = enviTemp.YMin;
						enviReturn.YMin = enviTemp.XMin;
						enviReturn.XMax = enviTemp.YMax;
						enviReturn.YMax = enviTemp.XMax;
					}
				}
			} 
			else 
			{
				// Without a lat/lon box the whole world in degrees is returned.
				enviReturn.XMin = -180;
				enviReturn.YMin = -90;
				enviReturn.XMax = 180;
				enviReturn.YMax = 90;
				enviReturn.SpatialReference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(4326);
			}

			return enviReturn;
		}

		/// <summary>
		/// Returns the root of the capabilities layer tree, or null if capabilities cannot be
		/// loaded.
		/// </summary>
		public WmsTreeNode GetLayers()
		{
			bool RtnValid = true;

			if (!WmsServiceConnection.Initialized) 
			{			
				RtnValid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}

			if (RtnValid)
			{
				return WmsServiceConnection.GetWmsTreeNode();
			}

			return null;
		}

		/// <summary>
		/// The connection fills the caller's lists; both must be non-null because Count is read
		/// even when loading capabilities fails.
		/// </summary>
		public int GetVisibleLayers(ref ArrayList VisibleLayerIDs, ref ArrayList VisibleLayerNames)
		{
			bool RtnValid = true;

			if (!WmsServiceConnection.Initialized) 
			{			
				RtnValid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}

			if (RtnValid)
			{
				WmsServiceConnection.GetVisibleLayers(ref VisibleLayerIDs, ref VisibleLayerNames);
			}

			return VisibleLayerIDs.Count;
		}

		/// <summary>
		/// The two out arrays are parallel and stay null when no layer is queryable; the return
		/// value is their length or zero.
		/// </summary>
		public int GetQueryableLayers(out string[] layerIDs, out string[] layerNames)
		{
			bool RtnValid = true;

			layerIDs = null;
			layerNames = null;

			ArrayList QueryableLayerIDs = new ArrayList();
			ArrayList QueryableLayerNames = new ArrayList();

			if (!WmsServiceConnection.Initialized) 
			{			
				RtnValid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}

			if (RtnValid)
			{
				WmsServiceConnection.GetQueryableLayers(ref QueryableLayerIDs, ref QueryableLayerNames);
				if (QueryableLayerIDs.Count > 0) 
				{
					layerIDs = new string[QueryableLayerIDs.Count];
					layerNames = new string[QueryableLayerIDs.Count];
					for (int i = 0; i < QueryableLayerIDs.Count; i++) 
					{
						layerIDs[i] = Convert.ToString(QueryableLayerIDs[i]);
						layerNames[i] = Convert.ToString(QueryableLayerNames[i]);
					}
				}
			}

			return QueryableLayerIDs.Count;
		}

		/// <summary>
		/// Copies the connection's lists in reverse order, so entries [a, b, c] come back as [c, b,
		/// a]; both arrays stay null when there are none.
		/// </summary>
		public int GetChildLayers(out string[] layerIDs, out string[] layerNames)
		{
			bool RtnValid = true;

			layerIDs = null;
			layerNames = null;

			ArrayList LayerIDs = new ArrayList();
			ArrayList LayerNames = new ArrayList();

			if (!WmsServiceConnection.Initialized) 
			{			
				RtnValid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}

			if (RtnValid)
			{
				WmsServiceConnection.GetChildLayers(ref LayerIDs, ref LayerNames);
				if (LayerIDs.Count > 0) 
				{
					int j = 0;
					layerIDs = new string[LayerIDs.Count];
					layerNames = new string[LayerIDs.Count];
					for (int i = (LayerIDs.Count-1); i >= 0; i--) 
					{
						layerIDs[j] = Convert.ToString(LayerIDs[i]);
						layerNames[j] = Convert.ToString(LayerNames[i]);
						j++;
					}
				}
			}

			return LayerIDs.Count;
		}

		/// <summary>
		/// Splits on '&amp;' and then '='; pieces without '=' and unknown keys are skipped, keys
		/// are trimmed and case-insensitive, and only the text between the first and second '=' is
		/// taken as the value.
		/// </summary>
		private void GetProperties (string wmsProperties)
		{
			if (string.IsNullOrEmpty(wmsProperties)) 
				return;

			wmsProperties = wmsProperties.Trim();
			string[] sProperties = wmsProperties.Split('&');
			string[] keyValuePair = null;
			foreach (string s in sProperties) 
			{
				keyValuePair = s.Split('=');
				if (keyValuePair.Length > 1) 
				{
					switch (keyValuePair[0].ToLower().Trim())
					{
						case "layers":
						case "layersubset":
							this.MapLayerNames = keyValuePair[1];
							break;
						// Convert.ToBoolean accepts only "true" or "false" in any case and throws
						// FormatException otherwise; the setter may reload capabilities.
						case "showonlylayersubsetintoc":
							this.ShowOnlyLayerSubsetInTOC = Convert.ToBoolean(keyValuePair[1].Trim());
							break;
					}
				}
			}
		}

		/// <summary>
		/// Returns null when capabilities cannot be loaded; otherwise requests the image with the
		/// negotiated format, transparency and background color.
		/// </summary>
		private ArcGIS.ADF.Web.MimeData GetWMSMap(Envelope MapEnvelope) 
		{
			ArcGIS.ADF.Web.MimeData mdReturn = null;
			bool RtnValid = true;

			StringBuilder Message = new StringBuilder();

			if (!WmsServiceConnection.Initialized) 
			{			
				RtnValid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}

			if (RtnValid)
			{
				WmsTreeNode MapLayer = WmsServiceConnection.GetWmsGetMapTreeNode();
				MapOutputImageType = ConvertToWMSImageType(MapImageDescription.ImageFormat, ref MapLayer);

				mdReturn = WmsServiceConnection.GetWMSMap(MapEnvelope, ImageDescription, MapOutputImageType, Transparent.ToString().ToUpper(), ColorToHexString(BackgroundColor));
			}

			return mdReturn;
		}
	
		/// <summary>
		/// Matches the ADF format's extension, plus an alternate spelling (jpeg to jpg, tif to
		/// tiff, png8 to png), against the comma-separated GetMap formats. IndexOf must be above 0,
		/// which holds for MIME types such as "image/png"; with formats "image/gif,image/png" and
		/// PNG requested the result is "image/png".
		/// </summary>
		private string  ConvertToWMSImageType(ImageFormat esriImgFormat, ref WmsTreeNode MapLayer) 
		{
			string strWMSimageType = string.Empty;

			string MapImageType = ESRI.ArcGIS.ADF.Web.Converter.ExtensionFromImageFormat(esriImgFormat);
			
			string splitstr = ",";
			char[] charArray = splitstr.ToCharArray(0,splitstr.Length);
			string[] OGCWMSMapFormats = MapLayer.GetMapFormat.Split(charArray);

			string imgTypeNot = MapImageType;
			if (MapImageType.ToLower() == "jpeg") imgTypeNot = "jpg";
			if (MapImageType.ToLower() == "tif") imgTypeNot = "tiff";
			if (MapImageType.ToLower() == "png8") imgTypeNot = "png";
			for (int i=0; i<OGCWMSMapFormats.Length; i++) 
			{
				if (OGCWMSMapFormats[i].ToLower().IndexOf(MapImageType) > 0 || OGCWMSMapFormats[i].ToLower().IndexOf(imgTypeNot) > 0) 
				{
					strWMSimageType = OGCWMSMapFormats[i];
					break;
				}
			}

			// With no match, takes the first listed format containing gif, png, jpg/jpeg or tif,
			// and uses "image/gif" when none does.
			if (strWMSimageType.Length <= 0)
			{
				for (int i=0; i<OGCWMSMapFormats.Length; i++) 
				{
					if (OGCWMSMapFormats[i].ToLower().IndexOf("gif") > 0) strWMSimageType = OGCWMSMapFormats[i];
					if (OGCWMSMapFormats[i].ToLower().IndexOf("png") > 0) strWMSimageType = OGCWMSMapFormats[i];
					if (OGCWMSMapFormats[i].ToLower().IndexOf("jpg") > 0 || OGCWMSMapFormats[i].ToLower().IndexOf("jpeg") > 0) strWMSimageType = OGCWMSMapFormats[i];
					if (OGCWMSMapFormats[i].ToLower().IndexOf("tif") > 0) strWMSimageType = OGCWMSMapFormats[i];
					
					if (!string.IsNullOrEmpty(strWMSimageType))
						break;
				}

				if (string.IsNullOrEmpty(strWMSimageType))
				{
					strWMSimageType = "image/gif";
				}
			}

			return strWMSimageType;
		}

		/// <summary>
		/// The timeout is applied only before the first capabilities load; an initialized
		/// connection returns true without contacting the service.
		/// </summary>
		internal bool ValidateService(int validationTimeout)
		{
			bool valid = true;
			if (!WmsServiceConnection.Initialized) 
			{			
				WmsServiceConnection.ServiceTimeout = validationTimeout;
				valid = WmsServiceConnection.GetCapabilities(DataSourceDefinition);
			}
			return valid;
		}

		/// <summary>
		/// Parses numbers in exponent notation by splitting at the marker; any exception returns
		/// whatever dbl holds at that point, 0 when nothing was assigned.
		/// </summary>
		private double ConvertToDouble(string strValue)
		{
			double dbl = 0;

			if (string.IsNullOrEmpty(strValue))
			{
				return dbl;
			}

			CultureInfo provider = CultureInfo.InvariantCulture;
			NumberFormatInfo nbrFormat = provider.NumberFormat;

			try 
			{
				int ipos;
				ipos = strValue.ToLower().IndexOf("+e");
				if (ipos < 0) ipos = strValue.ToLower().IndexOf("e+");

				int ineg = strValue.ToLower().IndexOf("-e");
				if (ineg < 0) ineg = strValue.ToLower().IndexOf("e-");

				int isci = strValue.ToLower().IndexOf("e");
				int iCustStep = 2;

				string strPrefix = string.Empty;
				string strPower = string.Empty;
				double dblPrefix = 0;
				double dblPower = 0;

				// try simple conversion of full value through string
				if (ipos < 0 && ineg < 0 && isci < 0) 
				{
					if (double.TryParse(strValue, NumberStyles.Float, nbrFormat, out dbl)) 
					{
						return dbl;
					}
					else 
					{
						return 0;
					}
				}

				// try simple conversion of partial value through string
				if (ipos < 0 && ineg < 0 && isci >= 0) 
				{
					// A bare "e" uses a one-character marker: "2e5" gives prefix "2", power "5"
					// and 200000.
					ipos = isci;
					iCustStep = 1;
				}

				//Now, we try to parse
				if (ipos >= 0) 
				{
					if (ipos == 0) strValue = "1"+strValue;
					strPrefix = strValue.Substring(0, ipos);
					strPower = strValue.Substring(ipos + iCustStep);
					if (string.IsNullOrEmpty(strPrefix)) strPrefix = "1";
					if (string.IsNullOrEmpty(strPower)) strPower = "0";
					dblPrefix = Convert.ToDouble(strPrefix);
					dblPower = Convert.ToDouble(strPower);
					dbl = dblPrefix * Math.Pow(10,dblPower);
				}

				// The negative form negates the power: "1.5e-3" gives 1.5 × 10^-3 = 0.0015.
				if (ineg >= 0) 
				{
					if (ineg == 0) strValue = "1"+strValue;
					strPrefix = strValue.Substring(0, ineg);
					strPower = strValue.Substring(ineg + iCustStep);
					if (string.IsNullOrEmpty(strPrefix)) strPrefix = "1";
					if (string.IsNullOrEmpty(strPower)) strPower = "0";
					dblPrefix = Convert.ToDouble(strPrefix);
					dblPower = Convert.ToDouble(strPower) * -1;
					dbl = dblPrefix * Math.Pow(10,dblPower);
				}
			} 
			catch 
			{
			}

			return dbl;
		}
		
		/// <summary>
		/// Builds an uppercase RRGGBB string with each channel padded to two hex digits; Color
		/// (255, 0, 128) becomes "FF0080". Alpha is not included.
		/// </summary>
		private string ColorToHexString(System.Drawing.Color DrawColor)
		{
			string hxR = System.Convert.ToString(DrawColor.R,16);
			if (hxR.Length < 2){hxR = "0" + hxR;}

			string hxG = System.Convert.ToString(DrawColor.G,16);
			if (hxG.Length < 2){hxG = "0" + hxG;}

			string hxB = System.Convert.ToString(DrawColor.B,16);
			if (hxB.Length < 2){hxB = "0" + hxB;}

			string hxColor = hxR + hxG + hxB;

			return hxColor.ToUpper();
		}
	}
}
