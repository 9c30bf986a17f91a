using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.ADF.Connection.AGS
{
    /// <summary>
    /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
    /// </summary>
    internal class ComHelper : IDisposable
	{
		#region Constants for COM API

		const UInt32 RPC_C_AUTHN_DEFAULT     = 0xFFFFFFFF; 
		const UInt32 RPC_C_AUTHZ_DEFAULT     = 0xFFFFFFFF; 

		const UInt32 RPC_C_AUTHN_LEVEL_DEFAULT = 0x00000000; 
		const UInt32 RPC_C_IMP_LEVEL_IMPERSONATE = 0x00000003;

		const UInt32 EOAC_NONE = 0x00000000;
		/// <summary>
		/// Asks COM to create the object on the machine named in COSERVERINFO rather than
		/// in-process.
		/// </summary>
		const UInt32 CLSCTX_REMOTE_SERVER = 0x00000010; 

        /// <summary>
        /// Pinned during creation because unmanaged code reads this GUID by address through
        /// MULTI_QI.
        /// </summary>
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

		#endregion 

		private bool m_disposed;

		/// <summary>
		/// With PreserveSig false, a failing HRESULT is raised as an exception instead of being
		/// returned.
		/// </summary>
		[DllImport("ole32.dll", CharSet=CharSet.Unicode, PreserveSig=false)]
		static extern void CLSIDFromProgIDEx(string lpszProgID, out Guid pclsid);

		[DllImport("ole32.dll", PreserveSig=false)]
		static extern void CoCreateInstanceEx(
			[MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
			[MarshalAs(UnmanagedType.IUnknown)] object punkOuter,
			uint dwClsCtx,
			[In]ref COSERVERINFO pserverInfo,
			uint cmq,
			[In, Out]MULTI_QI[] pResults);

		/// <summary>
		/// Construct a COMHelper object.
		/// </summary>
		public ComHelper()
		{}

		~ComHelper()
		{
			Dispose(false);
		}

		/// <summary>
		/// Create a remote COM component.
		/// </summary>
		/// <param name="progId">progID of COM component</param>
		/// <param name="serverName">
		/// Machine where COM component will be created.
		/// </param>
		/// <returns>An instance of the COM object.</returns>
		public object CreateRemoteInstance(string progId, string serverName)
		{
			return CreateRemoteInstance(progId,serverName,false);
		}

		/// <summary>
		/// Create a remote COM component.
		/// </summary>
		/// <param name="progId">progID of COM component</param>
		/// <param name="serverName">
		/// Machine where COM component will be created.
		/// </param>
		/// <param name="throwExceptionOnUnauthorizedAccess">
		/// Whether or not to throw a UnauthorizedAccessException if access to the 
		/// the remote machine when through DCOM is denied.
		/// </param>
		/// <returns>An instance of the COM object.</returns>
		public object CreateRemoteInstance(string progId, string serverName, bool throwExceptionOnUnauthorizedAccess)	
		{
			Guid clsid;
			// An unknown ProgID throws from this call; it is not caught by the creation path.
			CLSIDFromProgIDEx(progId,out clsid);
			return CreateRemoteInstance(clsid,serverName,throwExceptionOnUnauthorizedAccess);
		}

		/// <summary>
		/// Create a remote COM component.
		/// </summary>
		/// <param name="clsid">Class ID of COM component</param>
		/// <param name="serverName">
		/// Machine where COM component will be created.
		/// </param>
		/// <returns>An instance of the COM object.</returns>
		public object CreateRemoteInstance(Guid clsid, string serverName)
		{
			return CreateRemoteInstance(clsid,serverName,false);
		}

		/// <summary>
		/// Create a remote COM component.
		/// </summary>
		/// <param name="clsid">Class ID of COM component</param>
		/// <param name="serverName">
		/// Machine where COM component will be created.
		/// Specifiy "localhost" to create COM component locally.
		/// </param>
		/// <param name="throwExceptionOnUnauthorizedAccess">
		/// Whether or not to throw a UnauthorizedAccessException if access to the 
		/// the remote machine when through DCOM is denied.
		/// </param>
		/// <returns>An instance of the COM object.</returns>
		public object CreateRemoteInstance(Guid clsid, string serverName, bool throwExceptionOnUnauthorizedAccess)	
		{
			#region Setup parameters for CoCreateInstanceEx
			COSERVERINFO  pServerInfo = new COSERVERINFO ();

			pServerInfo.pwszName = serverName;
			// A zero pAuthInfo requests default authentication for the remote call.
			pServerInfo.pAuthInfo = System.IntPtr.Zero ;
			pServerInfo.dwReserved1 = 0;
			pServerInfo.dwReserved2 = 0;

			// Only one interface can be passed back because the 
			// overloaded method definition can only take one
			// marshal type. In this case IUnknown. 
			MULTI_QI[] pResults = new MULTI_QI[1];
			pResults[0] = new MULTI_QI();

			GCHandle mqipin = new GCHandle();
			#endregion

			try
			{
				// Pinned for the call and freed in finally so the GUID does not move while COM
				// reads it.
				mqipin = GCHandle.Alloc(IID_IUnknown, GCHandleType.Pinned);			
				pResults[0].pIID = mqipin.AddrOfPinnedObject();
				pResults[0].hr = (int) 0;
				pResults[0].pItf = null;

				// Access-denied failures are rethrown only when requested. Every other failure is
				// written to the console and swallowed, and the method then returns null.
				CoCreateInstanceEx(clsid,null,CLSCTX_REMOTE_SERVER,ref pServerInfo,1,pResults);
			}
			catch(UnauthorizedAccessException ueae) 
			{
                System.Console.WriteLine(ueae);
                if (throwExceptionOnUnauthorizedAccess)
                    throw ueae;
			}
			catch(Exception e)
			{
				System.Console.WriteLine(e);
			}
			finally
			{
				if(mqipin.IsAllocated)
				{
					mqipin.Free();
                    ReleaseCOMObject(mqipin);
					ReleaseCOMObject(pServerInfo);
				}
			}
			// Null when creation failed and the exception was swallowed.
			return pResults[0].pItf;
		}

		public IServer CreateServerConnection(string serverName)	
		{
			return CreateServerConnection(serverName,false);
		}

		public IServer CreateServerConnection(string serverName, bool throwExceptionOnUnauthorizedAccess)
		{
			Guid clsidServerObject = new Guid("379376DB-AEA6-40d1-9491-9345E61EF6BE");
			// A null result casts to a null IServer, so callers see a null connection rather than
			// an exception.
			IServer server = (IServer) CreateRemoteInstance(clsidServerObject, serverName, throwExceptionOnUnauthorizedAccess);

            ESRI.ArcGIS.RuntimeManager.Bind(ProductCode.Desktop);

			return server;
		}

		public IServer CreateServerConnectionFromActivator(string serverName)	
		{
			// Sets the principal policy for the whole AppDomain, not just for this call.
			AppDomain.CurrentDomain.SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.WindowsPrincipal);
			return Activator.CreateInstance(Type.GetTypeFromCLSID(typeof(Server.ServerClass).GUID, serverName ,false)) as IServer;
		}

	    public void ReleaseCOMObject(object o)
	    {
            ComReleaser.ReleaseCOMObject(o);
	    }
	    
		#region IDisposable Members

		/// <summary>
		/// Dispose of the COMHelper object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}

		#endregion
		
		/// <summary>
		/// Takes care of proper cleanup for recoverable and non-recoverable objects.
		/// </summary>
		/// <param name="disposing">!</param>
		/// <remarks>
		/// <para>!!!NEVER call this method from your code!!! Use Dispose() instead.</para>
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			// Holds no resources, so there is nothing to release.
			if(!m_disposed)
			{
			}
		}

	}

}
