// Written from its callers (OGCWMSMap and the definition editor form).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
	/// <summary>
	/// HTTP client of one WMS service: reads its capabilities into a layer tree (WmsTreeNode, one
	/// LayerID per Layer element in document order, the top layer being 0), keeps the visible layer
	/// selection, and sends GetMap and GetFeatureInfo requests built from them.
	/// </summary>
	[Serializable]
	internal class WmsConnection
	{
		/// <summary>
		/// Base service address from GetCapabilities, with the data source's own and the WMS
		/// request parameters removed; GetMap and GetFeatureInfo fall back to it when the
		/// capabilities name no address of their own.
		/// </summary>
		private string serviceUrl = string.Empty;
		/// <summary>
		/// Version attribute of the capabilities root, such as "1.1.1" or "1.3.0"; MapParameters
		/// sends it back as VERSION and sends "1.1.1" while it is empty.
		/// </summary>
		private string version = string.Empty;
		private bool initialized = false;
		/// <summary>
		/// Raw comma separated subset; SubsetNames splits and unescapes it each time it is needed,
		/// so the property holds no parsed copy that could go stale.
		/// </summary>
		private string serviceLayers = string.Empty;
		private string resourceIdentity = string.Empty;
		/// <summary>
		/// Limits only the automatic selection used when no subset is given; with a subset every
		/// listed layer is checked, however many there are.
		/// </summary>
		private int maxInitialSelectedLayers = 10;
		private bool showOnlyLayerSubsetInTOC = true;
		private bool displayErrorAsImage = false;
		/// <summary>
		/// Milliseconds, passed unchanged to HttpWebRequest.Timeout for every request.
		/// </summary>
		private int serviceTimeout = 100000;

		/// <summary>
		/// Root of the parsed layer tree (LayerID 0); null until capabilities are read, and every
		/// layer lookup walks it from here.
		/// </summary>
		private WmsTreeNode layerTree = null;
		/// <summary>
		/// Not a layer: it carries the version and the GetMap formats and address. ReadLayer copies
		/// its GetMapFormat into each layer node.
		/// </summary>
		private WmsTreeNode getMapTreeNode = null;
		private WmsServiceInfoTreeNode serviceInfoTreeNode = null;
		/// <summary>
		/// Both addresses default to serviceUrl and are replaced only when the capabilities give a
		/// non-empty Get address for the operation.
		/// </summary>
		private string getMapUrl = string.Empty;
		private string getFeatureInfoUrl = string.Empty;
		/// <summary>
		/// Comma joined GetFeatureInfo formats, from which ChooseInfoFormat picks INFO_FORMAT.
		/// </summary>
		private string featureInfoFormats = string.Empty;

		/// <summary>
		/// Invariant number format, so parsing and the BBOX values use '.' as decimal separator
		/// whatever the server's culture.
		/// </summary>
		private static readonly NumberFormatInfo nbrFormat = CultureInfo.InvariantCulture.NumberFormat;

		public WmsConnection()
		{
		}

		#region Properties
		public bool Initialized
		{
			get { return initialized; }
		}

		/// <summary>
		/// Comma separated layer names (or layer IDs) drawn at start; empty selects the first
		/// MaxInitialSelectedLayers named layers.
		/// </summary>
		public string ServiceLayers
		{
			get { return serviceLayers; }
			set
			{
				// Null is stored as empty, so SubsetNames can always split it.
				serviceLayers = value == null ? string.Empty : value;
				if (initialized)
				{
					// After capabilities are loaded, a new subset re-runs the selection at once,
					// replacing any visibility set since through SetLayerVisible.
					SelectInitialLayers();
				}
			}
		}

		/// <summary>The identity string ("user@domain:password" form) sent as network credentials.</summary>
		public string ResourceIdentity
		{
			get { return resourceIdentity; }
			set { resourceIdentity = value == null ? string.Empty : value; }
		}

		public int MaxInitialSelectedLayers
		{
			get { return maxInitialSelectedLayers; }
			set { maxInitialSelectedLayers = value; }
		}

		public bool ShowOnlyLayerSubsetInTOC
		{
			get { return showOnlyLayerSubsetInTOC; }
			set { showOnlyLayerSubsetInTOC = value; }
		}

		public bool DisplayErrorAsImage
		{
			get { return displayErrorAsImage; }
			set { displayErrorAsImage = value; }
		}

		/// <summary>Request timeout in milliseconds.</summary>
		public int ServiceTimeout
		{
			get { return serviceTimeout; }
			set { serviceTimeout = value; }
		}
		#endregion

		#region Capabilities
		/// <summary>
		/// Requests and reads the capabilities of the service at url. Returns false (and leaves the
		/// connection uninitialized) when the service does not answer with a capabilities document.
		/// </summary>
		public bool GetCapabilities(string url)
		{
			// All parsed state is cleared before anything else, so a failed call leaves the
			// connection uninitialized with no tree from an earlier service.
			initialized = false;
			layerTree = null;
			getMapTreeNode = null;
			serviceInfoTreeNode = null;
			if (string.IsNullOrEmpty(url))
			{
				return false;
			}

			// Only the base address is kept; the capabilities request and later GetMap and
			// GetFeatureInfo requests add their own parameters to it.
			serviceUrl = ServiceBaseUrl(url.Trim());
			try
			{
				string request = AppendParameters(serviceUrl, "SERVICE=WMS&REQUEST=GetCapabilities");
				string contentType;
				byte[] response = HttpGet(request, out contentType);
				XmlDocument doc = new XmlDocument();
				// With no resolver, external resources the document refers to, such as a DTD, are
				// not fetched while loading.
				doc.XmlResolver = null;
				using (MemoryStream ms = new MemoryStream(response))
				{
					doc.Load(ms);
				}
				return ReadCapabilities(doc);
			}
			catch (Exception)
			{
				// Any failure (network, HTTP status, malformed XML) ends as false rather than an
				// exception; the state cleared above stays cleared.
				return false;
			}
		}

		public WmsTreeNode GetWmsTreeNode()
		{
			return layerTree;
		}

		public WmsTreeNode GetWmsGetMapTreeNode()
		{
			return getMapTreeNode;
		}

		public WmsServiceInfoTreeNode GetWmsServiceInfoTreeNode()
		{
			return serviceInfoTreeNode;
		}

		public string GetVersion()
		{
			return version;
		}

		private bool ReadCapabilities(XmlDocument doc)
		{
			XmlElement root = doc.DocumentElement;
			// WMT_MS_Capabilities is the root name up to 1.1.x, WMS_Capabilities the 1.3 one; any
			// other root means the answer is not a capabilities document.
			if (root == null || (root.LocalName != "WMT_MS_Capabilities" && root.LocalName != "WMS_Capabilities"))
			{
				return false;
			}
			version = root.GetAttribute("version");
			double versionNumber;
			double versionRevision;
			// For example "1.3.0" gives number 1.3 and revision 0; the number decides the 1.3
			// rules later (CRS, I/J, axis order).
			ParseVersion(version, out versionNumber, out versionRevision);

			// Service description
			XmlElement service = Child(root, "Service");
			// Built even when there is no Service element, so callers get an empty description
			// instead of null.
			serviceInfoTreeNode = new WmsServiceInfoTreeNode();
			if (service != null)
			{
				serviceInfoTreeNode.Name = ChildText(service, "Name");
				serviceInfoTreeNode.Text = ChildText(service, "Title");
				serviceInfoTreeNode.Title = ChildText(service, "Title");
				serviceInfoTreeNode.Abstract = ChildText(service, "Abstract");
				serviceInfoTreeNode.KeywordList = JoinChildTexts(Child(service, "KeywordList"), "Keyword");
				serviceInfoTreeNode.OnlineResource = Href(Child(service, "OnlineResource"));
				serviceInfoTreeNode.LayerLimit = ChildText(service, "LayerLimit");
				serviceInfoTreeNode.MaxWidth = ChildText(service, "MaxWidth");
				serviceInfoTreeNode.MaxHeight = ChildText(service, "MaxHeight");
				serviceInfoTreeNode.Fees = ChildText(service, "Fees");
				serviceInfoTreeNode.AccessContraints = ChildText(service, "AccessConstraints");
				XmlElement contact = Child(service, "ContactInformation");
				if (contact != null)
				{
					XmlElement person = Child(contact, "ContactPersonPrimary");
					if (person != null)
					{
						serviceInfoTreeNode.Person = ChildText(person, "ContactPerson");
						serviceInfoTreeNode.Organization = ChildText(person, "ContactOrganization");
					}
					serviceInfoTreeNode.Position = ChildText(contact, "ContactPosition");
					XmlElement address = Child(contact, "ContactAddress");
					if (address != null)
					{
						serviceInfoTreeNode.AddressType = ChildText(address, "AddressType");
						serviceInfoTreeNode.Address = ChildText(address, "Address");
						serviceInfoTreeNode.City = ChildText(address, "City");
						serviceInfoTreeNode.StateOrProvince = ChildText(address, "StateOrProvince");
						serviceInfoTreeNode.PostCode = ChildText(address, "PostCode");
						serviceInfoTreeNode.Country = ChildText(address, "Country");
					}
					serviceInfoTreeNode.Telephone = ChildText(contact, "ContactVoiceTelephone");
					serviceInfoTreeNode.Fax = ChildText(contact, "ContactFacsimileTelephone");
					serviceInfoTreeNode.EMailAddress = ChildText(contact, "ContactElectronicMailAddress");
				}
			}

			XmlElement capability = Child(root, "Capability");
			if (capability == null)
			{
				// Without a Capability element there are no layers to draw, so reading stops with
				// initialized still false.
				return false;
			}

			// Operations: GetMap formats and address, GetFeatureInfo formats and address
			XmlElement request = Child(capability, "Request");
			// Must be built before the layer tree is read, because ReadLayer copies
			// getMapTreeNode.GetMapFormat into each node; reading layers first would leave every
			// node's format empty.
			getMapTreeNode = new WmsTreeNode();
			getMapTreeNode.WmsVersion = version;
			getMapTreeNode.WmsVersionNumber = versionNumber;
			getMapTreeNode.WmsVersionRevision = versionRevision;
			getMapTreeNode.WMT_MS_CapabilitiesVersion = version;
			getMapTreeNode.WMT_MS_CapabilitiesUpdateSequence = root.GetAttribute("updateSequence");
			getMapUrl = serviceUrl;
			getFeatureInfoUrl = serviceUrl;
			featureInfoFormats = string.Empty;
			if (request != null)
			{
				XmlElement getMap = Child(request, "GetMap");
				if (getMap != null)
				{
					getMapTreeNode.Name = "GetMap";
					getMapTreeNode.Text = "GetMap";
					getMapTreeNode.GetMapFormat = JoinChildTexts(getMap, "Format");
					XmlElement online = OperationOnlineResource(getMap);
					if (online != null)
					{
						// The GetMap Get address is stored in the legend fields of this node as
						// well as in getMapUrl.
						getMapTreeNode.LegendURLOnlineResource = Href(online);
						getMapTreeNode.LegendURLOnlineResourceLink = Href(online);
						getMapTreeNode.LegendURLOnlineResourceType = online.GetAttribute("type", "http://www.w3.org/1999/xlink");
						if (!string.IsNullOrEmpty(Href(online)))
						{
							getMapUrl = Href(online);
						}
					}
				}
				XmlElement getFeatureInfo = Child(request, "GetFeatureInfo");
				if (getFeatureInfo != null)
				{
					featureInfoFormats = JoinChildTexts(getFeatureInfo, "Format");
					XmlElement online = OperationOnlineResource(getFeatureInfo);
					if (online != null && !string.IsNullOrEmpty(Href(online)))
					{
						getFeatureInfoUrl = Href(online);
					}
				}
			}

			// Layer tree
			XmlElement topLayer = Child(capability, "Layer");
			if (topLayer == null)
			{
				return false;
			}
			// Counter shared by the whole recursive read, so LayerIDs run 0, 1, 2, ... in document
			// order.
			int nextId = 0;
			layerTree = ReadLayer(topLayer, null, versionNumber, versionRevision, ref nextId);
			// The top node is marked as a parent even when it has no child layers.
			layerTree.isParent = true;

			// Set before SelectInitialLayers so later ServiceLayers changes re-run the selection
			// too.
			initialized = true;
			SelectInitialLayers();
			return true;
		}

		private WmsTreeNode ReadLayer(XmlElement layer, WmsTreeNode parent, double versionNumber, double versionRevision, ref int nextId)
		{
			WmsTreeNode node = new WmsTreeNode();
			// Pre-order numbering: the node takes its ID before its children, so a parent's ID is
			// below its children's. For a top layer with children A (holding A1) and B, the IDs
			// are top 0, A 1, A1 2, B 3.
			node.LayerID = nextId++;
			node.WmsVersion = version;
			node.WmsVersionNumber = versionNumber;
			node.WmsVersionRevision = versionRevision;
			node.WMT_MS_CapabilitiesVersion = version;
			node.Name = ChildText(layer, "Name");
			node.Tag = node.Name;
			node.Title = ChildText(layer, "Title");
			node.Text = string.IsNullOrEmpty(node.Title) ? node.Name : node.Title;
			node.Abstract = ChildText(layer, "Abstract");
			node.ParentName = parent == null ? string.Empty : parent.Name;
			// Missing attributes fall back to "0"; other code compares Queryable with the literal
			// "1", so only an exact "1" makes a layer queryable.
			node.Queryable = AttributeOr(layer, "queryable", "0");
			node.Opaque = AttributeOr(layer, "opaque", "0");
			node.NoSubsets = AttributeOr(layer, "noSubsets", "0");
			node.Cascaded = AttributeOr(layer, "cascaded", "0");
			node.fixedWidth = layer.GetAttribute("fixedWidth");
			node.fixedHeight = layer.GetAttribute("fixedHeight");

			// Reference systems: a layer inherits its parent's list and adds its own
			node.SRS = JoinCodes(parent == null ? string.Empty : parent.SRS, ChildTexts(layer, "SRS"));
			node.CRS = JoinCodes(parent == null ? string.Empty : parent.CRS, ChildTexts(layer, "CRS"));

			// Geographic extent (1.1: LatLonBoundingBox attributes, 1.3: EX_GeographicBoundingBox)
			XmlElement latLon = Child(layer, "LatLonBoundingBox");
			XmlElement geographic = Child(layer, "EX_GeographicBoundingBox");
			// The 1.1 attribute form wins over the 1.3 element; with neither the parent's
			// geographic box is copied, and the top layer without one keeps empty values.
			if (latLon != null)
			{
				node.LatLonBoundingBoxMinX = latLon.GetAttribute("minx");
				node.LatLonBoundingBoxMinY = latLon.GetAttribute("miny");
				node.LatLonBoundingBoxMaxX = latLon.GetAttribute("maxx");
				node.LatLonBoundingBoxMaxY = latLon.GetAttribute("maxy");
			}
			else if (geographic != null)
			{
				node.LatLonBoundingBoxMinX = ChildText(geographic, "westBoundLongitude");
				node.LatLonBoundingBoxMinY = ChildText(geographic, "southBoundLatitude");
				node.LatLonBoundingBoxMaxX = ChildText(geographic, "eastBoundLongitude");
				node.LatLonBoundingBoxMaxY = ChildText(geographic, "northBoundLatitude");
			}
			else if (parent != null)
			{
				node.LatLonBoundingBoxMinX = parent.LatLonBoundingBoxMinX;
				node.LatLonBoundingBoxMinY = parent.LatLonBoundingBoxMinY;
				node.LatLonBoundingBoxMaxX = parent.LatLonBoundingBoxMaxX;
				node.LatLonBoundingBoxMaxY = parent.LatLonBoundingBoxMaxY;
			}

			// Only the first BoundingBox is kept, whatever its reference system; it is not
			// inherited from the parent.
			XmlElement box = Child(layer, "BoundingBox");
			if (box != null)
			{
				node.BoundingBoxCRS = box.GetAttribute("CRS");
				node.BoundingBoxSRS = box.GetAttribute("SRS");
				node.BoundingBoxMinX = box.GetAttribute("minx");
				node.BoundingBoxMinY = box.GetAttribute("miny");
				node.BoundingBoxMaxX = box.GetAttribute("maxx");
				node.BoundingBoxMaxY = box.GetAttribute("maxy");
				node.ResX = box.GetAttribute("resx");
				node.ResY = box.GetAttribute("resy");
			}

			XmlElement extent = Child(layer, "Extent");
			if (extent != null)
			{
				node.ExtentName = extent.GetAttribute("name");
				node.ExtentDefault = extent.GetAttribute("default");
				node.ExtentNearestValue = extent.GetAttribute("nearestValue");
				node.ExtentMultipleValues = extent.GetAttribute("multipleValues");
				node.ExtentCurrent = extent.GetAttribute("current");
			}
			XmlElement dimension = Child(layer, "Dimension");
			if (dimension != null)
			{
				node.DimensionName = dimension.GetAttribute("name");
				node.DimensionUnits = dimension.GetAttribute("units");
				node.DimensionUnitSymbol = dimension.GetAttribute("unitSymbol");
			}

			// Only the first Style and its first LegendURL are read; its address is what the table
			// of contents shows as the layer's legend image.
			XmlElement style = Child(layer, "Style");
			if (style != null)
			{
				node.StyleName = ChildText(style, "Name");
				node.StyleTitle = ChildText(style, "Title");
				node.StyleAbstract = ChildText(style, "Abstract");
				XmlElement legend = Child(style, "LegendURL");
				if (legend != null)
				{
					node.LegendURLWidth = legend.GetAttribute("width");
					node.LegendURLHeight = legend.GetAttribute("height");
					node.LegendURLFormat = ChildText(legend, "Format");
					XmlElement online = Child(legend, "OnlineResource");
					node.LegendURLOnlineResource = Href(online);
					node.LegendURLOnlineResourceLink = Href(online);
					// Missing OnlineResource gives an empty type here, matching Href's empty
					// result on null.
					node.LegendURLOnlineResourceType = online == null ? string.Empty : online.GetAttribute("type", "http://www.w3.org/1999/xlink");
					node.StyleFormat = node.LegendURLFormat;
				}
			}

			XmlElement scaleHint = Child(layer, "ScaleHint");
			if (scaleHint != null)
			{
				node.ScaleHintMin = scaleHint.GetAttribute("min");
				node.ScaleHintMax = scaleHint.GetAttribute("max");
			}
			node.MinScaleDenominator = ChildText(layer, "MinScaleDenominator");
			node.MaxScaleDenominator = ChildText(layer, "MaxScaleDenominator");
			// Depends on getMapTreeNode having been built before the tree is read.
			node.GetMapFormat = getMapTreeNode == null ? string.Empty : getMapTreeNode.GetMapFormat;

			// Children are read depth first in document order, which produces the pre-order IDs
			// described above.
			foreach (XmlNode child in layer.ChildNodes)
			{
				XmlElement childLayer = child as XmlElement;
				if (childLayer != null && childLayer.LocalName == "Layer")
				{
					// A node becomes a parent only when it has at least one Layer child element.
					node.isParent = true;
					node.Nodes.Add(ReadLayer(childLayer, node, versionNumber, versionRevision, ref nextId));
				}
			}
			return node;
		}

		/// <summary>
		/// Marks the layers named in ServiceLayers (names or layer IDs) visible, or, with no subset,
		/// the first MaxInitialSelectedLayers named layers that have no child layers.
		/// </summary>
		private void SelectInitialLayers()
		{
			// Nothing to select before capabilities are read.
			if (layerTree == null)
			{
				return;
			}
			List<WmsTreeNode> all = AllNodes();
			List<string> subset = SubsetNames();
			int selected = 0;
			foreach (WmsTreeNode node in all)
			{
				bool visible;
				// With a subset, exactly the nodes InSubset matches are checked, groups included,
				// and there is no count limit. Without one, only named leaves are checked, up to
				// the limit: with a limit of 10 and 15 named leaves, the first 10 in pre-order are
				// checked and the other 5 and all groups are not.
				if (subset.Count > 0)
				{
					visible = InSubset(node, subset);
				}
				else
				{
					visible = !string.IsNullOrEmpty(node.Name) && node.Nodes.Count == 0 && selected < maxInitialSelectedLayers;
				}
				if (visible)
				{
					selected++;
				}
				// Every node is assigned, so layers left over from an earlier selection are
				// unchecked.
				node.Checked = visible;
			}
		}

		private List<string> SubsetNames()
		{
			List<string> subset = new List<string>();
			// For "roads, rivers,,3" the list is roads, rivers and 3; the empty entry is dropped.
			// Unescaping lets a name with a comma be written as %2C.
			foreach (string s in serviceLayers.Split(','))
			{
				string name = Uri.UnescapeDataString(s.Trim());
				if (name.Length > 0)
				{
					subset.Add(name);
				}
			}
			return subset;
		}

		private static bool InSubset(WmsTreeNode node, List<string> subset)
		{
			// A subset entry matches either a layer's Name or its LayerID as text, so "3" selects
			// layer 3 even when it has no name.
			return (!string.IsNullOrEmpty(node.Name) && subset.Contains(node.Name)) || subset.Contains(node.LayerID.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Pre-order list of every node including the top layer; rebuilt on each call, so lookups
		/// cost a full walk of the tree.
		/// </summary>
		private List<WmsTreeNode> AllNodes()
		{
			List<WmsTreeNode> list = new List<WmsTreeNode>();
			if (layerTree != null)
			{
				AddNodes(layerTree, list);
			}
			return list;
		}

		/// <summary>
		/// Parent before children, which keeps the list in LayerID order.
		/// </summary>
		private static void AddNodes(WmsTreeNode node, List<WmsTreeNode> list)
		{
			list.Add(node);
			foreach (WmsTreeNode child in node.Nodes)
			{
				AddNodes(child, list);
			}
		}

		/// <summary>
		/// Linear search by ID; null when no node has it, including when no capabilities are
		/// loaded.
		/// </summary>
		private WmsTreeNode FindNode(int layerId)
		{
			foreach (WmsTreeNode node in AllNodes())
			{
				if (node.LayerID == layerId)
				{
					return node;
				}
			}
			return null;
		}
		#endregion

		#region Layers
		public bool IsLayerVisible(int layerId)
		{
			WmsTreeNode node = FindNode(layerId);
			// Unknown IDs report not visible instead of throwing.
			return node != null && node.Checked;
		}

		public void SetLayerVisible(int layerId, bool layerVisible)
		{
			WmsTreeNode node = FindNode(layerId);
			// Unknown IDs are ignored.
			if (node != null)
			{
				node.Checked = layerVisible;
			}
		}

		/// <summary>Named layers that are drawn, in capabilities order (bottom first).</summary>
		public void GetVisibleLayers(ref ArrayList VisibleLayerIDs, ref ArrayList VisibleLayerNames)
		{
			// The lists passed in are appended to, not cleared, so the caller supplies fresh,
			// non-null lists. Unnamed groups are skipped because a GetMap request can only name
			// layers.
			foreach (WmsTreeNode node in AllNodes())
			{
				if (node.Checked && !string.IsNullOrEmpty(node.Name))
				{
					VisibleLayerIDs.Add(node.LayerID);
					VisibleLayerNames.Add(node.Name);
				}
			}
		}

		/// <summary>Named layers the service answers GetFeatureInfo for.</summary>
		public void GetQueryableLayers(ref ArrayList QueryableLayerIDs, ref ArrayList QueryableLayerNames)
		{
			foreach (WmsTreeNode node in AllNodes())
			{
				// Visibility is not checked here, unlike GetFeatureInfo; the display text is the
				// Title when present, else the Name.
				if (!string.IsNullOrEmpty(node.Name) && node.Queryable == "1")
				{
					QueryableLayerIDs.Add(node.LayerID);
					QueryableLayerNames.Add(string.IsNullOrEmpty(node.Title) ? node.Name : node.Title);
				}
			}
		}

		/// <summary>
		/// The layers below the top layer; with ShowOnlyLayerSubsetInTOC and a subset given, only
		/// the subset's layers.
		/// </summary>
		public void GetChildLayers(ref ArrayList LayerIDs, ref ArrayList LayerNames)
		{
			List<string> subset = SubsetNames();
			foreach (WmsTreeNode node in AllNodes())
			{
				// The top layer is the service itself and is left out of the list.
				if (node == layerTree)
				{
					continue;
				}
				// With the flag set and a subset given, nodes outside the subset are left out,
				// groups included, unless the subset names them too.
				if (showOnlyLayerSubsetInTOC && subset.Count > 0 && !InSubset(node, subset))
				{
					continue;
				}
				LayerIDs.Add(node.LayerID);
				LayerNames.Add(string.IsNullOrEmpty(node.Title) ? node.Name : node.Title);
			}
		}

		/// <summary>
		/// True when a 1.3 request in crs gives coordinates in latitude/longitude order: the EPSG
		/// geographic systems (codes 4000 to 4999). CRS:84 and projected systems keep x/y order.
		/// </summary>
		public bool SwitchAxis(string crs)
		{
			if (string.IsNullOrEmpty(crs))
			{
				return false;
			}
			// For example "epsg:4326" becomes "EPSG:4326", code 4326, true; "EPSG:3857" and
			// "CRS:84" give false.
			string upper = crs.Trim().ToUpperInvariant();
			if (!upper.StartsWith("EPSG:"))
			{
				return false;
			}
			int code;
			if (!int.TryParse(upper.Substring(5), NumberStyles.Integer, nbrFormat, out code))
			{
				return false;
			}
			return code >= 4000 && code < 5000;
		}
		#endregion

		#region GetMap and GetFeatureInfo
		/// <summary>
		/// Draws the visible layers for the extent at the size of imgDesc. A service exception comes
		/// back as an image showing its text when DisplayErrorAsImage is set, else it is thrown.
		/// </summary>
		public MimeData GetWMSMap(Envelope MapEnvelope, ImageDescriptor imgDesc, string format, string transparent, string bgcolor)
		{
			if (!initialized)
			{
				// Returns null both before capabilities are loaded and when no named layer is
				// visible, so callers must handle a null image.
				return null;
			}
			ArrayList ids = new ArrayList();
			ArrayList names = new ArrayList();
			GetVisibleLayers(ref ids, ref names);
			if (names.Count == 0)
			{
				return null;
			}

			// The request goes to the GetMap Get address from the capabilities, or to the base
			// service address when none was given.
			string request = AppendParameters(getMapUrl, MapParameters("GetMap", MapEnvelope, imgDesc, names, format, transparent, bgcolor));
			string contentType;
			byte[] bytes;
			try
			{
				bytes = HttpGet(request, out contentType);
			}
			catch (WebException ex)
			{
				// Network and HTTP status failures surface through ErrorResult: an error image or
				// a thrown exception carrying the message.
				return ErrorResult(ex.Message, imgDesc);
			}

			// Only an image content type counts as success; a parameter such as "; charset" is
			// dropped, so "image/png; x=y" becomes "image/png". Any other answer is read as a
			// service exception.
			if (contentType != null && contentType.ToLowerInvariant().StartsWith("image/"))
			{
				return new MimeData(bytes, contentType.Split(';')[0].Trim());
			}
			return ErrorResult(ServiceExceptionText(bytes), imgDesc);
		}

		private MimeData ErrorResult(string message, ImageDescriptor imgDesc)
		{
			if (!displayErrorAsImage)
			{
				// Without DisplayErrorAsImage the message is thrown as a plain Exception.
				throw new Exception(message);
			}
			// A missing descriptor or non-positive size falls back to 400 by 300 pixels.
			int width = imgDesc == null || imgDesc.Width <= 0 ? 400 : imgDesc.Width;
			int height = imgDesc == null || imgDesc.Height <= 0 ? 300 : imgDesc.Height;
			using (Bitmap bitmap = new Bitmap(width, height))
			{
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
				{
					g.Clear(Color.White);
					using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
					{
						// The message is wrapped inside a 4-pixel margin in red on white, and the
						// image is always returned as PNG.
						g.DrawString(message, font, Brushes.Red, new RectangleF(4, 4, width - 8, height - 8));
					}
				}
				using (MemoryStream ms = new MemoryStream())
				{
					bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
					return new MimeData(ms.ToArray(), "image/png");
				}
			}
		}

		/// <summary>
		/// Asks the queryable visible layers for the features at the screen point; one table per
		/// layer that answered.
		/// </summary>
		public DataTable[] GetFeatureInfo(Envelope MapEnvelope, ImageDescriptor imgDesc, System.Drawing.Point ScreenPoint, int FeatureCount, string format, string transparent, string bgcolor)
		{
			ArrayList ids = new ArrayList();
			ArrayList names = new ArrayList();
			foreach (WmsTreeNode node in AllNodes())
			{
				// Only layers that are drawn, named and queryable ("1") are asked; with none an
				// empty array comes back without any request.
				if (node.Checked && !string.IsNullOrEmpty(node.Name) && node.Queryable == "1")
				{
					ids.Add(node.LayerID);
					names.Add(node.Name);
				}
			}
			if (names.Count == 0)
			{
				return new DataTable[0];
			}
			return FeatureInfo(MapEnvelope, imgDesc, ScreenPoint, names, FeatureCount, format, transparent, bgcolor).ToArray();
		}

		/// <summary>
		/// The fields of one layer at the screen point: the table of its GetFeatureInfo answer
		/// (columns are the fields), or null when the layer is unknown or returned nothing.
		/// </summary>
		public DataTable GetFeatureFields(Envelope MapEnvelope, ImageDescriptor imgDesc, System.Drawing.Point ScreenPoint, string LayerID, int FeatureCount, string format, string transparent, string bgcolor)
		{
			int id;
			WmsTreeNode node = null;
			// LayerID is the numeric ID as text; non-numeric or unknown IDs and unnamed layers
			// return null without a request.
			if (int.TryParse(LayerID, NumberStyles.Integer, nbrFormat, out id))
			{
				node = FindNode(id);
			}
			if (node == null || string.IsNullOrEmpty(node.Name))
			{
				return null;
			}
			ArrayList names = new ArrayList();
			names.Add(node.Name);
			List<DataTable> tables = FeatureInfo(MapEnvelope, imgDesc, ScreenPoint, names, FeatureCount, format, transparent, bgcolor);
			// The first table is taken, the one for the single layer asked.
			return tables.Count > 0 ? tables[0] : null;
		}

		private List<DataTable> FeatureInfo(Envelope MapEnvelope, ImageDescriptor imgDesc, System.Drawing.Point ScreenPoint, ArrayList names, int FeatureCount, string format, string transparent, string bgcolor)
		{
			string infoFormat = ChooseInfoFormat();
			// The version decides both the point parameter names (I/J for 1.3, X/Y before) and,
			// inside MapParameters, the CRS name and the axis order.
			bool is13 = layerTree != null && layerTree.WmsVersionNumber >= 1.3;
			StringBuilder sb = new StringBuilder(MapParameters("GetFeatureInfo", MapEnvelope, imgDesc, names, format, transparent, bgcolor));
			// The same layers are both drawn and queried, as QUERY_LAYERS repeats LAYERS.
			sb.Append("&QUERY_LAYERS=").Append(JoinEscaped(names));
			sb.Append("&INFO_FORMAT=").Append(Uri.EscapeDataString(infoFormat));
			sb.Append("&FEATURE_COUNT=").Append(FeatureCount.ToString(CultureInfo.InvariantCulture));
			sb.Append(is13 ? "&I=" : "&X=").Append(ScreenPoint.X.ToString(CultureInfo.InvariantCulture));
			sb.Append(is13 ? "&J=" : "&Y=").Append(ScreenPoint.Y.ToString(CultureInfo.InvariantCulture));

			string contentType;
			byte[] bytes = HttpGet(AppendParameters(getFeatureInfoUrl, sb.ToString()), out contentType);
			string text = Encoding.UTF8.GetString(bytes);
			// The reply's content type is used when present, else the format asked for. A reply
			// starting with '<' is read as XML whatever its type.
			string type = (contentType == null ? infoFormat : contentType).ToLowerInvariant();
			if (type.Contains("xml") || type.Contains("gml") || text.TrimStart().StartsWith("<"))
			{
				// Any occurrence of "ServiceException" in an XML reply is treated as an error and
				// thrown with the exception's text.
				if (text.Contains("ServiceException"))
				{
					throw new Exception(ServiceExceptionText(bytes));
				}
				return ReadXmlFeatureInfo(text);
			}
			return ReadTextFeatureInfo(text);
		}

		/// <summary>XML (GML) first, then plain text, else the first format the service lists.</summary>
		private string ChooseInfoFormat()
		{
			// With no formats listed, Split gives one empty entry, and the method returns
			// "text/plain".
			string[] formats = featureInfoFormats.Split(',');
			foreach (string f in formats)
			{
				// The first format containing "gml", or equal to "text/xml", wins; otherwise
				// text/plain, otherwise whatever the service lists first.
				if (f.ToLowerInvariant().Contains("gml") || f.ToLowerInvariant() == "text/xml")
				{
					return f;
				}
			}
			foreach (string f in formats)
			{
				if (f.ToLowerInvariant() == "text/plain")
				{
					return f;
				}
			}
			return formats[0].Length > 0 ? formats[0] : "text/plain";
		}

		/// <summary>
		/// GML style answers: a layer element ("name_layer" or any element holding features) with
		/// feature elements whose attributes or leaf child elements are the fields.
		/// </summary>
		private static List<DataTable> ReadXmlFeatureInfo(string text)
		{
			List<DataTable> tables = new List<DataTable>();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(text);
			// Each child element of the root is taken as one layer and yields one table, even when
			// it holds no features.
			foreach (XmlNode n in doc.DocumentElement.ChildNodes)
			{
				XmlElement layer = n as XmlElement;
				if (layer == null)
				{
					continue;
				}
				// "roads_layer" becomes "roads"; a name attribute, when present, overrides the
				// element name.
				string tableName = layer.LocalName.EndsWith("_layer") ? layer.LocalName.Substring(0, layer.LocalName.Length - 6) : layer.LocalName;
				if (layer.HasAttribute("name"))
				{
					tableName = layer.GetAttribute("name");
				}
				DataTable table = new DataTable(tableName);
				foreach (XmlNode f in layer.ChildNodes)
				{
					XmlElement feature = f as XmlElement;
					// Elements named "name" or ending in "_name" carry the layer's name, not a
					// feature, and are skipped.
					if (feature == null || feature.LocalName == "name" || feature.LocalName.EndsWith("_name"))
					{
						continue;
					}
					Dictionary<string, string> values = new Dictionary<string, string>();
					foreach (XmlAttribute a in feature.Attributes)
					{
						// Namespace declarations are not fields.
						if (a.Prefix != "xmlns" && a.Name != "xmlns")
						{
							values[a.LocalName] = a.Value;
						}
					}
					foreach (XmlNode c in feature.ChildNodes)
					{
						XmlElement field = c as XmlElement;
						// Leaf child elements become fields after the attributes, so a child with
						// the same name as an attribute overrides it; elements with children of
						// their own, such as geometry, are skipped.
						if (field != null && !HasChildElements(field))
						{
							values[field.LocalName] = field.InnerText;
						}
					}
					AddRow(table, values);
				}
				tables.Add(table);
			}
			return tables;
		}

		/// <summary>
		/// Plain text answers: "Layer 'name'" starts a table, "Feature n:" a row, and
		/// "field = 'value'" lines give the row's values.
		/// </summary>
		private static List<DataTable> ReadTextFeatureInfo(string text)
		{
			List<DataTable> tables = new List<DataTable>();
			DataTable table = null;
			Dictionary<string, string> values = null;
			// Example: "Layer 'roads'" starts table roads, "Feature 1:" starts a row, "name =
			// 'Main'" sets name to Main, and the next Feature or Layer line or the end stores the
			// row.
			foreach (string raw in text.Replace("\r", "").Split('\n'))
			{
				string line = raw.Trim();
				// A new Layer line first stores the row still open for the previous table.
				if (line.StartsWith("Layer ", StringComparison.OrdinalIgnoreCase))
				{
					if (table != null && values != null) AddRow(table, values);
					values = null;
					table = new DataTable(line.Substring(6).Trim().Trim('\'', '"'));
					tables.Add(table);
				}
				else if (line.StartsWith("Feature ", StringComparison.OrdinalIgnoreCase) && table != null)
				{
					if (values != null) AddRow(table, values);
					values = new Dictionary<string, string>();
				}
				else if (line.Contains("=") && table != null)
				{
					// A "field = value" line before any Feature line still opens a row; lines
					// before the first Layer line are ignored.
					if (values == null) values = new Dictionary<string, string>();
					int eq = line.IndexOf('=');
					// Split at the first '=', so values may themselves contain '='; surrounding
					// quotes are removed from the value.
					values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Trim('\'', '"');
				}
			}
			if (table != null && values != null) AddRow(table, values);
			return tables;
		}

		private static void AddRow(DataTable table, Dictionary<string, string> values)
		{
			// Features without fields add no row.
			if (values.Count == 0)
			{
				return;
			}
			foreach (string key in values.Keys)
			{
				if (!table.Columns.Contains(key))
				{
					// Columns are added as strings when first seen, so earlier rows hold DBNull
					// for fields that appear only in later features.
					table.Columns.Add(key, typeof(string));
				}
			}
			DataRow row = table.NewRow();
			foreach (KeyValuePair<string, string> pair in values)
			{
				row[pair.Key] = pair.Value;
			}
			table.Rows.Add(row);
		}

		/// <summary>The parameters GetMap and GetFeatureInfo share.</summary>
		private string MapParameters(string requestName, Envelope env, ImageDescriptor imgDesc, ArrayList names, string format, string transparent, string bgcolor)
		{
			bool is13 = layerTree != null && layerTree.WmsVersionNumber >= 1.3;
			string crs = RequestCrs(env);
			double xmin = env.XMin, ymin = env.YMin, xmax = env.XMax, ymax = env.YMax;
			// For a 1.3 request in an EPSG geographic system the box is sent latitude first: an
			// extent with x from 10 to 20 and y from 50 to 60 is sent as BBOX=50,10,60,20.
			if (is13 && SwitchAxis(crs))
			{
				xmin = env.YMin; ymin = env.XMin; xmax = env.YMax; ymax = env.XMax;
			}
			StringBuilder sb = new StringBuilder();
			sb.Append("SERVICE=WMS&VERSION=").Append(Uri.EscapeDataString(string.IsNullOrEmpty(version) ? "1.1.1" : version));
			sb.Append("&REQUEST=").Append(requestName);
			sb.Append("&LAYERS=").Append(JoinEscaped(names));
			// One empty style per layer: three layers give ",," which asks for each layer's
			// default style.
			sb.Append("&STYLES=").Append(new string(',', Math.Max(0, names.Count - 1)));
			// 1.3 names the parameter CRS, earlier versions SRS.
			sb.Append(is13 ? "&CRS=" : "&SRS=").Append(Uri.EscapeDataString(crs));
			// "R" round-trip formatting keeps the full precision of each coordinate.
			sb.Append("&BBOX=").Append(string.Join(",", new string[] { xmin.ToString("R", nbrFormat), ymin.ToString("R", nbrFormat), xmax.ToString("R", nbrFormat), ymax.ToString("R", nbrFormat) }));
			sb.Append("&WIDTH=").Append(imgDesc.Width.ToString(CultureInfo.InvariantCulture));
			sb.Append("&HEIGHT=").Append(imgDesc.Height.ToString(CultureInfo.InvariantCulture));
			sb.Append("&FORMAT=").Append(Uri.EscapeDataString(format));
			sb.Append("&TRANSPARENT=").Append(transparent);
			// bgcolor is expected as hex digits; the "0x" prefix is added here.
			sb.Append("&BGCOLOR=0x").Append(bgcolor);
			return sb.ToString();
		}

		/// <summary>"EPSG:id" of the extent's spatial reference, else the service's first system.</summary>
		private string RequestCrs(Envelope env)
		{
			if (env != null && env.SpatialReference != null)
			{
				// Only a spatial reference known by ID is used; others fall back to the service's
				// own list.
				IDSpatialReferenceInfo id = env.SpatialReference.CoordinateSystem as IDSpatialReferenceInfo;
				if (id != null)
				{
					return "EPSG:" + id.ID.ToString(CultureInfo.InvariantCulture);
				}
			}
			if (layerTree != null)
			{
				// The top layer's CRS list (1.3) is preferred over its SRS list; its first code is
				// used, and "EPSG:4326" when both are empty.
				string list = layerTree.CRS.Length > 0 ? layerTree.CRS : layerTree.SRS;
				if (list.Length > 0)
				{
					return list.Split(',')[0];
				}
			}
			return "EPSG:4326";
		}
		#endregion

		#region HTTP and helpers
		/// <summary>
		/// The service address without the data source's own parameters (layers, layersubset,
		/// showonlylayersubsetintoc) and without WMS request parameters.
		/// </summary>
		private static string ServiceBaseUrl(string url)
		{
			// Without a query string the address is used as is.
			int q = url.IndexOf('?');
			if (q < 0)
			{
				return url;
			}
			StringBuilder kept = new StringBuilder();
			foreach (string pair in url.Substring(q + 1).Split('&'))
			{
				// Keys are compared case-insensitively; parameters with these keys and empty pairs
				// are dropped, any others are kept in order. For
				// "base?map=a&LAYERS=x&REQUEST=GetMap" the result is "base?map=a".
				string key = pair.Split('=')[0].Trim().ToLowerInvariant();
				switch (key)
				{
					case "":
					case "layers":
					case "layersubset":
					case "showonlylayersubsetintoc":
					case "service":
					case "request":
					case "version":
						break;
					default:
						if (kept.Length > 0) kept.Append('&');
						kept.Append(pair);
						break;
				}
			}
			// When every parameter is dropped the result ends in "?", which AppendParameters then
			// joins without an extra separator.
			return url.Substring(0, q + 1) + kept.ToString();
		}

		private static string AppendParameters(string url, string parameters)
		{
			// Adds "?" when the address has no query, nothing after a trailing "?" or "&", else
			// "&".
			if (url.IndexOf('?') < 0)
			{
				return url + "?" + parameters;
			}
			if (url.EndsWith("?") || url.EndsWith("&"))
			{
				return url + parameters;
			}
			return url + "&" + parameters;
		}

		private byte[] HttpGet(string url, out string contentType)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Method = "GET";
			// One timeout for capabilities, GetMap and GetFeatureInfo alike.
			request.Timeout = serviceTimeout;
			if (!string.IsNullOrEmpty(resourceIdentity))
			{
				ESRI.ArcGIS.ADF.Identity identity = ESRI.ArcGIS.ADF.Converter.ToIdentity(resourceIdentity);
				// Credentials are set only when the identity string converts to a non-empty
				// identity; otherwise the request goes out without credentials.
				if (!ESRI.ArcGIS.ADF.Identity.IsNullOrEmpty(identity))
				{
					request.Credentials = new NetworkCredential(identity.UserName, identity.Password, identity.Domain);
				}
			}
			// GetResponse throws WebException for failed connections and error status codes; the
			// body of a success is read whole into memory.
			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			{
				contentType = response.ContentType;
				using (Stream stream = response.GetResponseStream())
				using (MemoryStream ms = new MemoryStream())
				{
					stream.CopyTo(ms);
					return ms.ToArray();
				}
			}
		}

		private static string ServiceExceptionText(byte[] bytes)
		{
			string text = Encoding.UTF8.GetString(bytes);
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(text);
				// The first ServiceException element's text is the message; a reply that is not
				// XML, or has no such element, is returned as raw text.
				XmlNodeList list = doc.GetElementsByTagName("ServiceException");
				if (list.Count > 0)
				{
					return list[0].InnerText.Trim();
				}
			}
			catch (XmlException)
			{
			}
			return text;
		}

		private static void ParseVersion(string version, out double number, out double revision)
		{
			// Defaults 1.1 and 0 when the version is missing or unreadable. "1.1.1" gives number
			// 1.1 and revision 1; "1.3" gives 1.3 and 0.
			number = 1.1;
			revision = 0;
			string[] parts = (version ?? string.Empty).Split('.');
			double n;
			if (parts.Length >= 2 && double.TryParse(parts[0] + "." + parts[1], NumberStyles.Float, nbrFormat, out n))
			{
				number = n;
			}
			if (parts.Length >= 3 && double.TryParse(parts[2], NumberStyles.Float, nbrFormat, out n))
			{
				revision = n;
			}
		}

		private static XmlElement OperationOnlineResource(XmlElement operation)
		{
			// Searches all descendants for an OnlineResource directly under a Get element
			// (DCPType/HTTP/Get), so Post addresses are never picked.
			foreach (XmlNode n in operation.GetElementsByTagName("*"))
			{
				XmlElement e = n as XmlElement;
				if (e != null && e.LocalName == "OnlineResource" && e.ParentNode != null && e.ParentNode.LocalName == "Get")
				{
					return e;
				}
			}
			return null;
		}

		private static XmlElement Child(XmlElement parent, string localName)
		{
			// A null parent gives null, so chains over missing elements end in null and ChildText
			// turns that into empty text.
			if (parent == null)
			{
				return null;
			}
			foreach (XmlNode n in parent.ChildNodes)
			{
				// Matched by local name only, ignoring namespace prefixes; the first match wins.
				if (n is XmlElement && n.LocalName == localName)
				{
					return (XmlElement)n;
				}
			}
			return null;
		}

		private static string ChildText(XmlElement parent, string localName)
		{
			XmlElement e = Child(parent, localName);
			return e == null ? string.Empty : e.InnerText.Trim();
		}

		private static List<string> ChildTexts(XmlElement parent, string localName)
		{
			List<string> list = new List<string>();
			if (parent == null)
			{
				return list;
			}
			foreach (XmlNode n in parent.ChildNodes)
			{
				if (n is XmlElement && n.LocalName == localName)
				{
					// 1.1.0 lists several codes in one element, separated by blanks
					foreach (string s in n.InnerText.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
					{
						// "EPSG:4326 EPSG:3857" in one SRS element gives two codes.
						list.Add(s);
					}
				}
			}
			return list;
		}

		private static string JoinChildTexts(XmlElement parent, string localName)
		{
			return string.Join(",", ChildTexts(parent, localName).ToArray());
		}

		private static string JoinCodes(string inherited, List<string> own)
		{
			List<string> codes = new List<string>();
			foreach (string s in inherited.Split(','))
			{
				// Empty inherited text splits into one empty entry, which the length check drops;
				// duplicates keep their first position.
				if (s.Length > 0 && !codes.Contains(s)) codes.Add(s);
			}
			foreach (string s in own)
			{
				if (!codes.Contains(s)) codes.Add(s);
			}
			return string.Join(",", codes.ToArray());
		}

		private static string JoinEscaped(ArrayList names)
		{
			StringBuilder sb = new StringBuilder();
			foreach (object o in names)
			{
				if (sb.Length > 0) sb.Append(',');
				// Each entry is escaped on its own and joined by literal commas, so a name
				// containing a comma is sent as %2C.
				sb.Append(Uri.EscapeDataString(Convert.ToString(o, CultureInfo.InvariantCulture)));
			}
			return sb.ToString();
		}

		private static string AttributeOr(XmlElement e, string name, string fallback)
		{
			return e.HasAttribute(name) ? e.GetAttribute(name) : fallback;
		}

		private static string Href(XmlElement e)
		{
			// The href attribute in the XLink namespace; empty when the element or attribute is
			// missing.
			return e == null ? string.Empty : e.GetAttribute("href", "http://www.w3.org/1999/xlink");
		}

		private static bool HasChildElements(XmlElement e)
		{
			foreach (XmlNode n in e.ChildNodes)
			{
				if (n is XmlElement) return true;
			}
			return false;
		}
		#endregion
	}
}
