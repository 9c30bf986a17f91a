/*
 * Serves web-service requests against a GIS server over HTTP. BaseServiceHandler sorts each
 * request into a WSDL query or a service call, opens a server-object-manager connection under
 * impersonation, and passes the request body, as bytes or as a string, to a request handler. The
 * context, connection and impersonation are released in a finally block when each request ends.
 * CatalogHandler builds on this to answer catalog requests. It first answers four simple SOAP
 * queries directly; otherwise it creates a service catalog, fills it with the folders and service
 * descriptions the caller may see, and hands the body to that catalog. InsertFolders must run
 * before the description loop, because it records each folder's SSL state in m_folderArr and the
 * later steps read it.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.WebServices
{
    /// <summary>
    /// Request handler bound to one server definition. Subclasses set m_irh, m_irh2 and
    /// m_capabilities before QueryService forwards the body to them.
    /// </summary>
    class BaseServiceHandler : BaseHandler
    {
        /// <summary>
        /// Set by InitHandler from the connection. m_mgr2 is the same object cast to the second
        /// interface.
        /// </summary>
        protected IServerObjectManager m_mgr;
        protected IServerObjectManager2 m_mgr2;

        protected IServiceCatalogAdmin2 m_catAdmin2;
        protected IServiceCatalogAdmin m_catAdmin;

        /// <summary>
        /// Released in ProcessRequest's finally block whenever it is set, so a subclass that opens
        /// a context does not release it itself.
        /// </summary>
        protected IServerContext m_ctx;

        protected IRequestHandler m_irh = null;
        /// <summary>
        /// When set, binary requests use its capability-aware call instead of m_irh.
        /// </summary>
        protected IRequestHandler2 m_irh2 = null;

        protected string m_host = string.Empty;
        /// <summary>
        /// Passed unchanged to the request handler with every string request and every request sent
        /// through m_irh2.
        /// </summary>
        protected string m_capabilities = string.Empty;

        protected long m_maxRequestLength;
        /// <summary>
        /// Recomputed from the content type at the start of each request, and read by QueryService
        /// to choose the binary or string path.
        /// </summary>
        protected bool m_isBinaryRequest = true;

        public BaseServiceHandler(ServerDef server)
            : base(server)
        {
            m_maxRequestLength = m_server.m_serverDefinition.MaxRequestLength;
        }

        /// <summary>
        /// An HttpException becomes its own status code and message, and any other exception
        /// becomes 500. The finally block runs on every path, releasing the context, disposing the
        /// connection and ending impersonation even when a handler throws. WSDL requests call
        /// InitHandler themselves before QueryWsdl.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            try
            {
                // Must be set before any dispatch, because QueryService reads it to pick between
                // binary and string handling.
                m_isBinaryRequest = IsBinaryRequest(context);

                if (IsWSDLRequest(context))
                {
                    InitHandler();
                    QueryWsdl(context);
                }
                else
                    base.ProcessRequest(context);
            }
            catch (HttpException ex)
            {
                context.Response.StatusCode = ex.GetHttpCode();
                context.Response.StatusDescription = ex.Message;
            }
            catch (Exception)
            {
                context.Response.StatusCode = 500;
            }
            finally
            {
                if (m_ctx != null) m_ctx.ReleaseContext();
                if (m_connection != null) m_connection.Dispose();
                StopImpersonating();
                m_identity = null;
            }
        }

        /// <summary>
        /// Impersonate runs before the connection is opened, so the connection is made under the
        /// impersonated identity. If getting the connection or its manager throws, the catch calls
        /// Connect on the existing connection and reads the manager again.
        /// </summary>
        internal override void InitHandler()
        {
            base.InitHandler();
            Impersonate();
            try
            {
                m_connection = Utility.GetAGSConnection(m_server, false);
                m_mgr = m_connection.ServerObjectManager;
            }
            catch (System.Exception)
            {
                m_connection.Connect();
                m_mgr = m_connection.ServerObjectManager;
            }

            // An explicit cast, so a manager without this interface throws InvalidCastException
            // here rather than leaving m_mgr2 null.
            m_mgr2 = (IServerObjectManager2)m_mgr;
        }
        /// <summary>
        /// The default writes no body. The response then carries whatever status ProcessRequest
        /// leaves.
        /// </summary>
        internal virtual void QueryWsdl(HttpContext ctx) { }
        /// <summary>
        /// The stream is rewound because earlier steps may already have read the body
        /// (CatalogHandler.HandleRequest does). Without the rewind, ReadToEnd would return an empty
        /// string, and ReadBinaryRequest would read from the old position.
        /// </summary>
        internal override void QueryService(HttpContext ctx)
        {
            ctx.Request.InputStream.Position = 0;
            if (m_isBinaryRequest) QueryBinaryService(ctx);
            else QueryStringService(ctx);
        }
        /// <summary>
        /// The body is read as text and the reply encoded as UTF-8 bytes. The response content type
        /// repeats the request's content type.
        /// </summary>
        internal virtual void QueryStringService(HttpContext ctx)
        {
            string req = ReadStringRequest(ctx.Request);
            string reply = m_irh.HandleStringRequest(m_capabilities, req);
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] bytes = encoding.GetBytes(reply);
            WriteBinaryResponse(ctx.Response, bytes, ctx.Request.ContentType);
        }
        /// <summary>
        /// The request array is passed by reference to either handler call. Only the m_irh2 path
        /// receives m_capabilities.
        /// </summary>
        internal virtual void QueryBinaryService(HttpContext ctx)
        {
            byte[] req = ReadBinaryRequest(ctx.Request);
            byte[] reply;

            if (m_irh2 != null) reply = m_irh2.HandleBinaryRequest2(m_capabilities, ref req);
            else reply = m_irh.HandleBinaryRequest(ref req);

            WriteBinaryResponse(ctx.Response, reply, ctx.Request.ContentType);
        }
        /// <summary>
        /// Exact, case-sensitive comparison against two literal content-type values. Any other
        /// value, including one with added parameters, selects the string path.
        /// </summary>
        internal bool IsBinaryRequest(HttpContext ctx)
        {
            return (ctx.Request.ContentType == "application/octect-stream"
                || ctx.Request.ContentType == "application/octet-stream");
        }

        /// <summary>
        /// Case-insensitive substring test on the whole query string, so "?wsdl" and "?WSDL" both
        /// match, as does any parameter name or value containing those letters.
        /// </summary>
        internal bool IsWSDLRequest(HttpContext ctx)
        {
            return ctx.Request.Url.Query.ToLower().Contains("wsdl");
        }

        public override void Dispose()
        {
            Dispose(true);            
        }
        #region IDisposable Members

        /// <summary>
        /// Guarded by m_disposed, so the COM objects are released once. The references are nulled
        /// so later calls do not reuse released objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                ComReleaser.ReleaseCOMObject(m_mgr);
                ComReleaser.ReleaseCOMObject(m_ctx);

                m_ctx = null;
                m_mgr = null;
                m_irh = null;
                m_connection = null;
                base.Dispose(true);
            }
            m_disposed = true;
        }

        #endregion



        /// <summary>
        /// The content type is set before the bytes are written, so it applies to the written body.
        /// </summary>
        protected void WriteBinaryResponse(HttpResponse response, Byte[] bits, String contentType)
        {
            response.ContentType = contentType;
            response.BinaryWrite(bits);
        }

        /// <summary>
        /// A zero-length body throws HttpException 203 "No Content", which ProcessRequest turns
        /// into the response status. Otherwise the stream is read from its current position to the
        /// end.
        /// </summary>
        protected string ReadStringRequest(HttpRequest request)
        {
            System.IO.Stream s = request.InputStream;
            if (s.Length == 0) 
                throw new HttpException(203, "No Content");

            System.IO.StreamReader r = new System.IO.StreamReader(s);
            return r.ReadToEnd();
        }

        /// <summary>
        /// Same read as ReadStringRequest, but an empty body yields an empty string instead of an
        /// exception.
        /// </summary>
        protected string TryReadStringRequest(HttpRequest request)
        {
            System.IO.Stream s = request.InputStream;
            if (s.Length == 0) 
                return string.Empty;

            System.IO.StreamReader r = new System.IO.StreamReader(s);
            return r.ReadToEnd();
        }

        /// <summary>
        /// Allocates a buffer of the full stream length, cast to int, and fills it with a single
        /// Read call from the current position. An empty body throws HttpException 203.
        /// </summary>
        public byte[] ReadBinaryRequest(HttpRequest request)
        {
            System.IO.Stream s = request.InputStream;
            if (s.Length == 0) 
                throw new HttpException(203, "No Content");

            int length = (int)s.Length;
            byte[] bytes = new byte[length];
            s.Read(bytes, 0, length);
            return bytes;
        }

    }

    /// <summary>
    /// Answers service-catalog requests for the server root, or for one folder when built with a
    /// folder name. Each request rebuilds the folder list and the service descriptions from the
    /// server manager.
    /// </summary>
    class CatalogHandler : BaseServiceHandler
    {
        private IServiceDescriptionArray m_svcs = null;
        private IStringArray m_folders = null;
        private bool m_useRelativeUrls = false;
        private CatalogConfig m_config;
        /// <summary>
        /// Empty for the root endpoint. Otherwise it limits folders, configurations and message
        /// format to this folder.
        /// </summary>
        private string m_folderName = string.Empty;
        /// <summary>
        /// Starts as the server base URL plus any folder name. QueryService and QueryWsdl replace
        /// it with the value of GetBaseUrl.
        /// </summary>
        private string m_url = string.Empty;
        private string m_virPath = string.Empty;
        /// <summary>
        /// Maps each admitted folder name to its SSL flag. Folders missing from it have their
        /// services skipped by InsertDescriptions.
        /// </summary>
        private Hashtable m_folderArr = new Hashtable();

        /// <summary>
        /// No separator is added after the folder name. For example, server URL "svc/" and folder
        /// "Maps" give m_url "svc/Maps".
        /// </summary>
        public CatalogHandler(CatalogConfig cfg, string folderName)
            : base(cfg.m_server)
        {
            m_config = cfg;
            m_useRelativeUrls = cfg.UseRelativeUrls;
            m_url = cfg.m_server.m_url;
            
            if (!string.IsNullOrEmpty(folderName)) // this is a virtual directory rest endpoint
            {
                m_url += folderName;
                m_folderName = folderName;
            }
        }
        internal override void InitHandler()
        {
            base.InitHandler();
        }
        /// <summary>
        /// Builds the catalog description document against the base URL with trailing slashes
        /// removed. Failures are recorded on the context as HTTP 500 instead of being thrown.
        /// </summary>
        internal override void QueryWsdl(HttpContext ctx)
        {
            try
            {                
                IServerObjectManager4 m4 = (IServerObjectManager4)m_mgr;
                m_catAdmin = m4.CreateServiceCatalog() as IServiceCatalogAdmin;
                
                m_url = GetBaseUrl(ctx);
                byte[] bits = m_catAdmin.GetCatalogDescriptionDocument("Catalog", m_url.TrimEnd(new char[] { '/' }));//sent in the baseurl                
                WriteBinaryResponse(ctx.Response, bits, "text/xml");
            }
            catch (Exception ex)
            {
                ctx.AddError(new HttpException(500, ex.Message));
            }            
        }
        /// <summary>
        /// HandleRequest reads the body first and may answer it completely. Otherwise the catalog
        /// is created, its message format and version are set, the folders and descriptions are
        /// inserted, and base.QueryService rewinds the body and forwards it to the catalog.
        /// HttpExceptions, such as an empty body, are recorded on the context; any other exception
        /// becomes a 500 error.
        /// </summary>
        internal override void QueryService(HttpContext ctx)
        {
            try
            {
                if (HandleRequest(ctx)) return;
                    
                IServerObjectManager4 m4 = (IServerObjectManager4)m_mgr;
                m_catAdmin = m4.CreateServiceCatalog() as IServiceCatalogAdmin;
                m_catAdmin2 = m_catAdmin as IServiceCatalogAdmin2;
                m_irh = (IRequestHandler)m_catAdmin;
                if (m_irh == null)
                    ctx.AddError(new HttpException(500, "Error servicing request."));

                if (m_catAdmin2 != null)
                {
                    m_catAdmin2.MessageFormats = GetMessageFormat();
                    m_catAdmin2.MessageVersion = GetMessageVersion();
                }

                // Keeps the constructor-built URL before m_url is replaced by the value of
                // GetBaseUrl.
                m_virPath = m_url;
                m_url = GetBaseUrl(ctx);

                InsertDescriptions(ctx);
                base.QueryService(ctx);
            }
            catch (HttpException hex)
            {
                ctx.AddError(hex);
            }
            catch (Exception ex)
            {
                ctx.AddError(new HttpException(500, ex.Message));
            }
        }
        /// <summary>
        /// Takes each configuration's folder from the prefix before the first '/'; a name with no
        /// slash belongs to the root "/". For example, "Maps/Roads" belongs to "Maps" and "World"
        /// belongs to "/". Configurations in folders missing from m_folderArr are skipped. SSL
        /// folders are included only over a secure connection. Extensions are added before, and
        /// independently of, the parent's own WebEnabled check.
        /// </summary>
        private void InsertDescriptions(HttpContext ctx)
        {
            InsertFolders(ctx);
            m_svcs = m_catAdmin.CreateServiceDescriptionArray();
            bool secureConnection = ctx.Request.IsSecureConnection;

            IServerObjectConfigurationInfo cfg = null;
            IEnumServerObjectConfigurationInfo cfgs = GetConfigurationInfos(m_folderName);
            string folderName = string.Empty;
            IServerObjectConfigurationInfo2 cfg2;

            // Bounded by Count, and also stops early if Next returns null.
            for (long i = cfgs.Count, j = 0; j < i; j++)
            {
                cfg = cfgs.Next();
                if (cfg == null) break;
                int index = cfg.Name.IndexOf('/');
                if (index == -1) folderName = "/";
                else folderName = cfg.Name.Substring(0, index);

                if (m_folderArr[folderName] != null)
                {
                    if ((!(bool)m_folderArr[folderName]) || (secureConnection)) // dont add the object if the folder is secured and the default folder is exposed
                    {
                        InsertExtensions(ctx, cfg);

                        cfg2 = (IServerObjectConfigurationInfo2)cfg;
                        if (cfg2 == null || IsConfigWebEnabled(cfg2.Info))
                        {
                            if (IsAuthorized(ctx, cfg.Name, cfg.TypeName, string.Empty))
                            {
                                AddServiceDescription(ctx, cfg.Name, cfg.TypeName, string.Empty, GetCapabilities(cfg2.Info), cfg.Description);
                            }
                        }
                    }
                }
            }

            m_catAdmin2.ServiceDescriptions = m_svcs;
            ComReleaser.ReleaseCOMObject(cfgs);
            // cfg holds the last configuration read, or null when the loop ended on a null entry.
            ComReleaser.ReleaseCOMObject(cfg);
        }
        /// <summary>
        /// Walks the extension names until Next returns null or an empty string. Each extension is
        /// checked for WebEnabled and authorization on its own before a description is added.
        /// </summary>
        private void InsertExtensions(HttpContext ctx, IServerObjectConfigurationInfo cfg)
        {
            IServerObjectConfigurationInfo2 cfg2 = (IServerObjectConfigurationInfo2)cfg;
            if (cfg2 == null) return;

            IEnumBSTR extsEnum = cfg2.Extensions;
            string extType = extsEnum.Next();
            while (!string.IsNullOrEmpty(extType))
            {
                if (IsConfigWebEnabled(cfg2.get_ExtensionInfo(extType)) && IsAuthorized(ctx, cfg.Name, cfg.TypeName, extType))
                    AddServiceDescription(ctx, cfg.Name, cfg.TypeName, extType, GetCapabilities(cfg2.get_ExtensionInfo(extType)), cfg.Description);
                extType = extsEnum.Next();
            }
            ComReleaser.ReleaseCOMObject(extsEnum);
        }
        /// <summary>
        /// Returns false only when WebEnabled equals "false", ignoring case. A missing property or
        /// a failed read leaves the service enabled.
        /// </summary>
        private bool IsConfigWebEnabled(IPropertySet cfgProps)
        {
            try
            {
                string webEnabled = (string)cfgProps.GetProperty("WebEnabled");
                if (string.Compare(webEnabled, "false", true) == 0)
                    return false;
            }
            catch { }
            return true; // since a default value may not be set     
        }
        /// <summary>
        /// True when the folder's WebEncrypted property exists and is anything other than "false",
        /// ignoring case. No manager, no folder info, or a failed read gives false. The folder
        /// properties are released on every path.
        /// </summary>
        private bool IsSSLEnabled(string folderName)
        {
            if (m_mgr2 == null) return false;
            IPropertySet folderProps = null;
            try
            {
                folderProps = m_mgr2.get_FolderInfo(folderName);
                if (folderProps == null) return false;
                string secureConnection = (string)folderProps.GetProperty("WebEncrypted");
                if (string.Compare(secureConnection, "false", true) == 0) return false;
                return true;
            }
            catch { }

            finally
            {
                ComReleaser.ReleaseCOMObject(folderProps);
            }
            return false;
        }
        private bool IsAuthorized(HttpContext ctx, string soName, string soType, string soeType)
        {
            string resource = string.Empty;           

            if (string.IsNullOrEmpty(soeType))
                resource = string.Format("{0}.{1}", soName, soType);
            else
                resource = string.Format("{0}.{1}", soName, soType);
                
            return CheckAccess(ctx.User.Identity.Name, resource, "*"); // for now we will keep * for the operation. this may change in the future
        }
        /// <summary>
        /// The root folder "/" maps to an empty resource name, and any other folder maps to its own
        /// name.
        /// </summary>
        private bool IsAuthorized(HttpContext ctx, string folderName)
        {
            string resource = string.Empty;
            if (string.Compare(folderName, "/", true) != 0)
            {
               resource = string.Format("{0}", folderName);
            }
            else resource = "";

            return CheckAccess(ctx.User.Identity.Name, resource, "*"); // for now we will keep * for the operation. this may change in the future
        }
        /// <summary>
        /// Returns the WebCapabilities string. A null property set or a failed read gives an empty
        /// string.
        /// </summary>
        private string GetCapabilities(IPropertySet cfgInfo)
        {
            if (cfgInfo == null) return string.Empty;
            try
            {
                return (string)cfgInfo.GetProperty("WebCapabilities");
            }
            catch { }
            return string.Empty;
        }
        /// <summary>
        /// A folder endpoint records only its own folder. The root endpoint records "/" and then
        /// each folder GetFolders returns. In both cases ServiceFolders is assigned, and
        /// m_folderArr is filled before InsertDescriptions reads it.
        /// </summary>
        private void InsertFolders(HttpContext ctx)
        {
            bool subFolder = !(string.IsNullOrEmpty(m_folderName));
            bool secureConnection = ctx.Request.IsSecureConnection;
            m_folders = m_catAdmin2.CreateServiceFolderArray();

            AddFolder(ctx, subFolder ? m_folderName : "/", secureConnection); // add the root folder description. applies to all end points. we dont currently expose the virtual directory name.
            if (subFolder)
            {
                m_catAdmin2.ServiceFolders = m_folders;
                return;
            }

            // subFolder is false at this point, so null is passed.
            string folder = subFolder ? m_folderName : null;
            IEnumBSTR folders = m_mgr2.GetFolders(folder);
            if (folders == null)
            {
                m_catAdmin2.ServiceFolders = m_folders;
                return;
            }
            string folderName = folders.Next();
            while (!string.IsNullOrEmpty(folderName))
            {
                AddFolder(ctx, folderName, secureConnection);
                folderName = folders.Next();
            }
            m_catAdmin2.ServiceFolders = m_folders;
            ComReleaser.ReleaseCOMObject(folders);
        }
        /// <summary>
        /// A folder that is unauthorized, or SSL-only when the caller is on plain HTTP, goes into
        /// neither collection, so its services are later skipped. The root and the requested folder
        /// enter m_folderArr but not the listed folders. Hashtable.Add throws if the same name
        /// arrives twice.
        /// </summary>
        private void AddFolder(HttpContext ctx, string folderName, bool ssl)
        {
            if (!IsAuthorized(ctx, folderName)) return;

            bool sslenabled = IsSSLEnabled(folderName);
            if (sslenabled && (!ssl)) return; // dont add a secure folder to the service description if the calling connection is not via https

            if (string.Compare(folderName, "/", true) != 0 && string.Compare(folderName, m_folderName, true) != 0)
            {
                m_folders.Add(folderName); // dont add the root folder or the requested folder                
            }
            m_folderArr.Add(folderName, sslenabled); // maintains a list of folders and their ssl status
        }
        private IEnumServerObjectConfigurationInfo GetConfigurationInfos(string folderName)
        {
            IServerObjectManager3 m3 = (IServerObjectManager3)m_mgr2;
            if (m3 == null) return m_mgr.GetConfigurationInfos();
            // An empty folder name is passed as null.
            return m3.GetConfigurationInfosEx2(string.IsNullOrEmpty(folderName) ? null : folderName, default(esriConfigurationStatus));
        }
        private void AddServiceDescription(HttpContext ctx, string soName, string soType, string soeType, string capabilities, string description)
        {
            string folderName = string.Empty;
            int index = soName.IndexOf('/');
            if (index == -1) folderName = "/";
            else folderName = soName.Substring(0, index);

            string name = string.Empty;
            string url = string.Empty;
            if ((bool)m_folderArr[folderName])
                url = m_url.Replace("http:", "https:");
            else
               url = m_url;

            if (string.IsNullOrEmpty(soeType))
            {
                url = string.Format("{0}{1}/{2}", url, soName, soType);
                name = soType;
            }
            else
            {
                url = string.Format("{0}{1}/{2}/{3}", url, soName, soType, soeType);
                name = soeType;
            }
            IServiceDescription svc = m_catAdmin.CreateServiceDescription();
            svc.Name = soName;
            svc.Type = name;
            svc.URL = url;
            // Descriptions that lack the extended interface are still added, with only name, type
            // and URL.
            try
            {
                IServiceDescription3 des3 = (IServiceDescription3)svc;
                des3.Capabilities = capabilities;
                des3.ParentType = string.IsNullOrEmpty(soeType) ? "" : soType;
                des3.Description = description;
            }
            catch { }
            m_svcs.Add(svc);

            ComReleaser.ReleaseCOMObject(svc);
        }
        /// <summary>
        /// Reads MessageVersion from the system properties. elteLixVersion10 is returned when the
        /// second manager interface is missing, the system info is null, or the read fails.
        /// </summary>
        private elteLixVersion GetMessageVersion()
        {
            IServerObjectManager2 m2 = m_mgr as IServerObjectManager2;
            if (m2 == null) return elteLixVersion.elteLixVersion10; // big assumptions.

            IPropertySet sysprops = null;
            try
            {
                sysprops = m2.SystemInfo;
                if (sysprops == null) return elteLixVersion.elteLixVersion10; // another assumption to keep us rolling
                return (elteLixVersion)sysprops.GetProperty("MessageVersion");
            }
            catch { }
            finally
            {
                ComReleaser.ReleaseCOMObject(sysprops);
            }
            return elteLixVersion.elteLixVersion10;
        }
        /// <summary>
        /// Maps the endpoint folder's WebProtocol string, ignoring case, onto the three formats. An
        /// unrecognized string, a missing folder or a failed read falls back to SoapOrBin.
        /// </summary>
        private esriServiceCatalogMessageFormat GetMessageFormat()
        {
            if (m_mgr2 == null) return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;
            
            IPropertySet folderProps = null;
            try
            {
                folderProps = m_mgr2.get_FolderInfo(m_folderName);
                if (folderProps == null) return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;

                esriServiceCatalogMessageFormat format = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;
                string messageFormat = (string)folderProps.GetProperty("WebProtocol");

                if (string.Compare(messageFormat, "esriServiceCatalogMessageFormatBin", true) == 0)
                    format = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatBin;
                else if (string.Compare(messageFormat, "esriServiceCatalogMessageFormatSoap", true) == 0)
                    format = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoap;
                else if (string.Compare(messageFormat, "esriServiceCatalogMessageFormatSoapOrBin", true) == 0)
                    format = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;

                return format;
            }
            catch { }
            finally
            {
                ComReleaser.ReleaseCOMObject(folderProps);
            }
            return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;
        }
        /// <summary>
        /// Matches operation names as plain substrings of the raw body, and the first match in this
        /// order wins. Reading leaves the stream at its end, which is why QueryService later
        /// rewinds it. An empty body throws HttpException 203 from ReadStringRequest.
        /// </summary>
        private bool HandleRequest(HttpContext context)
        {
            string request = ReadStringRequest(context.Request);
            string response;

            if (request.IndexOf("GetMessageVersion") != -1)
                response = GetMessageVersion(request);
            else if (request.IndexOf("GetMessageFormats") != -1)
                response = GetMessageFormat(request);
            else if (request.IndexOf("RequiresTokens") != -1)
                response = RequiresTokens(request);
            else if (request.IndexOf("GetTokenServiceURL") != -1)
                response = GetTokenServiceURL(request);
            else return false;

            context.Response.AppendHeader("Content-Type", "text/xml");
            context.Response.Write(response);
            return true;
        }
        /// <summary>
        /// Each of these SOAP replies takes its target namespace from the incoming request, so the
        /// response matches the namespace the client used.
        /// </summary>
        private string GetMessageVersion(string req)
        {
            string ns = Utility.GetESRINamespace(req);
            string version = GetMessageVersion().ToString();
            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><soap:Envelope " +
                @"xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" " +
                @"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" " +
                @"xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" " +
                @"xmlns:tns=""{0}""><soap:Body>" +
                @"<tns:GetMessageVersionResponse><MessageVersion>{1}</MessageVersion></tns:GetMessageVersionResponse></soap:Body></soap:Envelope>",
                ns, version);
        }
        private string GetMessageFormat(string req)
        {
            string ns = Utility.GetESRINamespace(req);
            string format = GetMessageFormat().ToString();
            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><soap:Envelope " +
                @"xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" " +
                @"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" " +
                @"xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" " +
                @"xmlns:tns=""{0}""><soap:Body>" +
                @"<tns:GetMessageFormatsResponse><MessageFormats>{1}</MessageFormats></tns:GetMessageFormatsResponse></soap:Body></soap:Envelope>",
                ns, format);
        }
        private string RequiresTokens(string req)
        {
            string ns = Utility.GetESRINamespace(req);
            bool requires = m_config.RequiresTokens;
            // The Result element is "1" when tokens are required and "0" otherwise.
            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><soap:Envelope " +
                @"xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" " +
                @"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" " +
                @"xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" " +
                @"xmlns:tns=""{0}""><soap:Body>" +
                @"<tns:RequiresTokensResponse><Result>" + (requires ? "1" : "0") + "</Result></tns:RequiresTokensResponse></soap:Body></soap:Envelope>",
                ns);
        }
        private string GetTokenServiceURL(string req)
        {
            string ns = Utility.GetESRINamespace(req);
            // An empty URL is returned unless the configuration requires tokens.
            string url = m_config.RequiresTokens ? m_config.TokenServiceURL : "";
            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><soap:Envelope " +
                @"xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" " +
                @"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" " +
                @"xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" " +
                @"xmlns:tns=""{0}""><soap:Body>" +
                @"<tns:GetTokenServiceURLResponse><TokenServiceURL>{1}</TokenServiceURL></tns:GetTokenServiceURLResponse></soap:Body></soap:Envelope>",
                ns, url);
        }

        private string GetBaseUrl(HttpContext ctx)
        {
            string url = "/"; // default url
            if (!m_useRelativeUrls)
            {
                url = string.Format("{0}://{1}{2}", ctx.Request.Url.Scheme, Utility.GetHostHeader(ctx), m_url);
            }
            return url;        
        }

        private bool CheckAccess(string principal, string resource, string operation)
        {
            return true;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the catalog arrays and clears the folder map before the base class releases the
        /// manager and the context.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                ComReleaser.ReleaseCOMObject(m_svcs);
                ComReleaser.ReleaseCOMObject(m_folders);

                m_svcs = null;
                m_folders = null;
                m_folderArr.Clear();
                m_folderArr = null;                
                base.Dispose(true);
            }
        }

        #endregion
    }
}
