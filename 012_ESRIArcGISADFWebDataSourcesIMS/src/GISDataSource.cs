/*
 * Describes one GIS data source whose definition string names either a TCP host and port or an
 * HTTP URL, and lists that server's services for a discovery tree. GetDataSourceInfo calls
 * RetrieveServices once per requested resource type, and RetrieveServices parses the definition
 * with FromDataSourceDefintion to choose the connection. A node chosen from that tree goes back
 * through CreateResource to build a map or geocode resource bound to this instance. Initialize and
 * Dispose only flip the Initialized flag, and LoadState/SaveState hand back the same Hashtable.
 * Name, identity and definition round-trip as XML attributes, with the identity URL-encoded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
	[Serializable]
	public class GISDataSource : IGISDataSource, IDataSourceDiscovery, IXmlSerializable
	{
		/// <summary>
		/// Type label stored in the root DataSourceInfo and appended to the server display string
		/// in GetResourceProperties.
		/// </summary>
		internal static readonly string dataSourceType = "ArcIMS";
		/// <summary>
		/// Held by reference: LoadState stores the caller's table, and SaveState and State return
		/// that same object unchanged.
		/// </summary>
		private Hashtable m_state;
		[NonSerialized]
		private Page page;
		/// <summary>
		/// Set by Initialize and cleared by Dispose; nothing else in the class reads it.
		/// </summary>
		private bool _initialized;

		// IDataSourceDiscovery

		public DataSourceInfoTree GetDataSourceInfo(ResourceType[] resourceTypes, WebResourceLocation webResourceLocation, bool populateFolders, out string error)
		{
			error = null;

			DataSourceInfoTree retTree = new DataSourceInfoTree();
			// Each requested type triggers a separate RetrieveServices call, which builds a new
			// connection and lists the services again.
			foreach (ResourceType type in resourceTypes)
				retTree.Nodes.AddRange(RetrieveServices(type, webResourceLocation));

			// The root node carries the definition, the parsed identity and the type label, so
			// consumers can tell which data source the tree came from.
			DataSourceInfo info = new DataSourceInfo(this.DataSourceDefinition, ESRI.ArcGIS.ADF.Identity.FromString(this.Identity), dataSourceType);
			retTree.Data = info;
			retTree.Text = this.DataSourceDefinition;
			retTree.CollapsedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.DataSource,
				webResourceLocation);
			retTree.ExpandedImage = retTree.CollapsedImage;

			return retTree;
		}

		public void GetResourcesInFolder(FolderNode<ResourceInfo> folder, ResourceType[] resourceTypes, WebResourceLocation webResourceLocation, out string error)
		{
			// This source has no folders, so the folder is left untouched and no error is
			// reported.
			error = null;
		}

		public virtual string GetResourceDetails(ResourceInfo resourceInfo, WebResourceLocation webResourceLocation, 
			out ScriptTag[] scriptsRequiredByHtml)
		{
			scriptsRequiredByHtml = null;
			// This single HTML line naming the service is passed to the shared utility, which
			// produces the returned details.
			string html = String.Format("<b>{0}:</b>&nbsp;{1}<br/>", Utility.GetStringResource("Service"), resourceInfo.ResourceDefinition);
			return DataSourceDiscoveryUtility.GetResourceDetails(this, resourceInfo,
				html, webResourceLocation, out scriptsRequiredByHtml);
		}

		public IGISResource CreateResource(ResourceInfo resourceInfo, string name)
		{
			IGISResource resource = null;
			// Any resource type other than Map or Geocode falls through and returns null.
			switch (resourceInfo.Type)
			{
				case ResourceType.Map:
				{
					IMapResource mapResource = new MapResource(name, this);
					mapResource.ResourceDefinition = resourceInfo.ResourceDefinition;
					resource = mapResource;
					break;
				}
				case ResourceType.Geocode:
				{
					IGeocodeResource geocodeResource = 
						new GeocodeResource(name, this);
					geocodeResource.ResourceDefinition = resourceInfo.ResourceDefinition;
					resource = geocodeResource;
					break;
				}
			}
			return resource;
		}

		public Dictionary<string, UIParameter> GetResourceConfigParameters(ResourceInfo resourceInfo)
		{
			// No configuration parameters are offered, and ApplyResourceConfiguration below
			// ignores any that are passed.
			return null;
		}

		public Dictionary<string, string> GetResourceProperties(ResourceInfo resourceInfo)
		{
			Dictionary<string, string> retHash = new Dictionary<string, string>(2);

			string identityDisplayString = String.Empty;
			Identity identity = ESRI.ArcGIS.ADF.Identity.FromString(this.Identity);
			if (identity != null && !String.IsNullOrEmpty(identity.UserName))
			{
				if (!String.IsNullOrEmpty(identity.Domain))
					identityDisplayString = String.Format("({0}\\{1})", identity.Domain, identity.UserName);
				else
					identityDisplayString = String.Format("({0})", identity.UserName);
			}

			string serverDisplayString = string.Format("{0} {1}- {2}", DataSourceDefinition, identityDisplayString, dataSourceType);
			retHash.Add(ResourceUtility.GetResourceString("ServerPrompt"), serverDisplayString);
			retHash.Add(ResourceUtility.GetResourceString("ServicePrompt"), resourceInfo.ResourceDefinition);

			return retHash;
		}

		public void ApplyResourceConfiguration(ResourceInfo resourceInfo,
			Dictionary<string, UIParameter> configParameters)
		{}

		private List<TreeNode<ResourceInfo>> RetrieveServices(ResourceType type, WebResourceLocation webResourceLocation)
		{
			List<TreeNode<ResourceInfo>> services = new List<TreeNode<ResourceInfo>>();

			IMSServerConnection conn = null;

			bool tcpConnection;
			string host;
			int port;
			string url;
			FromDataSourceDefintion(this.DataSourceDefinition, out tcpConnection, out host, out port, out url);
			// TCP is used only when parsing chose TCP and the host is non-empty and not "(none)";
			// otherwise a URL is tried. If neither applies, conn stays null and an empty list is
			// returned.
			if (tcpConnection && host != null && host.Length > 0 && host != "(none)")
			{
				conn = new TCPConnection(host, port);
			}
			else if (url != null && url.Length > 0)
			{
				conn = new HTTPConnection(url);
				// Credentials from the stored identity are attached only to HTTP connections.
				if (!String.IsNullOrEmpty(this.Identity))
				{
					Identity identity = ESRI.ArcGIS.ADF.Identity.FromString(this.Identity);
					if (identity != null)
					{
						((HTTPConnection)conn).User = identity.UserName;
						((HTTPConnection)conn).Password = identity.Password;
					}
				}
			}

			if (conn != null)
			{
				try
				{
					// The same service list, covering image services of both listed kinds, is
					// fetched whichever resource type was requested.
					ArrayList services_str = conn.ClientServicesArray(
						new ServerType[] 
						{
							new ServerType("ImageServer", ""),
							new ServerType("ImageServer", "ArcMap")
						}, true);

					foreach (string serv_str in services_str)
					{
						// For maps, every listed service becomes one node whose resource
						// definition is the service name.
						if (type == ResourceType.Map)
						{
							TreeNode<ResourceInfo> serviceNode = new TreeNode<ResourceInfo>();
							serviceNode.Data = new ResourceInfo(serv_str, ResourceType.Map, false, true);
							serviceNode.CollapsedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.MapResource,
								webResourceLocation);
							serviceNode.ExpandedImage = serviceNode.CollapsedImage;
							serviceNode.Text = serv_str;
							services.Add(serviceNode);
						}
						else if (type == ResourceType.Geocode)
						{
							// The shared connection is repointed at each service in turn, so the
							// MapService built next reads that service's layers.
							conn.ServiceName = serv_str;
							try
							{
								ESRI.ArcGIS.ADF.IMS.Carto.MapService service = new ESRI.ArcGIS.ADF.IMS.Carto.MapService(conn, null, true);
								ESRI.ArcGIS.ADF.IMS.Carto.MapView serviceView = new ESRI.ArcGIS.ADF.IMS.Carto.MapView(service);
								foreach (ESRI.ArcGIS.ADF.IMS.Carto.Layer.Layer layer in serviceView.Layers)
								{
									ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureLayer fLayer = layer as ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureLayer;
									// Only feature layers that have a geocoder become nodes; layer
									// "Streets" in service "Cities" gives definition
									// "Streets@Cities" and text "Cities (Streets)".
									if (fLayer != null && fLayer.Geocoder != null)
									{
										TreeNode<ResourceInfo> serviceNode = new TreeNode<ResourceInfo>();
										serviceNode.Data = new ResourceInfo(String.Format("{0}@{1}", fLayer.Name, serv_str), ResourceType.Geocode, false, true);
										serviceNode.CollapsedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.GeocodeResource,
											webResourceLocation);
										serviceNode.ExpandedImage = serviceNode.CollapsedImage;
										serviceNode.Text = String.Format("{0} ({1})", serv_str, fLayer.Name);
										services.Add(serviceNode);
									}
								}
							}
							catch (Exception)
							{
							}
						}
					}
				}
				catch (System.Xml.XmlException)
				{
					conn = null;
					// An XmlException is replaced by an ApplicationException with a localized
					// message; every other exception is rethrown as-is.
					throw new ApplicationException(ResourceUtility.GetResourceString("CannotConnectToServer"));
				}
				catch
				{
					conn = null;
					throw;
				}
			}

			return services;
		}

		// GISDataSource

		private string name = String.Empty;
		private string dataSourceDefinition = String.Empty;
		private string identity = String.Empty;
		[XmlIgnore]
		private GISResourceCollection resources = new GISResourceCollection();

		public GISDataSource()
		{
		}

		public GISDataSource(string name, string dataSourceDefinition) : this(name, String.Empty, dataSourceDefinition) {}

		public GISDataSource(string name, string identity, string dataSourceDefinition)
		{
			this.name = name;
			this.identity = identity;
			this.dataSourceDefinition = dataSourceDefinition;
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public string DataSourceDefinition
		{
			get { return this.dataSourceDefinition; }
			set
			{
				if (this.dataSourceDefinition != value)
				{
					this.dataSourceDefinition = value;
				}
			}
		}

		public string Identity
		{
			get { return this.identity; }
			set { this.identity = value; }
		}

		public Page Page
		{
			get { return page; }
			set { page = value; }
		}

		public GISResourceCollection Resources
		{
			get { return this.resources; }
			set { this.resources = value; }
		}

		public bool Initialized
		{
			get { return this._initialized; }
		}

		public void LoadState(Hashtable state)
		{
			m_state = state;
			return;
		}

		public void Initialize()
		{
			this._initialized = true;
			return;
		}

		public Hashtable SaveState()
		{
			return m_state;
		}

		public void Dispose()
		{
			this._initialized = false;
			return;
		}

		public Hashtable State
		{
			get { return m_state; }
		}

		public string[] GetAvailableResourceDefinitions(Type resourceType)
		{
			// Always throws; resources are listed through GetDataSourceInfo instead.
			throw new Exception(ResourceUtility.GetResourceString("DatasourceExceptionMethodOrOperationIsNotImplemented"));
		}

		public IGISResource CreateResource(string resourceDefinition, string name)
		{
			// Always throws; resources are created through the ResourceInfo overload.
			throw new Exception(ResourceUtility.GetResourceString("DatasourceExceptionMethodOrOperationIsNotImplemented"));
		}

		public static void FromDataSourceDefintion(string dataSourceDefintion, out bool tcpConnection, out string host, out int port, out string url)
		{
			host = url = null;
			// Defaults returned when parsing stops early: TCP, port 5300, and null host and url.
			port = 5300;
			tcpConnection = true;
			if (dataSourceDefintion == null || dataSourceDefintion.Length < 1)
			{
				return;
			}
			string[] elements = dataSourceDefintion.Split('@');
			if (elements.Length < 1)
			{
				return;
			}
			elements[0] = elements[0].Trim();
			// Only the part before the first '@', trimmed, is checked for a URL scheme and kept as
			// the URL.
			if (elements[0].IndexOf("http://") == 0 || elements[0].IndexOf("https://") == 0)
			{
				tcpConnection = false;
				url = elements[0];
				return;
			}
			// A bare name without '@' leaves host null, so RetrieveServices builds no connection.
			if (elements.Length < 2)
			{
				return;
			}
			host = elements[0];
			// A port text that is not an integer makes Convert.ToInt32 throw.
			port = Convert.ToInt32(elements[1]);
		}

		public static string ToDataSourceDefinition(string host, int port)
		{
			if (host != null && host.Length > 0)
			{
				// Produces the "host@port" form that FromDataSourceDefintion parses back, e.g.
				// ("myhost", 5300) gives "myhost@5300"; a null or empty host yields an empty
				// string.
				return String.Format("{0}@{1}", host, port);
			}
			return String.Empty;
		}

		#region IXmlSerializable Members

		public XmlSchema GetSchema()
		{
			// No schema is supplied; the element is described only by the attributes ReadXml and
			// WriteXml use.
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			this.name = reader.GetAttribute("name");
			// The identity attribute is URL-decoded here to undo the encoding applied in WriteXml.
			this.identity = HttpUtility.UrlDecode(reader.GetAttribute("identity"));
			this.dataSourceDefinition = reader.GetAttribute("definition");

			// Advances the reader past this element so the enclosing deserializer continues with
			// the next node.
			reader.Read();
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{
			writer.WriteAttributeString("name", name);
			// Only the identity is URL-encoded; name and definition are written as plain attribute
			// text.
			writer.WriteAttributeString("identity", HttpUtility.UrlEncode(identity));
			writer.WriteAttributeString("definition", dataSourceDefinition);
		}
		#endregion
	}
}
