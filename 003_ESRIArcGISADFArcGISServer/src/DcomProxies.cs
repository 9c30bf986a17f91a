/*
 * Connects ArcGIS Server SOAP service proxies to a server over DCOM, and lists services, folders
 * and server settings through a server object manager. CatalogDcom uses the richest manager
 * interface it finds (IServerObjectManager3, then IServerObjectManager2, then the base one). It
 * falls back to fixed answers when a call is not supported or fails. Each DcomProxy-backed service
 * class overrides the SOAP client's request, writer and response hooks, so every call goes to a
 * DcomProxy along with a fixed capabilities string for that service type. The server context each
 * proxy holds decides which request handler the DcomProxy uses, and Dispose releases that context
 * only when the constructor asked for it. CustomWebResponse builds an HttpWebResponse whose body
 * stream returns a given string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml;
using System.Net;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    /// <summary>
    /// This very primitive class will create a response object by serializing a specially formatted xml
    /// stream containing a response object's data
    /// </summary>
    internal class CustomWebResponse : HttpWebResponse
    {
        /// <summary>
        /// Body text returned by GetResponseStream; when it is null, the base stream is used
        /// instead.
        /// </summary>
        private string _response = null;

        /// <summary>
        /// Builds a response whose body is responseContents. A fixed serialized HttpWebResponse is
        /// deserialized, and ISerializable.GetObjectData copies its state into a SerializationInfo.
        /// That state then feeds the serialization constructor below, because HttpWebResponse
        /// offers no public constructor. Fields other than the body therefore come from the fixed
        /// data, not from responseContents.
        /// </summary>
        public static CustomWebResponse Create(string responseContents)
        {
            // Prepare the response string properly by serializing it 
            string xmlForm = "/wEy1AgAAQAAAP////8BAAAAAAAAAAwCAAAASVN5c3RlbSwgVmVyc2lvbj0yLjAuMC4wLCBDdWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkFAQAAABpTeXN0ZW0uTmV0Lkh0dHBXZWJSZXNwb25zZQkAAAAVbV9IdHRwUmVzcG9uc2VIZWFkZXJzBW1fVXJpDW1fQ2VydGlmaWNhdGUJbV9WZXJzaW9uDG1fU3RhdHVzQ29kZQ9tX0NvbnRlbnRMZW5ndGgGbV9WZXJiE21fU3RhdHVzRGVzY3JpcHRpb24LbV9NZWRpYVR5cGUEBAMDBAABAQIeU3lzdGVtLk5ldC5XZWJIZWFkZXJDb2xsZWN0aW9uAgAAAApTeXN0ZW0uVXJpAgAAAD1TeXN0ZW0uU2VjdXJpdHkuQ3J5cHRvZ3JhcGh5Llg1MDlDZXJ0aWZpY2F0ZXMuWDUwOUNlcnRpZmljYXRlDlN5c3RlbS5WZXJzaW9uGVN5c3RlbS5OZXQuSHR0cFN0YXR1c0NvZGUCAAAACQIAAAAJAwAAAAkEAAAACgkFAAAABfr///8ZU3lzdGVtLk5ldC5IdHRwU3RhdHVzQ29kZQEAAAAHdmFsdWVfXwAIAgAAAMgAAAD//////////wYHAAAABFBPU1QGCAAAAAJPSwoFAwAAAB5TeXN0ZW0uTmV0LldlYkhlYWRlckNvbGxlY3Rpb24RAAAABUNvdW50ATABOAExATkBMgIxMAEzAjExATQCMTIBNQIxMwE2AjE0ATcCMTUAAQEBAQEBAQEBAQEBAQEBAQgCAAAACAAAAAYJAAAAGE1pY3Jvc29mdE9mZmljZVdlYlNlcnZlcgYKAAAABzUuMF9QdWIGCwAAABFUcmFuc2Zlci1FbmNvZGluZwYMAAAAB2NodW5rZWQGDQAAAA1DYWNoZS1Db250cm9sBg4AAAAHcHJpdmF0ZQYPAAAADENvbnRlbnQtVHlwZQYQAAAAF3RleHQveG1sOyBjaGFyc2V0PXV0Zi04BhEAAAAERGF0ZQYSAAAAHVRodSwgMjAgQXByIDIwMDYgMDQ6MjA6NDEgR01UBhMAAAAGU2VydmVyBhQAAAARTWljcm9zb2Z0LUlJUy82LjAGFQAAABBYLUFzcE5ldC1WZXJzaW9uBhYAAAAJMi4wLjUwNzI3BhcAAAAMWC1Qb3dlcmVkLUJ5BhgAAAAHQVNQLk5FVAUEAAAAClN5c3RlbS5VcmkBAAAAC0Fic29sdXRlVXJpAQIAAAAGGQAAADJodHRwOi8vc2FyZ2UvbmFzZXJ2aWNlcy9zYW5mcmFuY2lzY29fbmFzZXJ2ZXIuYWdzeAQFAAAADlN5c3RlbS5WZXJzaW9uBAAAAAZfTWFqb3IGX01pbm9yBl9CdWlsZAlfUmV2aXNpb24AAAAACAgICAEAAAABAAAA//////////8L";

            // The as-cast gives null when the deserialized object is not a WebResponse, and the
            // GetObjectData call below then throws.
            WebResponse urlResponse = LosSerializer.Deserialize(xmlForm) as WebResponse;

            ISerializable serializable = urlResponse;
            
            SerializationInfo serializationInfo = new SerializationInfo(typeof(HttpWebResponse), new FormatterConverter());
            // StreamingContextStates.All lets GetObjectData write its state for any destination;
            // the same context is passed on to the base constructor.
            StreamingContext context = new StreamingContext(StreamingContextStates.All);            
            serializable.GetObjectData(serializationInfo, context);

            CustomWebResponse cwr = new CustomWebResponse(responseContents, serializationInfo, context);
            return cwr;
        }

        /// <summary>
        /// Restores every base field from info and cont, then keeps the body text. info must hold
        /// HttpWebResponse state such as Create produces.
        /// </summary>
        public CustomWebResponse(string response, SerializationInfo info, StreamingContext cont)
            : base(info, cont)
        {
            _response = response;
        }

        public override Uri ResponseUri
        {
            get
            {
                // A new Uri on every read, always this fixed dcom address, whatever the restored
                // base state holds; it matches the base address given to the catalog and proxies.
                return new Uri("dcom://arcgis/server");
            }
        }

        public override Stream GetResponseStream()
        {
            if (_response != null)
            {
                // A fresh MemoryStream is built on each call, so each caller reads the full body
                // from its start and gets its own stream to close.
                Stream s = new MemoryStream();
                
                // StreamWriter(Stream) writes UTF-8 without a byte order mark. The writer is
                // flushed but not disposed, because disposing it would also close the stream being
                // returned.
                StreamWriter sw = new StreamWriter(s);
                sw.Write(_response);
                sw.Flush();
                
                // Rewinds after writing. Otherwise the position sits at the end of the text and
                // the first read returns no bytes.
                s.Seek(0, SeekOrigin.Begin);
                return s;
            }
            // With no body text, the response falls back to the stream of the restored base state.
            return base.GetResponseStream();
        }
    }

    /// <summary>
    /// Catalog backed by a server object manager instead of a web endpoint. It turns configuration
    /// enumerators and folder data from the manager into ServiceDescription arrays and string
    /// arrays. The calls it makes depend on which manager interfaces the object implements.
    /// </summary>
    [Serializable]
    public class CatalogDcom : Catalog
    {
        /// <summary>
        /// Set only by the internal constructor. It stays null when the catalog is built from a
        /// bare manager, so Dispose then has no connection to release.
        /// </summary>
        private AGSServerConnection _connection;
        /// <summary>
        /// Cast to IServerObjectManager2 or IServerObjectManager3 on each call rather than once.
        /// </summary>
        private ESRI.ArcGIS.Server.IServerObjectManager _manager;
        /// <summary>
        /// True when this catalog owns the connection and must dispose it along with itself.
        /// </summary>
        private bool _releaseServerOnDispose;

        /// <summary>
        /// Chains to the public constructor first. A null ServerObjectManager therefore throws
        /// before the fields below are set, and a null connection throws when its property is read.
        /// </summary>
        internal CatalogDcom(AGSServerConnection connection, bool releaseServerOnDispose)
            : this(connection.ServerObjectManager)
        {
            _releaseServerOnDispose = releaseServerOnDispose;
            _connection = connection;
        }

        /// <summary>
        /// Throws a general Exception for a null manager, so a constructed catalog always starts
        /// with a manager. The base catalog gets the fixed dcom address.
        /// </summary>
        public CatalogDcom(IServerObjectManager manager)
            : base("dcom://arcgis/server")
        {
            _manager = manager;
            if (_manager == null)
            {
                throw new Exception("Unable to connect to server");
            }
        }

        /// <summary>
        /// Disposes the connection only when ownership was granted; the manager itself is not
        /// released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_releaseServerOnDispose && _connection != null)
            {
                _connection.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lists started services in one folder. IServerObjectManager3 filters by folder and
        /// started status on the server. IServerObjectManager2 filters by folder only, so status is
        /// checked per service afterwards. The base manager returns every configuration, which is
        /// then filtered by folder locally. For example, with folderName "Roads", "Roads\Streets"
        /// is kept and "Streets" is dropped.
        /// </summary>
        public override ServiceDescription[] GetServiceDescriptionsEx(string folderName)
        {
            if (_manager != null)
            {
                if (_manager is IServerObjectManager3)
                {
                    IServerObjectManager3 som3 = _manager as IServerObjectManager3;
                    IEnumServerObjectConfigurationInfo configs = som3.GetConfigurationInfosEx2(folderName, 
                        esriConfigurationStatus.esriCSStarted);

                    // Passing true skips the per-service status calls, because the server already
                    // returned started services only.
                    return createServiceDescriptions(configs, true, null);
                }
                else if (_manager is IServerObjectManager2)
                {
                    IServerObjectManager2 som2 = _manager as IServerObjectManager2;
                    IEnumServerObjectConfigurationInfo configs = som2.GetConfigurationInfosEx(folderName);

                    return createServiceDescriptions(configs, false, null);
                }
                else
                {
                    IEnumServerObjectConfigurationInfo configs = _manager.GetConfigurationInfos();

                    return createServiceDescriptions(configs, false, folderName);
                }
            }
            return null;
        }

        /// <summary>
        /// Lists services from every folder with no folder filter. With IServerObjectManager2, each
        /// service's status is checked, and those not started are left out.
        /// </summary>
        public override ServiceDescription[] GetServiceDescriptions()
        {
            if (_manager != null)
            {
                IEnumServerObjectConfigurationInfo configs = _manager.GetConfigurationInfos();
                return createServiceDescriptions(configs, false, null);
            }

            return null;
        }

        /// <summary>
        /// Drains the enumerator into descriptions, keeping only started services and, when
        /// folderToFilterBy is not empty, only those in that folder. A null enumerator gives an
        /// empty array, not null. Order follows the enumerator.
        /// </summary>
        private ServiceDescription[] createServiceDescriptions(IEnumServerObjectConfigurationInfo configs, bool knownAsStarted, string folderToFilterBy)
        {
            List<ServiceDescription> descriptions = new List<ServiceDescription>();

            if (configs != null)
            {
                // Reset at the bottom of the loop after each entry, so one started service does
                // not mark the next as started.
                bool isStarted = false;
                IServerObjectConfigurationInfo sooci = configs.Next();
                while (sooci != null)
                {
                    // When the source does not guarantee started services, each one's status is
                    // asked for separately; the oldest manager cannot tell it, so all are listed.
                    if (knownAsStarted == false && _manager is IServerObjectManager2)
                    {
                        IServerObjectManager2 som2 = _manager as IServerObjectManager2;
                        // One extra server call per service. Any status other than started leaves
                        // the service out.
                        IServerObjectConfigurationStatus statusInfo = som2.GetConfigurationStatus(sooci.Name, sooci.TypeName);
                        if (statusInfo.Status == esriConfigurationStatus.esriCSStarted)
                        {
                            isStarted = true;
                        }
                    }
                    else
                    {
                        isStarted = true;
                    }

                    if (isStarted == true)
                    {
                        bool includeService = true;
                        if (!String.IsNullOrEmpty(folderToFilterBy))
                        {
                            // The folder is the part of the name before the first backslash, so
                            // "Roads\Streets" gives "Roads". A name with no backslash has no
                            // folder.
                            int index = sooci.Name.IndexOf('\\'); 
                            string folderName = null;
                            if (index > -1)
                            {
                                folderName = sooci.Name.Substring(0, index);
                            }

                            // A root service has a null folderName, which never equals a non-empty
                            // filter, so root services are dropped whenever a folder is requested.
                            // The match is case-sensitive.
                            if (folderName != folderToFilterBy)
                            {
                                includeService = false;
                            }
                        }

                        if (includeService)
                        {
                            ServiceDescription desc = new ServiceDescription();
                            desc.Name = sooci.Name;
                            desc.Type = sooci.TypeName;

                            // Capabilities are read only when the configuration also implements
                            // IServerObjectConfigurationInfo2. Otherwise they keep the
                            // ServiceDescription default.
                            IServerObjectConfigurationInfo2 sooci2 = sooci as IServerObjectConfigurationInfo2;
                            if (sooci2 != null)
                            {
                                desc.Capabilities = getCapabilities(sooci2.Info);
                            }

                            descriptions.Add(desc);
                        }
                    }

                    // Next returns null after the last entry, which ends the loop.
                    sooci = configs.Next();
                    isStarted = false;
                }
            }

            return descriptions.ToArray();
        }

        /// <summary>
        /// Reads the WebCapabilities property as a string. It gives an empty string when the set is
        /// null, when the read throws, or when the value is not a string, because the failed cast
        /// is caught too.
        /// </summary>
        private string getCapabilities(IPropertySet cfgInfo)
        {
            if (cfgInfo == null)
            {
                return String.Empty;
            }
            try
            {
                return (string)cfgInfo.GetProperty("WebCapabilities");
            }
            catch
            {
                // ignore any error 
            }
            return String.Empty;
        }

        /// <summary>
        /// Retrieve the list of folders on the server.
        /// </summary>
        /// <returns>The list of folder names</returns>
        public override string[] GetFolders()
        {
            // Only IServerObjectManager2 can list folders; an empty string is passed as the parent
            // folder name.
            IServerObjectManager2 som2 = _manager as IServerObjectManager2;
            if (som2 != null)
            {
                IEnumBSTR folders = som2.GetFolders(String.Empty);
                // A null enumerator gives null, while a server with no folders gives an empty
                // array.
                if (folders == null)
                {
                    return null;
                }
                List<string> ret = new List<string>();

                string name = folders.Next();
                // Stops at the first null or empty name, so an empty entry ends the list even if
                // more follow.
                while (!string.IsNullOrEmpty(name))
                {
                    ret.Add(name);
                    name = folders.Next();
                }

                return ret.ToArray();
            }

            // Falls through only when the manager lacks IServerObjectManager2. The message shows
            // the version with the enum prefix removed, so elteLixVersion10 becomes "10".
            string versionToken = GetMessageVersion().ToString();
            versionToken = versionToken.Replace("elteLixVersion", String.Empty);
            // Callers must handle NotSupportedException when the manager lacks
            // IServerObjectManager2.
            throw new NotSupportedException("GetFolders is not supported in server version " + versionToken);
        }

        /// <summary>
        /// Gets the message formats supported by the server. 
        /// </summary>
        /// <returns>The message format that the server supports.</returns>
        public override esriServiceCatalogMessageFormat GetMessageFormats()
        {
            // Reads the root folder's WebProtocol property when IServerObjectManager2 is
            // available; otherwise SOAP is reported.
            IServerObjectManager2 som2 = _manager as IServerObjectManager2;
            if (som2 == null)
            {
                // older server means SOAP is the only allowed format
                return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoap;
            }
            // A null folder info gives Soap. A null or unrecognized WebProtocol keeps the Soap
            // default set below. Any exception, such as a WebProtocol value that is not a string,
            // gives SoapOrBin at the end.
            try
            {
                IPropertySet propSet = som2.get_FolderInfo(String.Empty);
                if (propSet == null)
                {
                    return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoap;
                }
                esriServiceCatalogMessageFormat messageFormats = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoap;
                string wp = (string)propSet.GetProperty("WebProtocol");
                // A case-insensitive match against the enum member names, so
                // "ESRISERVICECATALOGMESSAGEFORMATBIN" also selects Bin. string.Compare orders a
                // null wp before any string, so null matches none of the three.
                if (string.Compare(wp, "esriServiceCatalogMessageFormatBin", true) == 0)
                {
                    messageFormats = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatBin;
                }
                else if (string.Compare(wp, "esriServiceCatalogMessageFormatSoap", true) == 0)
                {
                    messageFormats = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoap;
                }
                else if (string.Compare(wp, "esriServiceCatalogMessageFormatSoapOrBin", true) == 0)
                {
                    messageFormats = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;
                }
                return messageFormats;
            }
            catch
            {
            }
            // Reached only through the catch block above.
            return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;
        }

        /// <summary>
        /// Get the version of server
        /// </summary>
        /// <returns>the version</returns>
        public override elteLixVersion GetMessageVersion()
        {
            // Without IServerObjectManager2, the version is not read; Converter's current version
            // is assumed.
            IServerObjectManager2 som2 = _manager as IServerObjectManager2;
            if (som2 == null)
            {
                return Converter.elteLixVersionCurrent;
            }
            try
            {
                // A null SystemInfo also falls back to the current version.
                IPropertySet propSet = som2.SystemInfo;
                if (propSet == null)
                {
                    return Converter.elteLixVersionCurrent;
                }
                // Unboxes MessageVersion to the enum. A value that cannot be unboxed that way
                // throws and, like any other failure here, falls to the current version below.
                return (elteLixVersion)propSet.GetProperty("MessageVersion");
            }
            catch
            {
            }
            return Converter.elteLixVersionCurrent;
        }
    }

    /// <summary>
    /// Map service SOAP proxy whose transport is a DcomProxy. The request, writer and response
    /// hooks each hand the call to it, with the map capabilities string on responses.
    /// </summary>
    [Serializable]
    public class MapServerDcomProxy : MapServerProxy, IETagSupport
    {
        /// <summary>
        /// Carries requests to the server object. It may be shared when passed in, and it is
        /// disposed with this proxy in either case.
        /// </summary>
        private DcomProxy _dcomProxy;
        /// <summary>
        /// Whether Dispose releases and frees the server context; it comes from
        /// releaseContextOnDispose.
        /// </summary>
        private bool _dispose = false;
        /// <summary>
        /// The context is not serialized. A deserialized proxy therefore holds null until
        /// ServerContext is set, and Dispose then releases nothing.
        /// </summary>
        [NonSerialized]
        private IServerContext _context;
        /// <summary>
        /// Sent with every response request to DcomProxy.GetWebResponse.
        /// </summary>
        private string _capabilities = "map,query,data";


        /// <summary>
        /// Uses the context's server object as the request handler. The as-cast leaves the handler
        /// null when the object is not an IRequestHandler, and a null context throws here.
        /// </summary>
        public MapServerDcomProxy(IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            IRequestHandler rh = context.ServerObject as IRequestHandler;
            _dcomProxy = new DcomProxy(rh);
        }

        /// <summary>
        /// Takes the given DcomProxy as it is. Its RequestHandler is not changed from the context
        /// here, only through the ServerContext setter.
        /// </summary>
        public MapServerDcomProxy(IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
        }

        public DcomProxy DcomProxy
        {
            get
            {
                return _dcomProxy;
            }
        }

        public IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            // Setting a context also points the DcomProxy at that context's server object, or
            // clears the handler for null. The context being replaced is not released.
            set
            {
                _context = value;

                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                }
                else
                {
                    _dcomProxy.RequestHandler = _context.ServerObject as IRequestHandler;
                }
            }
        }

        /// <summary>
        /// Releases the context only when owned, then disposes the DcomProxy and the base in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_dispose && _context != null)
            {
                try
                {
                    try
                    {
                        _context.ReleaseContext();
                        ComReleaser.ReleaseCOMObject(_context);
                    }
                    catch
                    {
                        // ignore any exception since the AO server may go away at any moment
                    }
                }
                finally
                {
                    // Cleared even after a failed release, so a repeated Dispose does not release
                    // the same context twice.
                    _context = null;
                }
            }

            if (_dcomProxy != null)
            {
                _dcomProxy.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The uri is ignored; the request object comes from the DcomProxy, so the dcom base
        /// address is never resolved as a network address.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            // Hands SOAP message writing to the DcomProxy instead of the default network writer.
            return _dcomProxy.GetWriterForMessage(message, bufferSize);            
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The response comes from the DcomProxy, built from the request and this service's
            // capabilities string.
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }

        /// <summary>
        /// ETag calls are forwarded, so proxies built on one DcomProxy reach the same ETag
        /// handling.
        /// </summary>
        public void SetETagToMatch(string etag)
        {
            _dcomProxy.SetETagToMatch(etag);
        }

        public string GetETag()
        {
            return _dcomProxy.GetETag();
        }

        public void SetETagCallBack(ETagCallBackType cb)
        {
            _dcomProxy.SetETagCallBack(cb);
        }
    }
    
    /// <summary>
    /// Geocoding counterpart of the map proxy: the server object itself is the handler, and only
    /// the capabilities string differs.
    /// </summary>
    [Serializable]
    public class GeocodeServerDcomProxy : GeocodeServerProxy, IETagSupport
    {
        private DcomProxy _dcomProxy;
        private bool _dispose = false;
        [NonSerialized]
        private IServerContext _context;
        /// <summary>
        /// Geocoding capabilities sent with each response request.
        /// </summary>
        private string _capabilities = "geocode,reversegeocode";

        /// <summary>
        /// A context whose server object is not an IRequestHandler leaves the DcomProxy without a
        /// handler; a null context throws.
        /// </summary>
        public GeocodeServerDcomProxy(IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            IRequestHandler rh = context.ServerObject as IRequestHandler;
            _dcomProxy = new DcomProxy(rh);
        }

        /// <summary>
        /// The passed DcomProxy keeps whatever handler it already has.
        /// </summary>
        public GeocodeServerDcomProxy(IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
        }

        public DcomProxy DcomProxy
        {
            get
            {
                return _dcomProxy;
            }
        }

        public IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            // Repoints or clears the DcomProxy handler; the previous context stays as it was.
            set
            {
                _context = value;

                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                }
                else
                {
                    _dcomProxy.RequestHandler = _context.ServerObject as IRequestHandler;
                }
            }
        }

        /// <summary>
        /// Forwarded to the shared DcomProxy, like the other two ETag calls below.
        /// </summary>
        public void SetETagToMatch(string etag)
        {
            _dcomProxy.SetETagToMatch(etag);
        }

        public string GetETag()
        {
            return _dcomProxy.GetETag();
        }

        public void SetETagCallBack(ETagCallBackType cb)
        {
            _dcomProxy.SetETagCallBack(cb);
        }

        /// <summary>
        /// Release errors are swallowed. The context is nulled, and the DcomProxy is disposed even
        /// when it was passed in by the caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_dispose && _context != null)
            {
                try
                {
                    try
                    {
                        _context.ReleaseContext();
                        ComReleaser.ReleaseCOMObject(_context);
                    }
                    catch
                    {
                        // ignore any exception since the AO server may go away at any moment
                    }
                }
                finally
                {
                    _context = null;
                }
            }

            if (_dcomProxy != null)
            {
                _dcomProxy.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return _dcomProxy.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// The geocoding capabilities travel with every response request.
        /// </summary>
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }
    }

    /// <summary>
    /// Network analysis proxy. Unlike the map proxy, its request handler is the NAServer extension
    /// of the server object, found by type name, not the server object itself.
    /// </summary>
    [Serializable]
    public class NAServerDcomProxy : NAServerProxy, IETagSupport
    {
        private DcomProxy _dcomProxy;
        private bool _dispose = false;
        [NonSerialized]
        private IServerContext _context;
        /// <summary>
        /// An empty capabilities string is passed with every response request.
        /// </summary>
        private string _capabilities = String.Empty;

        /// <summary>
        /// Starts the DcomProxy with no handler, then lets the ServerContext setter look up the
        /// extension. A null context leaves the handler null instead of throwing.
        /// </summary>
        public NAServerDcomProxy(IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            _dispose = releaseContextOnDispose;
            _dcomProxy = new DcomProxy(null);
            this.ServerContext = context;
        }

        /// <summary>
        /// Unlike the map proxy's matching constructor, this one overwrites the passed proxy's
        /// RequestHandler through the setter.
        /// </summary>
        public NAServerDcomProxy(IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
            this.ServerContext = context;
        }

        public DcomProxy DcomProxy
        {
            get
            {
                return _dcomProxy;
            }
        }

        public IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            set
            {
                _context = value;

                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                }
                else
                {
                    // Need to set the correct RequestHandler based on the ServerObject 
                    IServerObjectExtensionManager soem = _context.ServerObject as IServerObjectExtensionManager;
                    // A server object that is not an IServerObjectExtensionManager makes soem
                    // null, and this call then throws. An extension that is not an IRequestHandler
                    // leaves the handler null.
                    IServerObjectExtension soe = soem.FindExtensionByTypeName("NAServer");
   
                    _dcomProxy.RequestHandler = soe as IRequestHandler;
                }
            }
        }

        public void SetETagToMatch(string etag)
        {
            _dcomProxy.SetETagToMatch(etag);
        }

        public string GetETag()
        {
            return _dcomProxy.GetETag();
        }

        public void SetETagCallBack(ETagCallBackType cb)
        {
            _dcomProxy.SetETagCallBack(cb);
        }

        /// <summary>
        /// The context is released only when owned; the DcomProxy is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_dispose && _context != null)
            {
                try
                {
                    try
                    {
                        _context.ReleaseContext();
                        ComReleaser.ReleaseCOMObject(_context);
                    }
                    catch
                    {
                        // ignore any exception since the AO server may go away at any moment
                    }
                }
                finally
                {
                    _context = null;
                }
            }

            if (_dcomProxy != null)
            {
                _dcomProxy.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return _dcomProxy.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The empty network analysis capabilities string goes with each response request.
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }
    }

    /// <summary>
    /// Feature service proxy. Like the network analysis proxy, it routes through an extension of
    /// the server object, here the one named FeatureServer.
    /// </summary>
    [Serializable]
    public class FeatureServerDcomProxy : FeatureServerProxy, IETagSupport
    {
        private DcomProxy _dcomProxy;
        private bool _dispose = false;
        [NonSerialized]
        private IServerContext _context;
        /// <summary>
        /// Capabilities sent with each response request to the DcomProxy.
        /// </summary>
        private string _capabilities = "Query,Editing";

        /// <summary>
        /// A handler-less DcomProxy is created first, because the setter below needs _dcomProxy in
        /// place before it can assign the extension as handler.
        /// </summary>
        public FeatureServerDcomProxy(IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            _dispose = releaseContextOnDispose;
            _dcomProxy = new DcomProxy(null);
            this.ServerContext = context;
        }

        /// <summary>
        /// The setter replaces the given proxy's handler with the FeatureServer extension of this
        /// context.
        /// </summary>
        public FeatureServerDcomProxy(IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
            this.ServerContext = context;
        }

        public DcomProxy DcomProxy
        {
            get
            {
                return _dcomProxy;
            }
        }

        public IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            set
            {
                _context = value;

                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                }
                else
                {
                    // Need to set the correct RequestHandler based on the ServerObject 
                    IServerObjectExtensionManager soem = _context.ServerObject as IServerObjectExtensionManager;
                    // Throws when the server object is not an IServerObjectExtensionManager; an
                    // extension that is not an IRequestHandler leaves the handler null.
                    IServerObjectExtension soe = soem.FindExtensionByTypeName("FeatureServer");

                    _dcomProxy.RequestHandler = soe as IRequestHandler;
                }
            }
        }

        public void SetETagToMatch(string etag)
        {
            _dcomProxy.SetETagToMatch(etag);
        }

        public string GetETag()
        {
            return _dcomProxy.GetETag();
        }

        public void SetETagCallBack(ETagCallBackType cb)
        {
            _dcomProxy.SetETagCallBack(cb);
        }

        /// <summary>
        /// Context release errors are ignored, and the context reference is cleared in the finally
        /// block either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_dispose && _context != null)
            {
                try
                {
                    try
                    {
                        _context.ReleaseContext();
                        ComReleaser.ReleaseCOMObject(_context);
                    }
                    catch
                    {
                        // ignore any exception since the AO server may go away at any moment
                    }
                }
                finally
                {
                    _context = null;
                }
            }

            if (_dcomProxy != null)
            {
                _dcomProxy.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return _dcomProxy.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The feature capabilities string accompanies every response request.
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }
    }

    /// <summary>
    /// Geoprocessing proxy built like the map proxy, with the server object itself as the handler
    /// and an empty capabilities string.
    /// </summary>
    [Serializable]
    public class GPServerDcomProxy : GPServerProxy, IETagSupport
    {
        private DcomProxy _dcomProxy;
        private bool _dispose = false;
        [NonSerialized]
        private IServerContext _context;
        /// <summary>
        /// An empty capabilities string is passed with every response request.
        /// </summary>
        private string _capabilities = String.Empty;

        /// <summary>
        /// A null context throws; a server object that is not an IRequestHandler gives a
        /// handler-less DcomProxy.
        /// </summary>
        public GPServerDcomProxy(IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            IRequestHandler rh = context.ServerObject as IRequestHandler;
            _dcomProxy = new DcomProxy(rh);
        }

        /// <summary>
        /// The passed DcomProxy keeps its current handler; use ServerContext to repoint it.
        /// </summary>
        public GPServerDcomProxy(IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
        }

        public DcomProxy DcomProxy
        {
            get
            {
                return _dcomProxy;
            }
        }

        public IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            // Repoints or clears the handler; the replaced context is not released.
            set
            {
                _context = value;

                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                }
                else
                {
                    _dcomProxy.RequestHandler = _context.ServerObject as IRequestHandler;
                }
            }
        }


        public void SetETagToMatch(string etag)
        {
            _dcomProxy.SetETagToMatch(etag);
        }

        public string GetETag()
        {
            return _dcomProxy.GetETag();
        }

        public void SetETagCallBack(ETagCallBackType cb)
        {
            _dcomProxy.SetETagCallBack(cb);
        }

        /// <summary>
        /// Releases an owned context, tolerating failures, and then always disposes the DcomProxy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_dispose && _context != null)
            {
                try
                {
                    try
                    {
                        _context.ReleaseContext();
                        ComReleaser.ReleaseCOMObject(_context);
                    }
                    catch
                    {
                        // ignore any exception since the AO server may go away at any moment
                    }
                }
                finally
                {
                    _context = null;
                }
            }

            if (_dcomProxy != null)
            {
                _dcomProxy.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return _dcomProxy.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // Responses come from the DcomProxy with the empty capabilities string.
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }
    }

    /// <summary>
    /// Geodata service proxy following the map proxy pattern, with the server object itself as the
    /// handler.
    /// </summary>
    [Serializable]
    public class GeoDataServerDcomProxy : GeoDataServerProxy, IETagSupport
    {
        private DcomProxy _dcomProxy;
        private bool _dispose = false;
        [NonSerialized]
        private IServerContext _context;
        /// <summary>
        /// Geodata capabilities sent with each response request.
        /// </summary>
        private string _capabilities = "query,extraction,replication";

        /// <summary>
        /// A null context throws; a server object that is not an IRequestHandler gives a
        /// handler-less DcomProxy.
        /// </summary>
        public GeoDataServerDcomProxy(IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            IRequestHandler rh = context.ServerObject as IRequestHandler;
            _dcomProxy = new DcomProxy(rh);
        }

        /// <summary>
        /// The given DcomProxy is used unchanged, with no handler taken from the context.
        /// </summary>
        public GeoDataServerDcomProxy(IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
        }

        public DcomProxy DcomProxy
        {
            get
            {
                return _dcomProxy;
            }
        }

        public IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            // Repoints or clears the handler; the replaced context is not released.
            set
            {
                _context = value;

                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                }
                else
                {
                    _dcomProxy.RequestHandler = _context.ServerObject as IRequestHandler;
                }
            }
        }

        public void SetETagToMatch(string etag)
        {
            _dcomProxy.SetETagToMatch(etag);
        }

        public string GetETag()
        {
            return _dcomProxy.GetETag();
        }

        public void SetETagCallBack(ETagCallBackType cb)
        {
            _dcomProxy.SetETagCallBack(cb);
        }

        /// <summary>
        /// Releases an owned context, ignoring failures, clears it, then disposes the DcomProxy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_dispose && _context != null)
            {
                try
                {
                    try
                    {
                        _context.ReleaseContext();
                        ComReleaser.ReleaseCOMObject(_context);
                    }
                    catch
                    {
                        // ignore any exception since the AO server may go away at any moment
                    }
                }
                finally
                {
                    _context = null;
                }
            }

            if (_dcomProxy != null)
            {
                _dcomProxy.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return _dcomProxy.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // Responses come from the DcomProxy with the geodata capabilities string.
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }
    }

    /// <summary>
    /// Geometry service proxy following the map proxy pattern, with an empty capabilities string.
    /// </summary>
    [Serializable]
    public class GeometryServerDcomProxy : GeometryServerProxy, IETagSupport
    {
        private DcomProxy _dcomProxy;
        private bool _dispose = false;
        [NonSerialized]
        private IServerContext _context;
        /// <summary>
        /// An empty capabilities string is passed with every response request.
        /// </summary>
        private string _capabilities = String.Empty;

        /// <summary>
        /// A null context throws; a server object that is not an IRequestHandler gives a
        /// handler-less DcomProxy.
        /// </summary>
        public GeometryServerDcomProxy(IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            IRequestHandler rh = context.ServerObject as IRequestHandler;
            _dcomProxy = new DcomProxy(rh);
        }

        /// <summary>
        /// The given DcomProxy is used unchanged, with no handler taken from the context.
        /// </summary>
        public GeometryServerDcomProxy(IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
        }

        public DcomProxy DcomProxy
        {
            get
            {
                return _dcomProxy;
            }
        }

        public IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            // Repoints or clears the handler; the replaced context is not released.
            set
            {
                _context = value;

                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                }
                else
                {
                    _dcomProxy.RequestHandler = _context.ServerObject as IRequestHandler;
                }
            }
        }

        public void SetETagToMatch(string etag)
        {
            _dcomProxy.SetETagToMatch(etag);
        }

        public string GetETag()
        {
            return _dcomProxy.GetETag();
        }

        public void SetETagCallBack(ETagCallBackType cb)
        {
            _dcomProxy.SetETagCallBack(cb);
        }

        /// <summary>
        /// Releases an owned context, ignoring failures, clears it, then disposes the DcomProxy
        /// even if it was supplied by the caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_dispose && _context != null)
            {
                try
                {
                    try
                    {
                        _context.ReleaseContext();
                        ComReleaser.ReleaseCOMObject(_context);
                    }
                    catch
                    {
                        // ignore any exception since the AO server may go away at any moment
                    }
                }
                finally
                {
                    _context = null;
                }
            }

            if (_dcomProxy != null)
            {
                _dcomProxy.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return _dcomProxy.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // Responses come from the DcomProxy with the empty geometry capabilities string.
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }
    }
}
