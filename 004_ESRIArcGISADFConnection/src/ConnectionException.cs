using System;
using System.Resources;

namespace ESRI.ArcGIS.ADF.Connection
{
	#region ConnectionNotFoundException
	
	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class ConnectionNotFoundException : System.Exception
	{
		#region Instance Variables

		/// <summary>
		/// The name of the host.
		/// </summary>
		private string m_host;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectionNotFoundException"></see> class. 
		/// </summary>
		public ConnectionNotFoundException() 
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectionNotFoundException"></see> class. 
		/// </summary>
		/// <param name="host">The name of the host.</param>
		public ConnectionNotFoundException(string host) 
		{
			m_host = host;
		}


		#endregion

		#region Auto Properties
		public override string Message 
		{
			get 
			{
				// Unlike the other exceptions this message is fixed English text, not a resource
				// string.
				return "Connection object not found for " + m_host;
			}
		}

		#endregion
	}
	#endregion

	#region ConnectionFailedException
	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class ConnectionFailedException : System.Exception
	{
		#region Instance Variables

		/// <summary>
		/// The name of the host.
		/// </summary>
		private string m_host;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectionFailedException"></see> class. 
		/// </summary>
		public ConnectionFailedException() 
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectionFailedException"></see> class. 
		/// </summary>
		/// <param name="host">The name of the host.</param>
		public ConnectionFailedException(string host) 
		{
			m_host = host;
		}


		#endregion

		#region Auto Properties
		public override string Message 
		{
			get 
			{
				// The resource format receives the host name as its only argument.
				return string.Format(ResourceUtility.GetResourceString("ConnectionFailedException"), m_host);
			}
		}

		#endregion
	}
	#endregion

	#region EmptyServerListException
	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class EmptyServerListException : System.Exception
	{
		#region Instance Variables

		/// <summary>
		/// The connection mode the connection is using.
		/// </summary>
        private ConnectionMode m_connectionMode;
		/// <summary>
		/// The name of the host.
		/// </summary>
		private string m_host;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EmptyServerListException"></see> class. 
		/// </summary>
		public EmptyServerListException() 
		{}
		/// <summary>
		/// Initializes a new instance of the <see cref="EmptyServerListException"></see> class. 
		/// </summary>
		/// <param name="host">The name of the host.</param>
		/// <param name="connectionMode">The current connection mode.</param>
		public EmptyServerListException(string host, ConnectionMode connectionMode) 
		{
			m_host = host;
			m_connectionMode = connectionMode;
		}


		#endregion

		#region Auto Properties
		public override string Message 
		{
			get 
			{
				// Argument order matters: the format gets the mode first and the host second.
				return String.Format(ResourceUtility.GetResourceString("ConnectionExceptionEmptyServerListConnectionModeDoesNotContainRedundantServers"), m_connectionMode.ToString(), m_host);
			}
		}

		#endregion
	}
	#endregion
}
