using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;

using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF.Connection.AGS;

namespace ESRI.ArcGIS.ADF.Connection
{
	#region Connection

	/// <summary>
	/// The Connection class holds information about the primary server and a collection
	/// of alternate or redundant servers.  
	/// </summary>
	[Serializable]
	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class Connection
	{
		/// <summary>
		/// Alternate hosts only; the primary host is m_name and is not stored in this collection.
		/// </summary>
		private ConnectionItemCollection m_conItems;
		/// <summary>
		/// Keyed by host name; when its count equals alternates plus one, every host has failed and
		/// lookups throw RecoveryFailedException.
		/// </summary>
		private Hashtable m_failedConnections;
		private string m_name;
		/// <summary>
		/// Counts consecutive failed or retried attempts; reset to zero only when a ping succeeds.
		/// </summary>
		private int m_currentAttempts;
		private ConnectionMode m_mode;
		internal IServerConnectionFactory m_serverConnectionFactory;
		private Identity m_identity;
		/// <summary>
		/// -1 means the primary host is next; 0 and up index into m_conItems.
		/// </summary>
		private int m_activeIndex = -1;
		private int m_failedCheckInterval = 5;
		private int m_maxAttempts = 20;
		private string m_serverType = "";
		/// <summary>
		/// Shared by every instance, so each server type creates its factory once and all
		/// connections of that type reuse it.
		/// </summary>
		private static Hashtable m_factoryTable;

		/// <summary>
		/// Constructs a new Connection object with no name or identity
		/// </summary>
		public Connection() 
		{
			m_conItems = new ConnectionItemCollection();
			m_failedConnections = new Hashtable(5);
			if (Connection.m_factoryTable == null) 
			{
				Connection.m_factoryTable = new Hashtable();
			}
		}

		/// <summary>
		/// Constructs a new Connection object with an identity
		/// </summary>
		public Connection(Identity identity):this()
		{
			m_identity = identity;
		}

		/// <summary>
		/// Construct a new Connection object with an identity and a serverType
		/// </summary>
		public Connection(Identity identity, string serverType):this()
		{
			m_identity = identity;
			// Goes through the property so the factory for this type is resolved at once.
			ServerType = serverType;
		}

		/// <summary>
		/// Construct a new Connection object with a name and an identity
		/// </summary>
		public Connection(string name, Identity identity):this() 
		{
			m_name = name;
			m_identity = identity;
		}

		/// <summary>
		/// Construct a new Connection object with a name and an identity
		/// </summary>
		public Connection(string name, Identity identity, string serverType):this() 
		{
			m_name = name;
			m_identity = identity;
			ServerType = serverType;
		}

		/// <summary>
		/// Constructs a new Connection object
		/// </summary>
		/// <param name="mode">Specified the connection type 
		/// Default: no failover
		/// Failover: creates failover capabilities for the primary server
		/// RoundRobin: creates a balanced connection to all servers
		/// </param>
		/// <param name="identity">For authentication</param>
		/// <param name="failedCheckInterval">The number of connection attempts before another connection is checked</param>
		/// <param name="maxAttempts">Maximum number of connections to attempt before exception is thrown</param>
		public Connection(ConnectionMode mode, Identity identity, int failedCheckInterval, int maxAttempts):this("",mode,identity,failedCheckInterval,maxAttempts)
		{}

		/// <summary>
		/// Constructs a new Connection object
		/// </summary>
		/// <param name="name">Primary host name</param>
		/// <param name="mode">Specified the connection type 
		/// Default: no failover
		/// Failover: creates failover capabilities for the primary server
		/// RoundRobin: creates a balanced connection to all servers
		/// </param>
		/// <param name="identity">For authentication</param>
		/// <param name="failedCheckInterval">The number of connection attempts before another connection is checked</param>
		/// <param name="maxAttempts">Maximum number of connections to attempt before exception is thrown</param>
		public Connection(string name, ConnectionMode mode, Identity identity, int failedCheckInterval, int maxAttempts):this(name, identity)
		{
			m_mode = mode;
			m_failedCheckInterval = failedCheckInterval;
			m_maxAttempts = maxAttempts;
		}

		/// <summary>
		/// Gets or sets the connection server type 
		/// </summary>
		public string ServerType
		{
			get {return m_serverType;}
			set 
			{
				// used to create the correct server connection
				m_serverType = value;
				// Unknown types leave m_serverConnectionFactory null; ServerConnection tries
				// again, ReadXml throws.
				ServerConnectionFactory(m_serverType);
			}
		}

		/// <summary>
		/// Collection of redundant connections
		/// </summary>
		public ConnectionItemCollection Items 
		{
			get {return m_conItems;}
			set {m_conItems = value;}
		}

		/// <summary>
		/// Index of the active connection
		/// </summary>
		public int ActiveConnectionItemIndex 
		{
			get {return m_activeIndex;}
			set {m_activeIndex = value;}
		}

		/// <summary>
		/// Primary connection host name
		/// </summary>
		public string Name  
		{
			get {return m_name;}
			set {m_name = value;}
		}

		/// <summary>
		/// The number of connection attempts before another connection is checked.
		/// </summary>
		/// <remarks>Used when ConnectionMode is Failover</remarks>
		public int FailedCheckInterval 
		{
			get {return m_failedCheckInterval;}
			set {m_failedCheckInterval = value;}
		}
		
		/// <summary>
		/// Define which mode the connection is created with Default, Failover, or RoundRobin
		/// </summary>
		public ConnectionMode ConnectionMode 
		{
			get {return m_mode;}
			set {m_mode = value;}
		}
		
		/// <summary>
		/// Get or set the Identity for the primary connection
		/// </summary>
		public Identity Identity 
		{
			get {return m_identity;}
			set {m_identity = value;}
		}
		
		/// <summary>
		/// Used to verify that a server is running
		/// </summary>
		/// <param name="serverName">The name of the server to test</param>
		public bool Ping(string serverName)
		{
			bool test  = false;
			string nm= m_name;

			// Null or empty serverName falls back to the primary host.
			if(serverName != null && serverName.Length > 0)
			{
				nm = serverName;
			}

			IServerConnection con = null;

			try
			{
				con = this.m_serverConnectionFactory.CreateServerConnection(nm, m_identity);
				
				test = con.IsAlive();
			}
			catch(System.Exception)
			{
				test = false;
			}
			finally
			{
				// The probe connection is disposed whether or not it answered; only the result is
				// kept.
				if(con != null)
					con.Dispose();
			}
			
			return test;
		}

		internal IServerConnection Failover()
		{
			string nm = getServerName(null);
			if(nm == null)
				throw new FailoverException(this.Name);

			IServerConnection conn = m_serverConnectionFactory.CreateServerConnection(nm, m_identity);

			if(conn == null || !conn.IsAlive())
				throw new ConnectionFailedException(nm);

			// Resets so the next failover search starts again at the primary host.
			this.m_activeIndex = -1;

			return conn;
		}

		internal IServerConnection NextRoundRobinConnection()
		{
			string nm = getServerName(null);
			if(nm == null)
				throw new RoundRobinException(this.m_name);

			IServerConnection conn = m_serverConnectionFactory.CreateServerConnection(nm, m_identity);

			if(conn == null || !conn.IsAlive())
				throw new ConnectionFailedException(nm);
			
			return conn;
		}

		/// <summary>
		/// Picks the next reachable host, marking unreachable ones as failed and recursing to the
		/// next candidate until one answers, all hosts are marked failed, or m_maxAttempts is
		/// reached.
		/// </summary>
		private string getServerName(string nm)
		{
			if(allConnectionsFailed())
			{
				throw new RecoveryFailedException(this.m_name);
			}
			
			string name = this.m_name;

			if(nm != null)
			{
				name = nm;
			}

			// if round robin overwrite the above block to support the round robin scheme
			if (m_mode.Equals(ConnectionMode.RoundRobin))
				name = getNextConnectionName();

			FailedConnection fCon = null;
			fCon = (FailedConnection)m_failedConnections[name];
		
			if(fCon != null)
			{
				// retryServerConnection always returns false, so a host already marked failed is
				// skipped here even when its recheck succeeds.
				if(this.retryServerConnection(fCon))
				{
					name = fCon.Name;
				}
				else
				{
					name = getNextConnectionName();
				}
			}
			
			if(!this.checkConnection(name))
			{
				// Attempts reset after any successful ping, so this limit counts consecutive
				// failures only.
				if(m_currentAttempts >= m_maxAttempts)
				{
					throw new MaxConnectionException(this.m_maxAttempts);
				}

				name = this.getServerName(getNextConnectionName());
			}

			return name;
		}
		
		/// <summary>
		/// Walks primary, then each alternate in order, then wraps back to the primary. Example
		/// with two alternates: index -1, 0, 1 give primary, first alternate, second alternate,
		/// then index returns to -1.
		/// </summary>
		private string getNextConnectionName()
		{
			// This guarantees we can start at the primary
			if (!m_mode.Equals(ConnectionMode.RoundRobin) && m_activeIndex == -1)
			{
				m_activeIndex++;
			}

			string nm = null;
			
			if(this.allConnectionsFailed())
			{
				throw new RecoveryFailedException(this.m_name);
			}

			// Default mode may have no alternates; failover and round robin need at least one.
			if(this.m_conItems.Count == 0 && !this.m_mode.Equals(ConnectionMode.Default))
			{
				throw new EmptyServerListException(this.m_name, this.m_mode);  
			}

			if(this.m_activeIndex < 0)
			{
				nm = this.m_name;
				m_activeIndex++;
			}
			else
			{
				nm = this.m_conItems[this.m_activeIndex].Name;
				m_activeIndex++;
				
				// Past the last alternate the index wraps to -1 so the primary comes next.
				if(this.m_activeIndex >= this.m_conItems.Count)
				{
					this.m_activeIndex = -1;
				}
			}
			
			return nm;
		}
		
		/// <summary>
		/// Check if the numbers of failed servers equals total servers
		/// </summary>
		private bool allConnectionsFailed()
		{
			// Example: 3 alternates plus the primary gives 4; all 4 must be in the failed table.
			int serverCount = this.m_conItems.Count + 1; // Add Primary
			return (m_failedConnections.Count == serverCount);
		}
		
		private bool checkConnection(string nm)
		{
			bool check = this.Ping(nm);

			if(!check)
			{
				this.m_currentAttempts++;
				this.addServerToFailedConnections(nm);
				return check;
			}

			this.m_currentAttempts = 0;
			return check;
		}

		private bool retryServerConnection(FailedConnection fcon)
		{
			bool check = false;
					
			this.m_currentAttempts++;
				
			// An interval of 0 rechecks on every call; otherwise a failed host is pinged only when
			// the attempt count is a multiple of the interval, e.g. interval 5 pings on attempts
			// 5, 10, 15.
			if(this.m_failedCheckInterval == 0 || this.m_currentAttempts%this.m_failedCheckInterval == 0)
			{
				if(this.checkConnection(fcon.Name))
				{
					this.m_failedConnections.Remove(fcon.Name);
				}
			}

			return check;
		}
		
		private void addServerToFailedConnections(string serverName)
		{	
			// A host is recorded once however many times it fails.
			if(!m_failedConnections.ContainsKey(serverName))
			{
				FailedConnection fcnn = new FailedConnection(serverName);
				m_failedConnections.Add(serverName, fcnn);
			}
		}

		/// <summary>
		/// Constructs IServerConnection objects based on Mode 
		/// </summary>
		public IServerConnection ServerConnection()
		{
			return this.ServerConnection(this.ConnectionMode);

		}

		/// <summary>
		/// Constructs IServerConnection objects based on Mode 
		/// </summary>
		/// <param name="connectionMode">The connection mode (Default, RoundRobin, Failover)</param>
		public IServerConnection ServerConnection(ConnectionMode connectionMode)
		{
			IServerConnection serverCon = null;

			// Covers connections created without a server type or loaded before a factory was set.
			if (m_serverConnectionFactory == null) 
			{
				ServerConnectionFactory(ServerType);
			}

			// Modes outside these three return null.
			switch (connectionMode)
			{
				case ConnectionMode.Default:
					// default just create a server connection
					serverCon = m_serverConnectionFactory.CreateServerConnection(m_name, m_identity);
					break;
				case ConnectionMode.Failover:
					// failover
					serverCon = Failover();
					break; 
				case ConnectionMode.RoundRobin:
					// round robind to next available connection
					serverCon = NextRoundRobinConnection();
					break;
			}

			return serverCon;
		}
	
		public XmlNode WriteXml(XmlDocument doc)
		{
			XmlNode xmlCon = doc.CreateNode(XmlNodeType.Element, "Connection", "");
			
			XmlAttribute att_name = doc.CreateAttribute("primary");
			att_name.Value = this.Name;
			xmlCon.Attributes.Append(att_name);

			XmlAttribute att_serverType = doc.CreateAttribute("serverType");
			att_serverType.Value = this.m_serverType;
			xmlCon.Attributes.Append(att_serverType);

			XmlAttribute att_mode = doc.CreateAttribute("mode");
			// Written by enum name so ReadXml can parse it back case-insensitively.
			att_mode.Value = Enum.GetName(typeof(ConnectionMode), this.m_mode);
			xmlCon.Attributes.Append(att_mode);

			XmlAttribute att_attempts = doc.CreateAttribute("maxAttempts");
			att_attempts.Value = Convert.ToString(m_maxAttempts);
			xmlCon.Attributes.Append(att_attempts);

			XmlAttribute att_interval = doc.CreateAttribute("failedCheckInterval");
			att_interval.Value = Convert.ToString(m_failedCheckInterval);
			xmlCon.Attributes.Append(att_interval);
			
			// Each alternate becomes an Alternate child element; the primary is kept only as an
			// attribute.
			for(int i = 0; i < m_conItems.Count; i++)
			{
				XmlNode xnode = m_conItems[i].WriteXml(doc);
				xmlCon.AppendChild(xnode);
			}
			
			return xmlCon;
		}

		public void ReadXml(XmlNode node)
		{
			XmlHelper xh = new XmlHelper();

			Name = xh.GetAttributeValue(node, "primary");

			// Sets the field directly; the factory is resolved explicitly just below.
			m_serverType = xh.GetAttributeValue(node, "serverType");

			string im = xh.GetAttributeValue(node, "mode");

			// Throws if the mode attribute does not name a ConnectionMode value.
			m_mode = (ConnectionMode)Enum.Parse(typeof(ConnectionMode), im , true);

			m_maxAttempts = xh.GetAttributeInt32Value(node, "maxAttempts");

			m_failedCheckInterval = xh.GetAttributeInt32Value(node, "failedCheckInterval");

			ServerConnectionFactory(m_serverType);
			// A server type that maps to no factory cannot produce connections, so loading stops
			// here.
			if (m_serverConnectionFactory == null) 
			{
				throw new System.Exception();
			}

			ArrayList list = xh.GetRecursiveChildNodesFromParent(node, "Alternate");

			for(int i = 0; i < list.Count; i++)
			{
				XmlNode n = (XmlNode)list[i];
				string alt_name = xh.GetElementValue(n);

				// Empty Alternate elements are skipped; duplicate names make Items.Add throw.
				if(alt_name.Length > 0)
				{
					ConnectionItem con = new ConnectionItem(alt_name);
					this.Items.Add(con);
				}
			}
		}

		private void ServerConnectionFactory(string serverType) 
		{
			// Cleared first so an unrecognised type leaves no factory from an earlier type.
			this.m_serverConnectionFactory = null;

			if (Connection.m_factoryTable.ContainsKey(serverType)) 
			{
				this.m_serverConnectionFactory = (IServerConnectionFactory) m_factoryTable[serverType];
				return;
			}

			// Matching is case-insensitive, but the cache key keeps the caller's casing, so
			// "ArcGIS" and "arcgis" are cached separately.
			if (serverType.ToLower() == "arcgis") 
			{
				m_serverConnectionFactory = new ESRI.ArcGIS.ADF.Connection.AGS.AGSServerConnectionFactory();
			}
			else if (serverType.ToLower() == "arcims") 
			{
				m_serverConnectionFactory = new ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnectionFactory();
			}

			if (m_serverConnectionFactory != null) 
			{
				m_factoryTable.Add(serverType, m_serverConnectionFactory);
			}
		}

	}
	#endregion Connection

