/*
 * Serves catalog search and thumbnail requests over HTTP from a Lucene index kept for a server
 * object. BaseHandler.ProcessRequest calls InitHandler and then QueryService, turns an
 * HttpException into its status code and any other exception into 500, and counts each request
 * toward an explicit garbage collection. SearchHandler checks permission, with results cached in
 * HttpRuntime.Cache, and impersonates while it reads the service's IndexLocation property to find
 * the index and thumbnail folders. It then sends the request to Search or GetThumbnails based on
 * the "o=" value in the raw URL. The search path parses the decoded URL by hand, rewrites the
 * user's text for wildcards, catalog paths and field boosts, runs it through MultiFieldQueryParser
 * and writes the hits as XML. Per-request values such as m_outputFormat and the index paths are
 * instance fields that later helpers read, so QueryService must set them first.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Web;
using System.Xml.Serialization;
using System.Xml;
using System.Threading;
using ESRI.ArcGIS.ADF;
using System.Security.Principal;
using System.Web.Configuration;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Server;
using System.Web.SessionState;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.QueryParsers;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Util;
using Lucene.Net.Analysis.Snowball;
using System.Collections.Generic;
using Lucene.Net.Analysis;


namespace ESRI.ArcGIS.WebServices
{
	/// <summary>
	/// IsReusable returns true, so one instance can serve many requests in turn, and its instance
	/// fields carry over from one request to the next.
	/// </summary>
	internal class BaseHandler : IHttpHandler, IRequiresSessionState, IDisposable
	{

        //<start id = sync_arcgisserver_search_WebHandler_BaseHandlerVars/>
        protected bool m_disposed;
        protected AGSServerConnection m_connection;
        protected ESRI.ArcGIS.ADF.Identity m_identity;
        /// <summary>
        /// Set only while Impersonate is in effect; StopImpersonating undoes it and clears it back
        /// to null.
        /// </summary>
        protected Impersonation m_impersonation;
        protected ServerDef m_server;
        //<end id = sync_arcgisserver_search_WebHandler_BaseHandlerVars/>
		
		private static int m_cnt = 0;
		/// <summary>
		/// Static state shared by every handler: m_gci is -1 until GCInterval has been read from
		/// configuration, and m_cnt counts calls since the last forced collection.
		/// </summary>
		private static int m_gci = -1;
        private static int m_defaultGci = 10000; //explicitly force a GC every 10000 iterations

		// delegate for ProcessRequest
		//
		protected delegate void ProcessRequestDelegate ( HttpContext ctx );

		// constructor
		//
        //<start id = sync_arcgisserver_search_WebHandler_BaseHandler/>
		public BaseHandler(ServerDef serverDef)
		{
			// The identity is copied from the server definition, while Impersonate reads
			// m_server.m_identity directly.
			m_server = serverDef;
            m_identity = serverDef.m_identity;
		}
        //<end id = sync_arcgisserver_search_WebHandler_BaseHandler/>

		//<start id = sync_arcgisserver_search_WebHandler_IsReusable/>
		public bool IsReusable
		{
			get { return true; }
		}
        //<end id = sync_arcgisserver_search_WebHandler_IsReusable/>

		//<start id = sync_arcgisserver_search_WebHandler_ProcessRequest/>
		public virtual void ProcessRequest(HttpContext context)
		{
            // InitHandler runs before QueryService so a subclass can prepare state first; the base
            // InitHandler and QueryService do nothing.
            try
            {
				this.InitHandler();
				this.QueryService(context);
			}
			catch (HttpException hex)
			{
				// Covers the 500s thrown by Impersonate and the 404 thrown by
				// SearchHandler.QueryService; anything already written to the body stays.
				context.Response.StatusCode = hex.GetHttpCode();
			}
			catch (Exception ex)
			{
                // Any other exception only sets status 500; its text is not written here.
                context.Response.StatusCode = 500;
			}
            finally
            {
                // Runs after every request, whether it succeeded or failed, so every request
                // counts one tick toward the collection interval.
                ForceGarbageCollection();
            }

		}
        //<end id = sync_arcgisserver_search_WebHandler_ProcessRequest/>
		
        //<start id = sync_arcgisserver_search_WebHandler_InitHandler/>
		internal virtual void InitHandler()
		{
		}
        //<end id = sync_arcgisserver_search_WebHandler_InitHandler/>

        //<start id = sync_arcgisserver_search_WebHandler_ForceGarbageCollection/>
        internal virtual void ForceGarbageCollection()
        {
            // Read the GC interval from the Web Config file.
            //
            if (m_gci < 0)
            {
                // Read only while m_gci is negative. A missing key uses the 10000 default. A value
                // that is not a number makes Convert.ToInt32 throw and leaves m_gci at -1, so the
                // read is tried again on the next call.
                object GCIntervalObj = System.Web.Configuration.WebConfigurationManager.AppSettings["GCInterval"];
                if (GCIntervalObj == null)
                    m_gci = m_defaultGci;
                else
                    m_gci = Convert.ToInt32(GCIntervalObj);

            }

            // 0 means to turn off explicit GC
            if (m_gci == 0)
                return;

            // With GCInterval 3, the first two calls only count, and the third collects and resets
            // the count to 0.
            m_cnt++;

            if (m_cnt == m_gci)
            {
                System.GC.Collect();
                // Blocks until finalizers queued by the collection have run, so they finish before
                // the request returns.
                System.GC.WaitForPendingFinalizers();

                m_cnt = 0;
            }
        }
        //<end id = sync_arcgisserver_search_WebHandler_ForceGarbageCollection/>

        //<start id = sync_arcgisserver_search_WebHandler_Impersonate/>
        internal void Impersonate()
        {
            // When the server is not set to impersonate, this does nothing and the request keeps
            // its current identity.
            if (m_server.m_impersonate == false)
                return;

            // Undoes any earlier impersonation first, so repeated calls never stack
            // impersonations.
            StopImpersonating();

            // Thrown as HttpException 500 so ProcessRequest reports it as a server error status.
            if (m_server.m_identity == null)
                throw new HttpException(500, "No identity specified in services.config file.");

            m_impersonation = new ESRI.ArcGIS.ADF.Impersonation();
            m_impersonation.IdentityObject(m_server.m_identity);

            // If Impersonate fails, m_impersonation stays set, so a later StopImpersonating still
            // calls UndoImpersonation on it.
            if (m_impersonation.Impersonate() == false)
                throw new HttpException(500, "Problem with identity specified in services.config file.");
        }
        //<end id = sync_arcgisserver_search_WebHandler_Impersonate/>

        //<start id = sync_arcgisserver_search_WebHandler_StopImpersonating/>
        internal void StopImpersonating()
        {
            // Returns early when nothing is impersonated, which makes a second call, as in
            // QueryService's early return followed by its finally, harmless.
            if (m_impersonation == null)
                return;
            if (m_server.m_impersonate == false)
                return;

            m_impersonation.UndoImpersonation();
            m_impersonation = null;
        }
        //<end id = sync_arcgisserver_search_WebHandler_StopImpersonating/>

		//<start id = sync_arcgisserver_search_WebHandler_QueryService/>
		internal virtual void QueryService ( HttpContext ctx )
		{
		}
        //<end id = sync_arcgisserver_search_WebHandler_QueryService/>

		//<start id = sync_arcgisserver_search_WebHandler_Dispose/>
		public virtual void Dispose()
		{
            Dispose(true);
		}

        /// <summary>
        /// The disposing flag is not examined; every call adds one tick to the forced-collection
        /// counter and marks the handler disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (m_disposed == false)
            {
            }
            this.ForceGarbageCollection();
            m_disposed = true;
        }
        //<end id = sync_arcgisserver_search_WebHandler_Dispose/>
	}

    //<start id = sync_arcgisserver_search_WebHandler_SearchHandler/>
	internal class SearchHandler : BaseHandler
	{
		/// <summary>
		/// GetOperation returns this value and HandleStringRequest compares it against the
		/// lower-cased operation.
		/// </summary>
		private const string operatorSearch = "search";
        
		/// <summary>
		/// Set in QueryService to IndexLocation\ServerObjectName\Index\Index; DefaultSearch opens
		/// its IndexSearcher on this path.
		/// </summary>
		private string m_indexFolder = "";
		/// <summary>
		/// IndexLocation with the server object name appended; GetThumbnails builds the Thumbnails
		/// folder from it.
		/// </summary>
		private string m_indexLocation = "";

		/// <summary>
		/// Set by Init, then replaced with the temp path when CreateXml saves a file.
		/// </summary>
		private string m_outputPath;
		private string m_xslPath = "";

		private IndexReader m_indexreader;
		private ServiceInfo m_serviceInfo;
		
		/// <summary>
		/// Starts as xml, the enum's zero value, and changes only when a request carries f=xml,
		/// html or file. GetMessgePage reads it to choose the error format, so the last value set
		/// on this instance applies.
		/// </summary>
		private OutputFormat m_outputFormat;

		/// <summary>
		/// Set only when a thumbnail request carries an id parameter.
		/// </summary>
		private string m_thumbnailid;

        public string SearchOperator { get; set; }

        private IndexSearcher m_indexSearcher;

        /// <summary>
        /// Tokens that IsALuceneReservedWord matches against the single character after a
        /// backslash, to tell an escaped query symbol from a path separator.
        /// </summary>
        private static readonly string[] m_luceneReservedWords = new string[]
        {
            "AND", "OR", ":", "^", "+", "-", "*", "?", "!", "~", "(", ")",
            "{", "}", "[", "]", "||", "&&", "\"", "\\", "TO"
        };

        public enum OutputFormat
		{
			xml,
            html,
            file
		} 
								
		/// <summary>
		/// The service names the server object whose configuration and index are searched, and the
		/// server definition is passed to the base handler.
		/// </summary>
		public SearchHandler(ServiceInfo service, ServerDef server) : base(server)
		{
			m_serviceInfo = service;
		}

        internal override void InitHandler()
        {
            base.InitHandler();
        }

        /// <summary>
        /// Only clears m_indexFolder and does not call the base Dispose, so disposing a
        /// SearchHandler adds no collection tick.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            m_indexFolder = null;
        }

		/// <summary>
		/// Keys missing from the table give null, because the Hashtable indexer returns null for an
		/// absent key.
		/// </summary>
		public void Init(Hashtable parameters)
		{
			m_outputPath = (string)parameters["OutputPath"];
			m_xslPath = (string)parameters["XslPath"];
		}
		
		public void Close()
		{
		}


		/// <summary>
		/// Returns true at once for a non-secure server. Otherwise the answer comes from
		/// HttpRuntime.Cache or from the server's permissions manager, and the result is cached in
		/// both cases.
		/// </summary>
		private bool CheckPermission(HttpContext ctx)
		{
			if (m_server.m_isSecure == false)
				return true;

            // The service is identified as Name.Type, for example Maps.MapServer, and this string
            // becomes part of the cache key.
            string service = m_serviceInfo.ServerObjectName + "." + m_serviceInfo.ServerObjectType;
            string key = ctx.User.Identity.Name + ":" + service;
            // Without an authentication type the user name gives no identity, so the key uses the
            // token from the query string or, failing that, from the token cookie. Token abc and
            // service Maps.MapServer give the key ":abc:Maps.MapServer".
            if (String.IsNullOrEmpty(ctx.User.Identity.AuthenticationType))
            {
                string token = ctx.Request.QueryString["token"];
                if (token == null && ctx.Request.Cookies[TokenService.Token.CookieKey] != null)
                    token = ctx.Request.Cookies[TokenService.Token.CookieKey].Value;
                key = ":" + (token ?? String.Empty) + ":" + service;
            }

            if (HttpRuntime.Cache[key] != null)
                return (bool)HttpRuntime.Cache[key];
            else
            {
                bool allow = false;

                // The permission check runs under the configured identity and is undone right
                // after the try, even when the check throws.
                this.Impersonate();

				try
				{
					AGSServerConnection connection = Utility.GetAGSConnection(m_server, true);
					IPermissionsManager permManager = connection.ServerObjectManager as IPermissionsManager;
                    string user = Utility.GetUserInfo(ctx);
                    // Splits the user info at the first ';' only and passes the second part as the
                    // principal. Input with no ';' throws at tokens[1], the empty catch swallows
                    // it, and allow stays false.
                    string[] tokens = user.Split(new char[] { ';' }, 2);
                    allow = permManager.CheckPermission(tokens[1], service, "*");

				}
				catch
				{}

				this.StopImpersonating();

                // Denials are cached as well as grants, with a sliding expiration of
                // m_permissionInfoCacheTime seconds, so a change in permission shows only after
                // the entry lapses.
                HttpRuntime.Cache.Insert(key, allow, null, System.Web.Caching.Cache.NoAbsoluteExpiration, new TimeSpan(0, 0, m_server.m_permissionInfoCacheTime));
                return allow;
            }
		}

		internal override void QueryService(HttpContext ctx )
		{
			// The 404 is thrown only when both the name and the type are empty; ProcessRequest
			// turns it into the status code.
			if (string.IsNullOrEmpty(m_serviceInfo.ServerObjectName) && string.IsNullOrEmpty(m_serviceInfo.ServerObjectType))
			{
				throw new HttpException(404, "Service not found");
			}

			// Check service permissions.
			//
			bool allow = CheckPermission(ctx);

			if (allow == false)
			{
				// Returns 401 with an empty body, and no search is run.
				ctx.Response.StatusCode = 401;
				return;
			}

			// Reading the server object configuration needs the impersonated identity; the finally
			// below reverts it even if GetConfiguration throws.
			this.Impersonate();

			try
			{
			AGSServerConnection conn = Utility.GetAGSConnection(m_server, true);
			IServerObjectAdmin soAdmin = conn.ServerObjectAdmin;

			// With no admin interface, the request ends here with an empty body.
			if (soAdmin == null)
			{
				this.StopImpersonating();
				return;
			}
		
			// Get the service configuration
			// 
			IServerObjectConfiguration soConfig = 
				soAdmin.GetConfiguration(m_serviceInfo.ServerObjectName, m_serviceInfo.ServerObjectType);

			// With IndexLocation D:\idx and object name Catalog, m_indexLocation becomes
			// D:\idx\Catalog and m_indexFolder becomes D:\idx\Catalog\Index\Index.
			m_indexLocation = (string)soConfig.Properties.GetProperty("IndexLocation");
			m_indexLocation = m_indexLocation + @"\" + m_serviceInfo.ServerObjectName;
			m_indexFolder = m_indexLocation + @"\Index\Index";

			}
			finally
			{
				this.StopImpersonating();
			}

			// Impersonation has already ended here, so the index and thumbnail files are read
			// under the request's own identity.
			string op = GetOperation(ctx);			

			HandleStringRequest(op ,ctx);				
		}

		private void HandleStringRequest(string operation, HttpContext ctx)
		{
			try
			{
				// Both handlers start from text/xml; GetThumbnails switches to image/jpeg when it
				// finds a file. An operation that matches neither handler leaves the body empty.
				ctx.Response.ContentType = "text/xml";

				if ( operation.ToLower().Equals(operatorSearch))
					Search(ctx);
				else if(operation.ToLower().Equals("getthumbnail"))
					GetThumbnails(ctx);

			}
			catch(Exception e)
			{
				// The exception text goes into the body as an XML or HTML message, and the status
				// code is not changed here.
				ctx.Response.Write(GetMessgePage(e.ToString()));
			}
		

		}

				
		
		/// <summary>
		/// Get parameter from input String
		/// </summary>
		/// <param name="inputString"></param>
		/// <param name="nameString"></param>
		/// <param name="valueString"></param>
		private bool TakeOutParameter(ref string inputString, ref string nameString, ref string valueString)
		{
			// Each call takes one name=value pair off the front and stores the rest back into
			// inputString. For "/s?o=search&q=roads&f=xml" the calls yield (o, search), then (q,
			// roads), then (f, xml), and the fourth call finds no "=" and returns false.
			string tempString;
			if(inputString.IndexOf("?")>=0)
				tempString = GFirst(inputString,"?");
			else
				tempString = inputString;

			if(tempString.IndexOf("=") >= 0)
			{
				nameString = LFirst(tempString,"=");
				tempString = GFirst(tempString,"=");
				valueString = LFirst(tempString,"&");
				// The last pair has no "&", so LFirst returns "" and the whole rest of the string
				// is taken as the value.
				if(valueString.Equals(""))
					valueString = tempString;

				tempString = GFirst(tempString,"&");
				inputString = tempString;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Parses the decoded URL for id, then streams Index\Thumbnails\&lt;id&gt; as image/jpeg
		/// when that file exists inside the thumbnail folder.
		/// </summary>
		private void GetThumbnails(HttpContext ctx)
		{
			try
			{
				string queryOperation = (string)ctx.Request.RawUrl;
				string tempString = HttpUtility.UrlDecode(queryOperation);
				string nameString="";
				string valueString="";
				ArrayList fieldsList = new ArrayList();
				while(TakeOutParameter(ref tempString, ref nameString, ref valueString))
				{
					if(nameString.ToLower().Equals("id"))
						m_thumbnailid = valueString;

				}

				// When the id is missing, the message is written and the path below names the
				// folder itself. File.Exists is false for a folder, so no image follows.
				if(string.IsNullOrEmpty(m_thumbnailid))
					ctx.Response.Write(GetMessgePage("thumbnail id is needed."));

				string thumbnailFolder = m_indexLocation + @"\Index\Thumbnails\";

				Stream thumbnailStream = null;
				string thumbnailPath = thumbnailFolder + m_thumbnailid;
				// IsInFolder keeps the resolved path under the thumbnail folder. An id like
				// ..\..\x.jpg resolves above it, StartsWith fails, and nothing is sent.
				if(IsInFolder(thumbnailFolder, thumbnailPath) && File.Exists(thumbnailPath))
				{
					using (thumbnailStream = new FileStream(thumbnailPath,FileMode.Open,FileAccess.Read,FileShare.Read))
					{
						ctx.Response.ContentType = "image/jpeg";
						SendStream(thumbnailStream,ctx);
					}
				}						
			}
			catch(Exception e)
			{
				ctx.Response.Write(GetMessgePage(e.ToString()));
			}
		}

		/// <summary>
		/// Compares the full paths, without case, as prefixes; the folder argument ends in a
		/// backslash, so a sibling folder whose name starts the same way does not match.
		/// </summary>
		private static bool IsInFolder(string folder, string path)
		{
			string fullFolder = Path.GetFullPath(folder);
			string fullPath = Path.GetFullPath(path);
			return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Copies the stream in 10000-byte chunks, flushing after each one. A 25000-byte file is
		/// sent as 10000, 10000 and 5000 bytes, and a client disconnect sets the remaining count to
		/// -1 to end the loop.
		/// </summary>
		private void SendStream(Stream iStream,HttpContext ctx)
		{
			long dataLengthToRead = iStream.Length;
			int lengthRead;
			int bufferSize = 10000;
			byte[] buffer = new byte[bufferSize];
			while (dataLengthToRead > 0)
			{
				if (ctx.Response.IsClientConnected)
				{
					lengthRead = iStream.Read(buffer,0, bufferSize);
					ctx.Response.OutputStream.Write(buffer, 0, lengthRead);
					ctx.Response.Flush();
					dataLengthToRead = dataLengthToRead - lengthRead;
				}
				else
				{
					dataLengthToRead = -1;
				}
			}
		}

		/// <summary>
		/// This test is case-sensitive and runs on the undecoded URL, while GetOperation
		/// lower-cases and decodes; only a literal o=search reaches DefaultSearch.
		/// </summary>
		private void Search(HttpContext ctx)
		{
			if(ctx.Request.RawUrl.IndexOf("o=search")>=0) // default search
				DefaultSearch(ctx);
			else
				ctx.Response.Write(GetMessgePage("Not supported search."));

		}

		/// <summary>
		/// Reads the tags, f, q, searchfields, start and num parameters, builds a Lucene query, and
		/// writes the hits through CreateXml. The searcher is closed after the catch, so it is
		/// closed on failure too.
		/// </summary>
		private void DefaultSearch(HttpContext ctx)
		{
			IndexSearcher curIndexSearcher = null;
            
			// True only when the English stemming analyzer is chosen; it turns on wildcard
			// stripping and restoring around the query parser.
			bool bLucene = false;
            try
            {
				string queryOperation = (string)ctx.Request.RawUrl;
				string tempString = HttpUtility.UrlDecode(queryOperation);
				string nameString="";
				string valueString="";
				ArrayList tagsList = new ArrayList();
				bool isCustomTags = false;
				string searchText="";
				string searchFields="";
				int startNum = 0;
				int pageNum = 0;
				// A start or num that is not a number makes int.Parse throw; the catch below
				// writes that as a message page.
				while(TakeOutParameter(ref tempString, ref nameString, ref valueString))
				{
					if(nameString.ToLower().Equals("tags"))
					{
						tagsList = ParseString(valueString, " ");
						if(tagsList.Count>0)
							isCustomTags = true;
					}
					else if(nameString.ToLower().Equals("f"))
					{
						if(valueString.ToLower().Equals("xml"))
							m_outputFormat = OutputFormat.xml;
						else if(valueString.ToLower().Equals("html"))
							m_outputFormat = OutputFormat.html;
                        else if (valueString.ToLower().Equals("file"))
							m_outputFormat = OutputFormat.file;
					}
					else if(nameString.ToLower().Equals("q"))
						searchText = valueString;
					else if(nameString.ToLower().Equals("searchfields"))
						searchFields = valueString;
					else if(nameString.ToLower().Equals("start"))
						startNum = int.Parse(valueString);
					else if (nameString.ToLower().Equals("num"))
						pageNum = int.Parse(valueString);
				}

				// These 14 output fields apply only when tags is absent or empty. They are the 12
				// default search fields plus extent and thumbnail.
				if(!isCustomTags)
				{
					tagsList.Add("title");
					tagsList.Add("name");
					tagsList.Add("tags");
					tagsList.Add("snippet");
					tagsList.Add("description");
					tagsList.Add("catalogpath");
					tagsList.Add("datalastmodifiedtime");
					tagsList.Add("accessinformation");
					tagsList.Add("spatialreference");
					tagsList.Add("typeinfo");
					tagsList.Add("type");
					tagsList.Add("typekeywords");
					tagsList.Add("extent");
					tagsList.Add("thumbnail");				 
				}
							
				// A new searcher is opened on m_indexFolder for every request.
				curIndexSearcher = new IndexSearcher(m_indexFolder);
				Analyzer analyzer;

                // Determine if the language is English First
                if (CultureInfo.CurrentCulture.LCID == 1033)
                {
                    // LCID 1033 is English (United States). Snowball stems English words and drops
                    // the English stop words, so "roads" and "road" match the same index terms.
                    analyzer = new SnowballAnalyzer("English", StopAnalyzer.ENGLISH_STOP_WORDS);
                    bLucene = true;
                }
                else
                {
                    analyzer = new StandardAnalyzer();
                }

				Lucene.Net.Search.Query query;

				string[] searchFieldsArray;
				
				// searchfields is split on single spaces; without it, the 12 default fields are
				// searched.
				if(searchFields.Length!=0)
					searchFieldsArray = ParseStringToArray(searchFields," ");
				else
					searchFieldsArray = new string[12] { "title", "name", "tags", "snippet", "description", "catalogpath", "datalastmodifiedtime", "accessinformation", "spatialreference", "typeinfo", "type", "typekeywords"};


            	// With the AND operator every term must match; leading wildcards are allowed so a
            	// term such as *ity can parse.
            	MultiFieldQueryParser parser = new MultiFieldQueryParser(searchFieldsArray,analyzer);
				parser.SetDefaultOperator(QueryParser.AND_OPERATOR);
                parser.SetAllowLeadingWildcard(true);

                List<string> choppedTerms = null;
                List<string> LeadingWCRemovedTerms = null;

                // For English, process the wildcard search
                // Otherwise, do not allow leading wildcard
                //
                searchText = bLucene ? RemoveWildcard(searchText.Trim(), ref choppedTerms, ref LeadingWCRemovedTerms) : searchText.Trim();

                // Empty or all-blank search text writes nothing, leaving an empty text/xml body.
                if (!string.IsNullOrEmpty(searchText))
                {
                    if (searchText.Contains("\\"))
                    {
                        // URL encode PathField (CatalogPath) search term containing slash "\"
                        //
                        // EX) CatalogPathField:"\Sample\Imagery\MD_8.tif"
                        // Assume that "MD_8.tif" is indexed in the Index Title, then the search
                        // should return the MD_8.tiff.
                        //

                        searchText = ProcessCatalogPath(searchText);
                    }

                    // The first parse uses the stemming analyzer; its ToString form q is the text
                    // that the boosting and wildcard steps below rewrite.
                    query = parser.Parse(searchText);

                    String q = query.ToString();

                    // The message is written, but processing goes on with the empty q.
                    if (String.IsNullOrEmpty(q))
                        ctx.Response.Write(GetMessgePage("Not supported query."));

                    // Add the keyword query to overcome sparse result from boosting the field only.
                    MultiFieldQueryParser parser2 = new MultiFieldQueryParser(searchFieldsArray, new StandardAnalyzer());
                    // parser2 parses q again; q already carries field prefixes, and OR joins any
                    // unprefixed terms. Plain searches and any search with a backslash get boosts;
                    // an advanced English search only has its wildcards restored; an advanced
                    // non-English search keeps the first AND query.
                    parser2.SetDefaultOperator(QueryParser.OR_OPERATOR);
                    // Wild card can be first token. Example: *ity
                    parser2.SetAllowLeadingWildcard(true);

                    // use the boost toky for all field, and use it for title field only
                    if (!IsAdvancedUser(searchText) || searchText.IndexOf("\\") != -1)
                    {
                        //things that we are boosting:
                        // typekeywords
                        // type

                        q = BoostQuery(q, "typekeywords:", "400", ")");
                        // Boost 400 goes on typekeywords: terms up to the next ")" and on type:
                        // terms up to the next blank. The following lines then turn type:tool*^400
                        // back into an unboosted type:tool*.
                        q = BoostQuery(q, "type:", "400", " ");
                        if (q.IndexOf("type:tool*^400") != -1)
                        {
                            q = q.Replace("type:tool*^400", "type:tool*");
                        }
                        //title
                        if (searchText.IndexOf("AND (type:tool*)") != -1)
                            q = BoostQuery(q, "title:", "1000", " ");
                        else
                            q = BoostQuery(q, "title:", "10", " ");

                        // By here title terms carry ^1000 when the text holds the clause AND
                        // (type:tool*) and ^10 otherwise; tags terms then get ^5.
                        q = BoostQuery(q, "tags:", "5", " ");

                        // Process the wildcard search.
                        // Wildcard string cannot be passed to the QueryParser directly.
                        // Because QueryParser will lowercases the following tokens - prefix, regex, wildcard, rangeQuery, fuzzy
                        // The solution is collect the tokens that has wildcard and keep the original one then add the wildcard after lucene query created.
                        // For instance, "Orpska" will be collected first in RemoveWildcard function then "Orpska*" will be added back after BoostQuery is called.
                        // This code runs in between BoostQuery and call the Parse function of the QueryParser so that wildcarded tokens will be applied the correction boost query.
                        if (bLucene)
                            q = AddWilcard(q, choppedTerms, LeadingWCRemovedTerms);

                        query = parser2.Parse(q);
                    }
                    else if (bLucene)
                    {
                        q = AddWilcard(q, choppedTerms, LeadingWCRemovedTerms);

                        query = parser2.Parse(q);
                    }
                    Lucene.Net.Search.Hits hits = curIndexSearcher.Search(query);
                    
                    int hitcount = hits.Length();

                    // The html format also receives XML from CreateXml; the file format gets only
                    // the not-supported message here, so CreateXml's file branch is not reached
                    // from this path.
                    if (m_outputFormat == OutputFormat.xml || m_outputFormat == OutputFormat.html)
                        ctx.Response.Write(CreateXml(hits, tagsList, startNum, pageNum));
                    else if (m_outputFormat == OutputFormat.file)
                        ctx.Response.Write(GetMessgePage("Not supported format."));
                    else
                        ctx.Response.Write(GetMessgePage("Not supported format."));

                }

			}
			catch(Exception e)
			{
				ctx.Response.Write(GetMessgePage(e.ToString()));
			}

			if(curIndexSearcher!=null)
				curIndexSearcher.Close();

		}

		/// <summary>
		/// Builds CatalogItems with one CatalogItem per hit in the page. Each item has an empty
		/// guid element, then one element per requested field in list order.
		/// </summary>
		private string CreateXml(Lucene.Net.Search.Hits curHits, ArrayList fields, int startNum, int pageNum)
		{
			string returnValue="";

			if(curHits.Length()<0)
				return returnValue;

			XmlDocument curXmlDocument = new XmlDocument();
			XmlDeclaration dec =
			curXmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);
								
			XmlElement root = curXmlDocument.CreateElement("CatalogItems");

			curXmlDocument.InsertBefore(dec, curXmlDocument.DocumentElement);

			curXmlDocument.AppendChild(root);

			// Paging counts start from 1. With start=11 and num=10, endNum is 21, so indices 0–9
			// are skipped and the loop stops at index 20, which gives hits 11 to 20. With start
			// and num both 0, every hit is written.
			int endNum = startNum + pageNum;

			for(int i=0;i<curHits.Length();i++)
			{
				// An exception in one hit is swallowed so the other hits still render; any
				// elements already appended for that hit stay in the document.
				try
				{
				 if(startNum!=0 || endNum != 0)// query with start num and page num
				 {
					 if(i < startNum-1)  
						 continue;
					 if(i >= endNum-1)
						 break;
				 }
					Lucene.Net.Documents.Document curDoc = curHits.Doc(i);

					XmlElement curCatalogItem=  curXmlDocument.CreateElement("CatalogItem");					
					curXmlDocument.DocumentElement.AppendChild(curCatalogItem);

					XmlElement guidNode = curXmlDocument.CreateElement("guid");
					XmlText guidValue = curXmlDocument.CreateTextNode("");
					curCatalogItem.AppendChild(guidNode);
					guidNode.AppendChild(guidValue);

					for(int j = 0; j < fields.Count; j++)
					{
						string tag=fields[j].ToString();
						string curString=curDoc.Get(tag);

						XmlElement curNode = curXmlDocument.CreateElement(tag);
						XmlText curText = curXmlDocument.CreateTextNode(curString);
						curCatalogItem.AppendChild(curNode);
						curNode.AppendChild(curText);
					}

				}
				catch
				{}
			}

			// In file mode the XML is saved under the temp folder with a new GUID as the name, and
			// the full file path is returned instead of the XML.
			if(m_outputFormat == OutputFormat.file)
			{
				string directoryName = System.Guid.NewGuid().ToString();
				m_outputPath = Path.GetTempPath();

                DirectoryInfo orderedDirectory = new DirectoryInfo(m_outputPath);
                directoryName = orderedDirectory.FullName + directoryName + ".xml";
				curXmlDocument.Save(directoryName);
				return directoryName;
			}
			else
			{
				StringWriter writer = new StringWriter();
				XmlTextWriter curXmlTextWriter = new XmlTextWriter(writer);    
				curXmlDocument.WriteTo(curXmlTextWriter); 			
				return writer.ToString();
			}
		}

		/// <summary>
		/// Produces a flat table with one row per field per hit, as "tag = value", with the hits
		/// placed one after another.
		/// </summary>
		private string CreateHtml(Lucene.Net.Search.Hits curHits, ArrayList fields)
		{
			string returnValue = "";

			returnValue = returnValue + "<table>";

			for(int i=0;i<curHits.Length();i++)
			{
				Lucene.Net.Documents.Document curDoc = curHits.Doc(i);
				//Document Now Contains all matches found in index. Enumerate fields with curDoc.fields()
				
				string tag="";
				
				for(int j = 0; j < fields.Count; j++)
				{
					tag=fields[j].ToString();
		 			string curString=curDoc.Get(tag);

					returnValue = returnValue + AddHtmlTR(tag + " = " + curString);					
				}
			}
			returnValue = returnValue + "</table>";
			return returnValue;
		}


		/// <summary>
		/// The html format gets an HTML table; xml, file and any other value get the XML Messages
		/// document.
		/// </summary>
		private string GetMessgePage(string msgText)
		{
			if(m_outputFormat == OutputFormat.xml)
				return GetXMLMessgePage(msgText);
			else if(m_outputFormat == OutputFormat.html)
				return GetHtmlMessgePage(msgText);
			else
				return GetXMLMessgePage(msgText);
		}

		private string GetHtmlMessgePage(string msgText)
		{		
			string curString = "";

			curString = curString + "<table>";

			curString = curString + AddHtmlTR(msgText);

			curString = curString  + "</table>";
			
			return curString;
		}

		private string AddHtmlTR(string value)
		{
			string curString = "";
			curString = curString + "<tr>";
			curString = curString + "<td>";
			curString = curString + value;
			curString = curString + "</td>";
			curString = curString + "</tr>";
			return curString;
		}

		/// <summary>
		/// Wraps the text in Messages/Message; the XML writer escapes markup in the text when it
		/// writes the node.
		/// </summary>
		private string GetXMLMessgePage(string msgText)
		{

			XmlDocument curXmlDocument = new XmlDocument();
			XmlDeclaration dec =
				curXmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);
								
			XmlElement root = curXmlDocument.CreateElement("Messages");

			curXmlDocument.InsertBefore(dec, curXmlDocument.DocumentElement);

			curXmlDocument.AppendChild(root);

			XmlElement curMessage=  curXmlDocument.CreateElement("Message");					
			curXmlDocument.DocumentElement.AppendChild(curMessage);
			
			XmlText curText = curXmlDocument.CreateTextNode(msgText);
			curMessage.AppendChild(curText);

			StringWriter xmlString = new StringWriter();
			XmlTextWriter curTextWriter = new XmlTextWriter(xmlString);    
			curXmlDocument.WriteTo(curTextWriter); 			

			return xmlString.ToString();
		}

		/// <summary>
		/// function to take the left string after sSymbol.
		/// </summary>
		/// <param name="sSource"></param>
		/// <param name="sSymbol"></param>
		/// <returns></returns>
		private string GFirst(string sSource,string sSymbol)
		{
			// Returns the text after the first sSymbol, for example GFirst("a=b", "=") gives "b".
			// When the one-character symbol is missing, IndexOf gives -1, Substring(0) runs, and
			// the whole string is returned.
			int gLength = sSymbol.Length;
			int i = sSource.IndexOf(sSymbol,0);
			string s = sSource.Substring(i + gLength);
			return s;
		}

		/// <summary>
		/// function to take the left string before sSymbol.
		/// </summary>
		/// <param name="sSource"></param>
		/// <param name="sSymbol"></param>
		/// <returns></returns>
		private string LFirst(string sSource,string sSymbol)
		{
			// Returns "" both when the symbol is missing and when it is the first character, since
			// only i > 0 is treated as found.
			int i = sSource.IndexOf(sSymbol);
			int sLength = sSource.Length;
			if(i>0)
			{
				string ss = sSource.Substring(0,i);			
				return ss;	
			}
			else
				return "";
		}


		/// <summary>
		/// parse one request string into arraylist.
		/// example: "Name Land Cover" -> {"Name","Land Cover"}
		/// </summary>
		/// <param name="inputString">input string</param>
		/// <param name="tag">specific symbol to identify two or more strings.
		/// for example "Name,Type".</param>
		/// <returns></returns>
		private ArrayList ParseString(string inputString,string tag)
		{
			// Splits on each occurrence of tag. "Name Land Cover" with " " gives Name, Land and
			// Cover, because the final piece that TakeOneString leaves behind is added after the
			// loop.
			string s = inputString.Trim();
			ArrayList arr = new ArrayList();
			
			string tempString = "";
			while(TakeOneString(ref s, ref tempString, tag))
			{
				arr.Add(tempString);
			}

			//put the last string into arraylist.
			if(!s.Equals(""))
			{
				arr.Add(s);
			}

			return arr;
		}

		/// <summary>
		/// Works like ParseString but returns a string[]; DefaultSearch uses it to build the field
		/// list for MultiFieldQueryParser.
		/// </summary>
		private string[] ParseStringToArray(string inputString,string tag)
		{
			string s = inputString.Trim();
			ArrayList arr = new ArrayList();
			
			string tempString = "";
			while(TakeOneString(ref s, ref tempString, tag))
			{
				arr.Add(tempString);
			}

			//put the last string into arraylist.
			if(!s.Equals(""))
			{
				arr.Add(s);
			}

			string[] stringArray = (string[]) arr.ToArray(typeof(string));
			return stringArray;
		}

		/// <summary>
		/// function is to take the left string before specific tag.
		/// use on the whole string.
		/// </summary>
		/// <param name="curString">the input string.after execute the 
		/// function.the left character will be return here.</param>
		/// <param name="outString">string before specific tag.return.</param>
		/// <param name="tag">specific tag</param>
		/// <returns></returns>
		private bool TakeOneString(ref string curString,ref string outString,string tag)
		{
			// curString is shortened even when false is returned. With the tag missing it stays
			// whole and becomes the final piece; with the tag first, only the tag is dropped.
			outString="";

			outString = LFirst(curString,tag);

			curString = GFirst(curString,tag);

			if(outString.Equals(""))
				return false;

			return true;
		}
		
		
		/// <summary>
		/// Matches on the decoded, lower-cased URL and checks o=search before o=getthumbnail. Any
		/// other URL gives "", which HandleStringRequest does not act on.
		/// </summary>
		private string GetOperation(HttpContext ctx)
		{
			string UrlString = HttpUtility.UrlDecode(ctx.Request.RawUrl);
			string returnValue = "";
			if(UrlString.ToLower().IndexOf("o=search")>=0)
				returnValue = operatorSearch;
			else if(UrlString.ToLower().IndexOf("o=getthumbnail")>=0)
				returnValue = "getthumbnail";

			return returnValue;
		}

		
		private string GetCurrentRegionalLanguage()
		{
			// Reads CurrentCulture as seen by a newly started thread, not by the calling request
			// thread; Join makes sure state.Result is set before it is read.
			Thread thread = new Thread(new ParameterizedThreadStart(o => ((State)o).Result = Thread.CurrentThread.CurrentCulture));
			State state = new State();
			thread.Start(state);
			thread.Join();
			System.Globalization.CultureInfo result = state.Result;
			return result.EnglishName;
		}

        private class State
        {
            public CultureInfo Result { get; set; }
        }

        /// <summary>
        /// Any of : ^ ~ \ [ ] { } marks explicit Lucene syntax. For example, "roads" is plain and
        /// "title:roads" is advanced.
        /// </summary>
        private bool IsAdvancedUser(string searchText)
        {
            if (searchText.IndexOf(":") != -1 || searchText.IndexOf("^") != -1 || searchText.IndexOf("~") != -1 || searchText.IndexOf("\\") != -1 ||
                searchText.IndexOf("[") != -1 || searchText.IndexOf("]") != -1 || searchText.IndexOf("{") != -1 || searchText.IndexOf("}") != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inserts ^boost after each term of the given field. For "title:road name:road" with field
        /// title:, boost 10 and delimiter " ", the end is the blank at index 10, giving
        /// "title:road^10 name:road".
        /// </summary>
        private string BoostQuery(string strQuery, string field, string boostValue, string delimeter)
        {
            //"tags:(austin) AND type:Web AND typekeywords:(Data OR GIS OR Service)" should be searched as type:Web and typekeywords:"GIS Service Data"
            
            string defaultDelimeter = delimeter;
            int pos = 0;

            while (pos <= strQuery.Length)
            {
                pos = strQuery.IndexOf(field, pos);
                if (pos == -1)
                    break;

                // This code makes title:()~ to title:"..","using change the delimeter from ",
                int doublePos = ChangeDelimeterToDoubleQuote(strQuery, pos);
                // A quoted term is closed by its matching quote. In title:"big road" name:x the
                // search starts after the opening quote, and endPos++ places ^10 just after the
                // closing quote.
                if (doublePos != -1)
                {
                    delimeter = "\"";
                    pos = doublePos + 1;
                }

                int endPos = strQuery.IndexOf(delimeter, pos);

                if (delimeter == "\"") 
                    endPos++;

                // The end with ')'
                // ex) title:() or type:Web OR tags:Italy OR typekeywords:Map
                if (endPos == -1 && pos > -1 && strQuery.IndexOf(")", pos) == strQuery.Length - 1)
                    endPos = strQuery.Length-1;

                // ex) title:Data OR type:Web OR tags:Data text under here OR typekeywords:Map
                else if (endPos == -1 && pos > -1)
                {
                    endPos = strQuery.Length;
                }


                string value = "^" + boostValue; //"Real WS" OR  search words  

                //It will boost title, e.g. title:Real(^15) OR Web(^15) OR Service(^15)
                strQuery = strQuery.Insert(endPos, value);

                // The search resumes at the insertion point, and the delimiter is reset so a
                // quoted term does not change how the next term is handled.
                pos = endPos;

                delimeter = defaultDelimeter;
            }

            return strQuery;
        }

        //title:(Italy) --> return ) 's position
        private int ChangeDelimeterToDoubleQuote(string strQuery, int pos)
        {
            // Returns the index of a double quote that follows the field's colon, or -1 when the
            // value is not quoted.
            int colonPos = strQuery.IndexOf(":", pos); // result = 5 in "title:("
            string token = strQuery.Substring(colonPos + 1, 1);

            if (token.StartsWith("\"")) 
                return colonPos + 1;
            else 
                return -1;
        }

        // Strips the wildcards from the search text and collects the analyzed terms,
        // so that the wildcards can be put back by AddWilcard after the query is built.
        private string RemoveWildcard(string searchText, ref List<string> choppedTerms, ref List<string> LeadingWCRemovedTerms)
        {
            // Text with no "*" is returned unchanged and both lists stay null, which AddWilcard
            // takes to mean there is nothing to restore.
            string wildcard = "*";
            string result = searchText;

            if (result.IndexOf(wildcard) == -1)
                return result;

            choppedTerms = new List<string>();
            LeadingWCRemovedTerms = new List<string>();

            // Parsing each term alone with the same English analyzer gives the lowercased, stemmed
            // form that the main query will contain, taken as the part after "Title:".
            QueryParser termParser = new QueryParser("Title", new SnowballAnalyzer("English", StopAnalyzer.ENGLISH_STOP_WORDS));
            termParser.SetAllowLeadingWildcard(true);

            // Terms are split on blanks and parentheses, so a group such as (Orp*) gives the bare
            // term Orp*.
            string[] terms = result.Split(new char[] { ' ', '(', ')' });

            foreach (string originalTerm in terms)
            {
                string term = originalTerm;
                int wildcardPos = originalTerm.IndexOf(wildcard);
                string choppedTerm = string.Empty;
                string leadingRemovedTerm = string.Empty;

                // leading wildcard, e.g. *ity
                bool hasLeadingWildcard = false;
                // For *ity the next "*" search from index 1 finds none, so only the leading flag
                // is set. For *ity* it finds the trailing "*" at 4, and the term is also treated
                // as chopped.
                if (wildcardPos == 0)
                {
                    wildcardPos = originalTerm.IndexOf(wildcard, wildcardPos + 1);
                    hasLeadingWildcard = true;
                }

                // wildcard after the first character, e.g. Orp*
                bool isChopped = false;
                // For Orp* the position is 3, so the text becomes Orp and the analyzed form goes
                // into choppedTerms for AddWilcard to append "*" to again.
                if (wildcardPos > 0 && wildcardPos < originalTerm.Length)
                {
                    isChopped = true;
                    choppedTerm = originalTerm.Substring(0, wildcardPos);
                    result = result.Replace(term, choppedTerm);

                    // For a term like *ity*, the chopped text still starts with "*", so the
                    // leading step below works on *ity and the chopped form drops the "*".
                    if (hasLeadingWildcard)
                    {
                        term = choppedTerm;
                        choppedTerm = choppedTerm.Remove(0, 1);
                    }

                    choppedTerm = termParser.Parse(choppedTerm).ToString().Split(new char[] { ':' })[1];
                }

                if (hasLeadingWildcard)
                {
                    leadingRemovedTerm = term.Remove(0, 1);
                    result = result.Replace(term, leadingRemovedTerm);

                    leadingRemovedTerm = termParser.Parse(leadingRemovedTerm).ToString().Split(new char[] { ':' })[1];
                }

                // A term with both wildcards goes into both lists; AddWilcard then turns :ity into
                // :ity* and then :*ity*.
                if (hasLeadingWildcard && isChopped)
                {
                    choppedTerms.Add(choppedTerm);
                    LeadingWCRemovedTerms.Add(leadingRemovedTerm);
                }
                else if (isChopped)
                {
                    choppedTerms.Add(choppedTerm);
                }
                else if (hasLeadingWildcard)
                {
                    LeadingWCRemovedTerms.Add(leadingRemovedTerm);
                }
            }

            return result;
        }

        // URL encodes the catalog path term of the first group in the search text.
        private string ProcessCatalogPath(string searchText)
        {
            // Turns the first bracketed group into a URL-encoded path term and keeps the rest. For
            // "\Sample\Imagery\MD_8.tif" in quotes, the group becomes
            // ("\Sample\Imagery\MD_8.tif"), the quotes are stripped, and each backslash in
            // (\Sample\Imagery\MD_8.tif) is percent-encoded.
            string result = string.Empty;
            string pathTerm = string.Empty;
            string remainder = string.Empty;
            string andClause = string.Empty;
            char delimiter = '"';

            // When there is a ")" before the first "(", the text is also treated as having no
            // group.
            int startPos = searchText.IndexOf("(");
            int endPos = searchText.IndexOf(")");
            // Text without a bracketed group is taken as one group up to its AND clause, as if bracketed.
            string group = (startPos == -1 || endPos < startPos) ? "(" + searchText.Split(new string[] { "AND" }, 2, StringSplitOptions.None)[0].Trim() + ")" : searchText.Substring(startPos, endPos - startPos + 1);

            // Everything from the first AND onward is kept as it is and added after the encoded
            // path.
            startPos = searchText.IndexOf("AND");
            if (startPos != -1)
                andClause = searchText.Substring(startPos, searchText.Length - startPos);

            // quoted path, e.g. ("\Sample\Imagery\MD_8.tif")
            startPos = group.IndexOf(delimiter);
            if (startPos != -1)
            {
                endPos = group.IndexOf(delimiter, startPos + 1);
                if (endPos == -1)
                    return result;

                // The term starts one character before the opening quote, so it includes the "("
                // in front of it; the two Remove calls then take out the opening and closing
                // quotes.
                pathTerm = group.Substring(startPos - 1, endPos - startPos + 2);

                if (GetBackSlashIndex(pathTerm) != -1)
                {
                    remainder = group.Substring(endPos + 1, group.Length - endPos - 1);
                    pathTerm = pathTerm.Remove(startPos, 1);
                    pathTerm = pathTerm.Remove(endPos - 1, 1);
                }
                else
                {
                    // A quoted term with no usable backslash is dropped here, so the unquoted
                    // handling below applies to the group.
                    pathTerm = string.Empty;
                }
            }

            // unquoted path, ends at the first blank
            if (string.IsNullOrEmpty(pathTerm))
            {
                // Without quotes, the path runs from the start of the group to the first blank,
                // and the rest of the group becomes remainder.
                delimiter = ' ';
                startPos = group.IndexOf(delimiter);
                if (startPos == -1)
                    startPos = group.Length;
                else
                    remainder = group.Substring(startPos, group.Length - startPos);

                pathTerm = group.Substring(0, startPos);
            }

            startPos = GetLastBackSlashIndex(pathTerm);
            // A backslash at the end of the path, or just before a closing ")", is removed, so
            // (\Sample\) becomes (\Sample).
            if (startPos == pathTerm.Length - 1 || startPos == pathTerm.Length - 2)
                pathTerm = pathTerm.Remove(startPos, 1);

            // A trailing path backslash left in the remainder is removed in the same way, unless
            // it escapes a reserved token.
            startPos = GetLastBackSlashIndex(remainder);
            if (startPos != -1)
                remainder = remainder.Remove(startPos, 1);

            pathTerm = HttpUtility.UrlEncode(pathTerm);
            result = pathTerm + remainder + andClause;

            return result;
        }

        // Position of the last backslash, or -1 when it escapes a reserved token other than ')'.
        private int GetLastBackSlashIndex(string str)
        {
            // For "\(" this returns -1 because "(" is reserved; for "\)" it returns the position
            // because ")" is excepted.
            int slashPos = str.LastIndexOf("\\");

            if (slashPos != -1 && slashPos + 1 < str.Length)
            {
                string nextToken = str.Substring(slashPos + 1, 1);
                if (IsALuceneReservedWord(nextToken) && !nextToken.Equals(")"))
                    return -1;
            }

            return slashPos;
        }

        // Position of the first backslash, or -1 when it escapes a reserved token other than ')'.
        private int GetBackSlashIndex(string str)
        {
            int slashPos = str.IndexOf("\\");

            if (slashPos != -1 && slashPos + 1 < str.Length)
            {
                // quoted UNC path, e.g. "\\server\share
                if (str.IndexOf("\"\\\\") != -1)
                    return slashPos;

                string nextToken = str.Substring(slashPos + 1, 1);
                if (IsALuceneReservedWord(nextToken) && !nextToken.Equals(")"))
                    return -1;
            }

            return slashPos;
        }

        private bool IsALuceneReservedWord(string token)
        {
            // Only exact, case-sensitive matches count, so a single character such as "a" or "t"
            // never matches AND or TO.
            return Array.IndexOf(m_luceneReservedWords, token) != -1;
        }

        // Puts back the wildcards collected by RemoveWildcard into the lucene query string.
        private string AddWilcard(string searchText, List<string> choppedTerms, List<string> LeadingWCRemovedTerms)
        {
            if (string.IsNullOrEmpty(searchText))
                return "";

            // RemoveWildcard creates both lists together or neither, so when one is null the other
            // is null too.
            if (choppedTerms == null && LeadingWCRemovedTerms == null)
                return searchText;

            string wildcard = "*";
            string fieldTerm = string.Empty;

            // trailing wildcard, e.g. title:orp -> title:orp*
            foreach (string term in choppedTerms)
            {
                // The leading ":" ties the term to a field prefix. Replace changes every field, so
                // "title:orp name:orp" becomes "title:orp* name:orp*".
                fieldTerm = ":" + term;
                if (searchText.Contains(fieldTerm))
                    searchText = searchText.Replace(fieldTerm, fieldTerm + wildcard);
            }

            // leading wildcard, e.g. title:iti -> title:*iti
            foreach (string term in LeadingWCRemovedTerms)
            {
                // Runs after the trailing pass, so a term in both lists, title:ity, first becomes
                // title:ity* and then title:*ity*.
                fieldTerm = ":" + term;
                if (searchText.Contains(fieldTerm))
                    searchText = searchText.Replace(fieldTerm, ":" + wildcard + term);
            }

            return searchText;
        }
	}
    //<end id = sync_arcgisserver_search_WebHandler_SearchHandler/>
}
