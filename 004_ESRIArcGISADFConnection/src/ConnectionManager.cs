using System;
using System.Collections;
using System.Xml;

namespace ESRI.ArcGIS.ADF.Connection
{
	#region ConnectionManager
	/// <summary>
	/// The ConnectionManager class is the main class used to find and retrieve Connections.
	/// </summary>
	[Serializable]
	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class ConnectionManager: ThreadSafeCollection
	{
		#region Instance Variables
		
		private Identity m_identity;
		#endregion

		/// <summary>
		/// Constructs a new ConnectionManager object
		/// </summary>
		/// <remarks>
		/// Defaults:
		/// Identity: no identity
		/// </remarks>
		public ConnectionManager()
		{}

		/// <summary>
		/// Constructs a new ConnectionManager object
		/// </summary>
		/// <param name="identity">Identity to use with all Connections</param>
		/// <remarks>
		/// Defaults
		/// Identity object is assigned to all Connections.
		/// </remarks>
		public ConnectionManager(Identity identity):this()
		{
			m_identity = identity;
		}

		public ConnectionManager(string xmlUri, Identity identity):this(identity)
		{
			LoadType t = LoadType.File;

			// Any URI containing "http" anywhere is loaded over HTTP; everything else is treated
			// as a file path.
			if(xmlUri.IndexOf("http") >= 0)
			{
				t = LoadType.Http;
			}

			Init(xmlUri, t);
		}

		private void Init(string xmlUri, LoadType type)
		{
			XmlHelper xh = new XmlHelper();
			xh.LoadXML(xmlUri, type);
			this.ReadXml(xh.Document);
		}
		
		public void Add(Connection newItem)
		{
			// generates a unique name if null or already exists
			if(newItem.Name == null || this.Find(newItem.Name, newItem.ServerType) != null) 
			{
				newItem.Name = this.generateName(newItem.Name);
			}

			m_array.Add(newItem);
		}
		
		public void Remove(Connection item)
		{
			m_array.Remove(item);
		}

		/// <summary>
		/// Finds a <see cref="Connection"></see> object by name.
		/// </summary>
		/// <param name="name">The named associated with the connection.</param>
		/// <returns>
		/// Returns a Connection object.
		/// </returns>
		public Connection Find(string name, string serverType)
		{
				foreach (Connection item in m_array)
				{
					if (item.Name == name && item.ServerType == serverType)
					{
						return item;
					}
				}

			return null;
		}

		#region Custom Indexer
		public Connection this[int index]
		{
			get
			{
				if (m_array.Count > index)
				{
					return (Connection)m_array[index];
				}

				return null;
			}
		}
		#endregion

		#region NameExists

		/// <summary>
		/// Compares names only, ignoring server type, unlike Find.
		/// </summary>
		protected override bool NameExists(string name)
		{ 
			for(int i = 0; i < m_array.Count; i++)
			{
				if(((Connection)m_array[i]).Name == name)
					return true;
			}

			return false;
		}
		#endregion

		#region ServerConnection methods

		public IServerConnection ServerConnection(string host, string serverType) 
		{
			Connection con = Find(host, serverType);
			
			if(con == null) 
			{
				// Hosts not registered get a temporary Default-mode connection with no retries; it
				// is not added to the manager.
				con = new Connection(host, ConnectionMode.Default, m_identity, 0, 0);
				con.ServerType = serverType;

				IServerConnection serverCon = null;
				try 
				{
					serverCon = con.ServerConnection();
				} 
				catch 
				{
					throw new ConnectionNotFoundException(host);
				}
				return serverCon;
			}

			return con.ServerConnection();
		}

		#endregion

		#region Read and Write xml methods
	
		public XmlDocument WriteXml()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<ESRI.ArcGIS.ADF.Connection></ESRI.ArcGIS.ADF.Connection>");
			XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", null, null);

			XmlNode root = doc.DocumentElement;

			doc.InsertBefore(dec, root);
				
			XmlNode cm = doc.CreateNode(XmlNodeType.Element, "ConnectionManager", "");
			
			for(int i = 0; i < this.m_array.Count; i++)
			{
				XmlNode node = ((Connection)this.m_array[i]).WriteXml(doc);
				cm.AppendChild(node);
			}
			
			root.AppendChild(cm);

			return doc;
		}

		public void ReadXml(XmlDocument doc) 
		{
			XmlHelper xh = new XmlHelper();
			// Reparses the document from its text so XmlHelper works on its own copy.
			xh.LoadXML(doc.OuterXml, LoadType.Stream);
						
			XmlNode root = xh.GetFirstChildXmlNodeFromRoot("ESRI.ArcGIS.ADF.Connection");

			XmlNode cm = xh.GetFirstChildXmlNodeFromRoot("ConnectionManager");

			ArrayList connections = xh.GetRecursiveChildNodesFromParent(cm, "Connection");

			Connection conn = null;

			for(int i = 0; i < connections.Count; i++)
			{
				// Every loaded connection takes the manager's identity; identities are not stored
				// in the XML.
				conn = new Connection(m_identity);
				conn.ReadXml((XmlNode)connections[i]);
				// Goes through Add, so a loaded name that clashes with one already present is
				// renamed.
				this.Add(conn);
			}
		}

		#endregion


	}
	#endregion
}