	#region FailedConnection
	
	/// <summary>
	/// FailedConnections hold data on each of the Connection.
	/// </summary>
	internal class FailedConnection
	{
		#region Instance Variables

		public string Name;

		#endregion

		public FailedConnection() 
		{}

		public FailedConnection(string name) 
		{
			Name = name;
		}

	}
	#endregion


	#region Exceptions

	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class FailoverException : System.Exception
	{
		#region Instance Variables

		/// <summary>
		/// The name of the host.
		/// </summary>
		private string m_host;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FailoverException"></see> class. 
		/// </summary>
		public FailoverException() 
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="FailoverException"></see> class. 
		/// </summary>
		/// <param name="host">The name of the host.</param>
		public FailoverException(string host) 
		{
			m_host = host;
		}


		#endregion

		#region Auto Properties
		public override string Message 
		{
			get 
			{
				return string.Format(ResourceUtility.GetResourceString("ConnectionExceptionFailoverConnectionFailed"), m_host);
			}
		}

		#endregion
	}

	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class MaxConnectionException : System.Exception
	{
		#region Instance Variables

		/// <summary>
		/// The maximum amount of connection attempts before
		/// this exception is thrown.
		/// </summary>
		private int m_maxAttempts;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MaxConnectionException"></see> class. 
		/// </summary>
		public MaxConnectionException() 
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="MaxConnectionException"></see> class. 
		/// </summary>
		/// <param name="maxAttempts">The maximum amount of connection attempts before this exception is thrown.</param>
		public MaxConnectionException(int maxAttempts) 
		{
			m_maxAttempts = maxAttempts;
		}

		#endregion

		#region Auto Properties
		public override string Message 
		{
			get 
			{
				return String.Format(ResourceUtility.GetResourceString("ConnectionExceptionMaxConnectionUnsuccessfulAtemptsToConnect"), m_maxAttempts);
			}
		}

		#endregion
	}

	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class RecoveryFailedException : System.Exception
	{
		#region Instance Variables

		private string m_host;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RecoveryFailedException"></see> class. 
		/// </summary>
		public RecoveryFailedException() 
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecoveryFailedException"></see> class. 
		/// </summary>
		public RecoveryFailedException(string host) 
		{
			m_host = host;
		}


		#endregion

		#region Auto Properties
		public override string Message 
		{
			get 
			{
				return String.Format(ResourceUtility.GetResourceString("ConnectionExceptionRecoveryFailed"), m_host);
			}
		}

		#endregion
	}	 


	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class RoundRobinException : System.Exception
	{
		private string m_host;

		public RoundRobinException() 
		{}

		public RoundRobinException(string host) 
		{
			m_host = host;
		}


		public override string Message 
		{
			get 
			{
				return String.Format(ResourceUtility.GetResourceString("ConnectionExceptionRoundRobinConnectionFailed"), m_host);
			}
		}
	}	 

	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class ServerHostNullException : System.Exception
	{
		public ServerHostNullException() 
		{}


		public override string Message 
		{
			get 
			{
				return ResourceUtility.GetResourceString("ConnectionExceptionServerHostCannotBeNull");
			}
		}
	}	 
	#endregion
}
