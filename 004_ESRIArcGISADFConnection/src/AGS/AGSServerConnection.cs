/*
 * Holds a DCOM connection to an ArcGIS Server host and answers questions about the server objects
 * configured there. Connect optionally impersonates the supplied Identity, asks ComHelper to
 * create the remote IServer, and, when release-on-dispose was requested, caches the object manager
 * and admin wrappers. The query methods all go through the ServerObjectManager property, which
 * returns the plain manager or, when user info was given, the IServer2 manager for that user info.
 * Dispose releases the COM wrappers and ends any impersonation. The COM fields and the
 * impersonation helper are not serialized, so a deserialized instance keeps host and identity but
 * holds no live connection.
 */
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ESRI.ArcGIS.ADF.Connection.AGS
{
    /// <summary>
    /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Local assembly instead.")]
    public class AGSServerConnection : IServerConnection, IDisposable
    {
        /// <summary>
        /// The Host getter turns a null here into "", so the later comparisons with "" and the
        /// Length check in Connect do not hit a null.
        /// </summary>
        string m_host = "";
        [NonSerialized]
        IServer m_connection;
        [NonSerialized]
        private IServerObjectManager m_somRCW;
        [NonSerialized]
        private IServerObjectAdmin m_soaRCW;
        /// <summary>
        /// Set only by the constructors that take the flag. It decides both whether Connect caches
        /// the manager and admin wrappers and whether Dispose releases them.
        /// </summary>
        private bool m_releaseServerOnDispose;
        /// <summary>
        /// Becomes true after the first release, so a second Dispose or the finalizer does not
        /// release the same COM objects again.
        /// </summary>
        private bool m_disposing;
        /// <summary>
        /// Rebuilt on every GetServerObjectNames call and copied into a fresh array, so callers
        /// never hold this list itself.
        /// </summary>
        ArrayList m_sonames;
        Identity m_identity;
        [NonSerialized]
        Impersonation m_impersonation;

        /// <summary>
        /// An empty value means the default object manager is used. A non-empty value routes calls
        /// through IServer2 and makes Connect require that interface.
        /// </summary>
        string m_userInfo = "";


        public AGSServerConnection()
            : base()
        {
            // Every other constructor chains here, so m_impersonation is set for any instance
            // built with a constructor, which Connect and Dispose rely on.
            this.m_impersonation = new Impersonation();
        }

        public AGSServerConnection(string host, Identity identity) : this()
        {
            this.Host = host;
            this.m_identity = identity;
        }

        public AGSServerConnection(string host, Identity identity, string userInfo) : this(host, identity)
        {
            // Empty is rejected because an empty m_userInfo is how ServerObjectManager and Connect
            // recognise that no user info was given.
            if (string.IsNullOrEmpty(userInfo))
                throw new Exception(ResourceUtility.GetResourceString("ConnectionExceptionUserInfoCannotBeNullOrEmpty"));
            this.m_userInfo = userInfo;
        }

        /// <summary>
        /// Connects immediately whatever the connect argument holds, so a failure in Connect
        /// surfaces from the constructor.
        /// </summary>
        public AGSServerConnection(string host, Identity identity, bool connect, bool releaseServerOnDispose) : this(host, identity)
        {
            this.m_releaseServerOnDispose = releaseServerOnDispose;
            this.Connect();
        }

        public AGSServerConnection(string host, Identity identity, bool connect) : this(host, identity)
        {
            this.Connect();
        }

        public AGSServerConnection(string host, Identity identity, string userInfo, bool connect) : this(host, identity, userInfo)
        {
            this.Connect();
        }

        public AGSServerConnection(string host, Identity identity, string userInfo, bool connect, bool releaseServerOnDispose) : this(host, identity, userInfo)
        {
            this.m_releaseServerOnDispose = releaseServerOnDispose;
            this.Connect();
        }

        /// <summary>
        /// Passes false, but Dispose(bool) does not branch on that argument, so the finalizer runs
        /// the same release as an explicit Dispose.
        /// </summary>
        ~AGSServerConnection()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.m_disposing)
            {
                if (this.m_connection != null)
                {
                    // The connection is always released. The manager and admin wrappers are
                    // released only under the flag, because only then did Connect cache them.
                    ComReleaser.ReleaseCOMObject(this.m_connection);
                }
                if (this.m_releaseServerOnDispose && this.m_somRCW != null)
                {
                    ComReleaser.ReleaseCOMObject(this.m_somRCW);
                }
                if (this.m_releaseServerOnDispose && this.m_soaRCW != null)
                {
                    ComReleaser.ReleaseCOMObject(this.m_soaRCW);
                }
                this.m_disposing = true;
            }
            // Sits outside the m_disposing guard, so every Dispose call ends an impersonation that
            // is still active, provided an identity was supplied.
            if ((this.m_impersonation != null) && this.m_impersonation.IsImpersonating && (this.m_identity != null))
            {
                this.m_impersonation.UndoImpersonation();
            }
        }

        public string Host
        {
            get
            {
                if (this.m_host == null)
                {
                    this.m_host = "";
                }
                return this.m_host;
            }
            set
            {
                this.m_host = value;
            }
        }

        public IServerObjectManager ServerObjectManager
        {
            get
            {
                if (this.m_connection == null)
                {
                    return null;
                }
                // The manager is fetched from the connection on each read and is not cached here.
                // With user info set, the IServer2 call passes that string.
                if (string.IsNullOrEmpty(this.m_userInfo))
                {
                    return this.m_connection.ServerObjectManager;
                }
                IServer2 connection = this.m_connection as IServer2;
                // Connect already refuses a connection without IServer2 when user info is set, so
                // this mirrors that check for a connection that reached here anyway.
                if (connection == null)
                {
                    throw new InvalidCastException();
                }
                return connection.get_ServerObjectManager2(this.m_userInfo);
            }
        }


        public IServerObjectAdmin ServerObjectAdmin
        {
            get
            {
                if (this.m_connection == null)
                {
                    return null;
                }
                return this.m_connection.ServerObjectAdmin;
            }
        }

        public void Connect()
        {
            this.Connect(false);
        }

        /// <summary>
        /// Any exception is swallowed, which can leave one or both fields null. Dispose null-checks
        /// them before releasing.
        /// </summary>
        private void CacheSomAndSoAdminRCWs()
        {
            try
            {
                this.m_somRCW = this.m_connection.ServerObjectManager;
                this.m_soaRCW = this.m_connection.ServerObjectAdmin;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Connect to the server
        /// </summary>
        /// <param name="throwExceptionOnUnauthorizedAccess"></param>
        /// <exception cref="ImpersonationException" />
        /// <remarks>
        /// The following characters cannot be used as part of the Host username with ArcGIS Server 10.1
        /// and earlier.
        /// Username containing the character "/" resulted in a username + domain exceeding 20 characters
        /// and an inability to lookup the SID
        ///  character "\"  Release 10.2 now supports the use of "\" in the username.  Security provider releases before 10.2 don't
        /// Username containing the character "@"
        /// may result in a mapping error.
        /// </remarks>
        public void Connect(bool throwExceptionOnUnauthorizedAccess)
        {
            // An empty host throws ServerHostNullException before any impersonation or COM work is
            // done.
            if (this.Host.Length > 0)
            {
                using (ComHelper helper = new ComHelper())
                {
                    // Impersonation starts only when an identity with a non-empty string form is
                    // present and none is active yet, so a repeated Connect keeps the current
                    // impersonation. A failed impersonation throws before the server is contacted.
                    if ((this.m_identity != null) && !string.IsNullOrEmpty(this.m_identity.ToString()) && !this.m_impersonation.IsImpersonating)
                    {
                        this.m_impersonation.IdentityObject(this.m_identity);

                        if (!this.m_impersonation.Impersonate())
                        {
                            throw new ImpersonationException(ResourceUtility.GetResourceString("ServerConnectionExceptionServerCouldNotAuthenticateSuppliedIdentity"));
                        }
                    }
                    // ComHelper catches creation errors and returns a null interface unless access
                    // is denied and the flag is true. A failed creation can therefore leave
                    // m_connection null without an exception, and IsConnected then reports false.
                    this.m_connection = helper.CreateServerConnection(this.m_host, throwExceptionOnUnauthorizedAccess);
                    if (m_releaseServerOnDispose)
                    {
                        CacheSomAndSoAdminRCWs();
                    }
                    // Checked after the connection is stored, so on this exception m_connection
                    // still holds the IServer-only connection.
                    if (!string.IsNullOrEmpty(this.m_userInfo) && !(this.m_connection is IServer2))
                    {
                        throw new InvalidCastException();
                    }
                }
            }
            else
            {
                throw new ServerHostNullException();
            }
        }

        /// <summary>
        /// Tests only that a connection object is held; no call is made to the server.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return (this.m_connection != null);
            }
        }

        /// <summary>
        /// Same test as IsConnected; the server is not contacted.
        /// </summary>
        public bool IsAlive()
        {
            return (this.m_connection != null);
        }

        public ServerObjectName[] GetServerObjectNames()
        {
            return this.GetServerObjectNames(null);
        }

        /// <summary>
        /// Retrieves server object names of a given type
        /// </summary>
        /// <param name="serverObjectType">MapServer,GeocodeServer,GPServer, null</param>
        /// <returns></returns>
        /// <remarks>
        /// ServerObjectName.Type indicates type of the object ie mapServer, GPServer, GeocodeServer
        /// </remarks>
        public ServerObjectName[] GetServerObjectNames(string serverObjectType)
        {
            // Cleared first, so a call made without a connection returns an empty array rather
            // than the previous result.
            this.m_sonames = null;
            if ((this.Host != "") && (this.m_connection != null))
            {
                ServerObjectName item;
                IEnumServerObjectConfigurationInfo enumerator = this.ServerObjectManager.GetConfigurationInfos();
                this.m_sonames = new ArrayList(enumerator.Count);
                IServerObjectConfigurationInfo info2 = enumerator.Next();
                // Only IServerObjectManager2 can report configuration status. If the cast fails,
                // no object passes the started test and the result is empty.
                IServerObjectManager2 rcw = this.ServerObjectManager as IServerObjectManager2;
                while (info2 != null)
                {
                    bool flag = false;
                    // Only server objects whose status is started are listed.
                    if ((rcw != null) && (rcw.GetConfigurationStatus(info2.Name, info2.TypeName).Status == esriConfigurationStatus.esriCSStarted))
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        item = new ServerObjectName();
                        // The type filter is an exact, case-sensitive string match. A null filter
                        // keeps every started object.
                        if (serverObjectType != null)
                        {
                            if (info2.TypeName == serverObjectType)
                            {
                                item.Name = info2.Name;
                                item.Type = info2.TypeName;
                                this.m_sonames.Add(item);
                            }
                        }
                        else
                        {
                            item.Name = info2.Name;
                            item.Type = info2.TypeName;
                            this.m_sonames.Add(item);
                        }
                        // Assigned after Add, but item is a reference, so the stored entry
                        // receives the extensions too.
                        item.Extensions = this.GetExtensionsForServerObject(info2.Name, info2.TypeName);
                    }
                    info2 = enumerator.Next();
                }
                ComReleaser.ReleaseCOMObject(rcw);                
                ComReleaser.ReleaseCOMObject(enumerator);
                ComReleaser.ReleaseCOMObject(info2);
                enumerator = null;
                info2 = null;
                rcw = null;
            }
            // Example: three configured objects, two started, one of them a MapServer; with filter
            // "MapServer" the array has one entry, and with null it has two.
            if (this.m_sonames != null)
            {
                ServerObjectName[] array = new ServerObjectName[this.m_sonames.Count];
                this.m_sonames.CopyTo(array);
                return array;
            }
            return new ServerObjectName[0];
        }


        public StringCollection GetExtensionsForServerObject(ServerObjectName sonm)
        {
            return this.GetExtensionsForServerObject(sonm.Name, sonm.Type);
        }
            
        /// <summary>
        /// Returns null rather than an empty collection when the manager lacks
        /// IServerObjectManager2. Otherwise it reads extension names until the enumerator returns
        /// null.
        /// </summary>
        public StringCollection GetExtensionsForServerObject(string serverObjectName, string serverObjectType)
        {
            StringCollection strings = new StringCollection();
            IServerObjectManager2 rcw = this.ServerObjectManager as IServerObjectManager2;
            if (rcw == null)
            {
                return null;
            }
            IServerObjectConfigurationInfo2 info = rcw.GetConfigurationInfo(serverObjectName, serverObjectType) as IServerObjectConfigurationInfo2;
            IEnumBSTR extensions = info.Extensions;
            for (string str = extensions.Next(); str != null; str = extensions.Next())
            {
                strings.Add(str);
            }
            ComReleaser.ReleaseCOMObject(info);
            return strings;
        }

        /// <summary>
        /// Gets list of data frames (map names) in this map server   
        /// </summary>
        /// <param name="serverObject">Name of the Map Server object in the Geodatabase Server</param>
        /// <returns></returns>
        public string[] GetDataFramesFromMapServerObject(string serverObject)
        {
            // A null or empty name throws ArgumentNullException, with the resource strings used as
            // parameter name and message.
            if ((serverObject == null) || (serverObject == ""))
            {
                throw new ArgumentNullException(ResourceUtility.GetResourceString("ServerConnectionExceptionServerObject"), ResourceUtility.GetResourceString("ServerConnectionExceptionServerObjectNameCannotBeNull"));
            }
            string[] dataFramesFromMapServerObject = null;
            // Returns null when there is no host or no connection, or when no context could be
            // created.
            if ((this.Host != "") && (this.m_connection != null))
            {
                IServerObjectManager objMgr = this.ServerObjectManager;
                // A MapServer context is created for the named object and released once the names
                // have been read, before the COM wrappers are released.
                IServerContext mapContext = objMgr.CreateServerContext(serverObject, "MapServer");
                if (mapContext == null)
                {
                    return null;
                }
                IMapServer serverObject2 = mapContext.ServerObject as IMapServer;
                dataFramesFromMapServerObject = this.GetDataFramesFromMapServerObject(serverObject2);
                mapContext.ReleaseContext();

                ComReleaser.ReleaseCOMObject(objMgr);                
                ComReleaser.ReleaseCOMObject(mapContext);
                ComReleaser.ReleaseCOMObject(serverObject2);
            }
            return dataFramesFromMapServerObject;
        }

        /// <summary>
        /// Gets list of data frames (map names) in this map server   
        /// </summary>
        /// <param name="serverObject">Name of the Map Server object in the Geodatabase Server</param>
        /// <param name="forOneDataFrameReturnNameAsDefault">If False, the method will return the internal data frame names. If True, 
        ///                                                  the method will return "(default)" if there is only one data frame 
        ///                                                  in the service</param>
        /// <returns></returns>
        public string[] GetDataFramesFromMapServerObject(string serverObject, bool forOneDataFrameReturnNameAsDefault)
        {
            // Same flow as the overload above, with the default-name flag passed through to the
            // IMapServer overload.
            if ((serverObject == null) || (serverObject == ""))
            {
                throw new ArgumentNullException(ResourceUtility.GetResourceString("ServerConnectionExceptionServerObject"), ResourceUtility.GetResourceString("ServerConnectionExceptionServerObjectNameCannotBeNull"));
            }
            string[] dataFramesFromMapServerObject = null;
            if ((this.Host != "") && (this.m_connection != null))
            {
                IServerObjectManager objMgr = this.ServerObjectManager;
                IServerContext mapContext = objMgr.CreateServerContext(serverObject, "MapServer");
                if (mapContext == null)
                {
                    return null;
                }
                IMapServer serverObject2 = mapContext.ServerObject as IMapServer;
                dataFramesFromMapServerObject = this.GetDataFramesFromMapServerObject(serverObject2, forOneDataFrameReturnNameAsDefault);
                mapContext.ReleaseContext();

                ComReleaser.ReleaseCOMObject(objMgr);
                ComReleaser.ReleaseCOMObject(mapContext);
                ComReleaser.ReleaseCOMObject(serverObject2);                
            }
            return dataFramesFromMapServerObject;
        }

        /// <summary>
        /// Gets list of data frames (map names) in this map server   
        /// </summary>
        /// <param name="serverObject">Map Server object in the Geodatabase Server</param>
        /// <returns></returns>
        public string[] GetDataFramesFromMapServerObject(IMapServer serverObject)
        {
            // Names are read by index from 0 to MapCount minus 1. A MapCount of 0 gives an empty
            // array.
            if (serverObject == null)
            {
                throw new ArgumentNullException("serverObject", "Server Object cannot be null");
            }
            int mapCount = serverObject.MapCount;
            string[] strArray = new string[mapCount];
            for (int i = 0; i < mapCount; i++)
            {
                strArray[i] = serverObject.get_MapName(i);
            }
            return strArray;
        }

        /// <summary>
        /// Gets list of data frames (map names) in this map server   
        /// </summary>
        /// <param name="serverObject">Map Server object in the Geodatabase Server</param>
        /// <param name="forOneDataFrameReturnNameAsDefault">If False, the method will return the internal data frame names. If True, 
        ///                                                  the method will return "(default)" if there is only one data frame 
        ///                                                  in the service</param>
        /// <returns></returns>
        public string[] GetDataFramesFromMapServerObject(IMapServer serverObject, bool forOneDataFrameReturnNameAsDefault)
        {
            if (serverObject == null)
            {
                throw new ArgumentNullException("serverObject", "Server Object cannot be null");
            }
            int mapCount = serverObject.MapCount;
            string[] strArray = new string[mapCount];
            // Example: MapCount 1 with the flag set gives ["(default)"] without calling
            // get_MapName; MapCount 2 gives both real names regardless of the flag.
            if ((mapCount == 1) & forOneDataFrameReturnNameAsDefault)
            {
                strArray[0] = "(default)";
            }
            else
            {
                for (int i = 0; i < mapCount; i++)
                {
                    strArray[i] = serverObject.get_MapName(i);
                }
            }
            return strArray;
        }

        /// <summary>
        /// Gets server object configuration informations
        /// </summary>
        /// <param name="soName">Name of the server object to be checked</param>
        /// <param name="soType">Type of the server object (MapServer, GP Server, Geocoding Server, etc)</param>
        /// <returns></returns>
        private IServerObjectConfigurationInfo getSOConfig(string soName, string soType)
        {
            // Connects on demand. The second check covers a Connect that returned without a
            // connection, which happens when remote creation fails quietly.
            if (this.m_connection == null)
            {
                this.Connect();
            }
            if (this.m_connection == null)
            {
                throw new Exception(ResourceUtility.GetResourceString("ServerConnectionExceptionUnableToConnectToServer"));
            }
            // Any exception from the lookup becomes null, which the Is* methods read as "no object
            // of that type".
            try
            {
                return this.ServerObjectManager.GetConfigurationInfo(soName, soType);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Determines if server object name is a Map Server
        /// </summary>
        /// <param name="service">Name of the server object to be checked</param>
        /// <returns></returns>
        public bool IsMapServer(string service)
        {
            // An object counts as a MapServer when a configuration of that type exists under the
            // name.
            IServerObjectConfigurationInfo info1 = this.getSOConfig(service, "MapServer");
            bool flag = info1 != null;
            ComReleaser.ReleaseCOMObject(info1);
            
            return flag;
        }


        public bool IsGeocodeServer(string service)
        {
            IServerObjectConfigurationInfo info = this.getSOConfig(service, "GeocodeServer");
            bool flag = info != null;
            ComReleaser.ReleaseCOMObject(info);            
            return flag;
        }

        public bool IsGPServer(string service)
        {
            IServerObjectConfigurationInfo info = this.getSOConfig(service, "GPServer");
            bool flag = info != null;
            ComReleaser.ReleaseCOMObject(info);            
            return flag;
        }

        /// <summary>
        /// One name may be reported under several types. Each check can trigger a Connect if none
        /// is held.
        /// </summary>
        public List<string> GetServiceTypes(string service)
        {
            List<string> list = new List<string>();
            if (this.IsMapServer(service))
            {
                list.Add("MapServer");
            }
            if (this.IsGeocodeServer(service))
            {
                list.Add("GeocodeServer");
            }
            if (this.IsGPServer(service))
            {
                list.Add("GPServer");
            }
            return list;
        }

        public bool IsServerObjectPooled(ServerObjectName serverObjectName)
        {
            return this.IsServerObjectPooled(serverObjectName.Name, serverObjectName.Type);
        }

        /// <summary>
        /// A missing configuration gives false rather than an exception.
        /// </summary>
        public bool IsServerObjectPooled(string serverObjectName, string serverObjectType)
        {
            IServerObjectConfigurationInfo info= this.getSOConfig(serverObjectName, serverObjectType);
            bool isPooled = info != null && info.IsPooled;
            ComReleaser.ReleaseCOMObject(info);
            return isPooled;
        }

    }
}
