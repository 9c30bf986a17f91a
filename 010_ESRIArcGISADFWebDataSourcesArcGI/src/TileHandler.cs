#region

using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

#endregion

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	#region Internal Classes

	/// <summary>
	/// Internal use only - passed via Session to TileHandlerDataSource
	/// </summary>
	[Serializable]
	internal class TileAccessInfo
	{
		private System.String server;
		private System.String service;
		private Identity identity;
        private System.String vdir;
        private System.String webserviceHandler;

        /// <summary>
        /// Gets or sets the data frame name.
        /// </summary>
        /// <value>The name of the data frame</value>
        public System.String DataFrame
        {
            get { return dataFrame; }
            set { dataFrame = value; }
        }

	    private System.String dataFrame;

	    /// <summary>
	    /// This selects how tiles are fetched. It is serialized with the rest of the session data.
	    /// </summary>
	    private tileAccessMethod tileAccess;
		public tileAccessMethod TileAccess
		{
			get { return tileAccess; }
			set { tileAccess = value; }
		}
		
		private WebImageFormat webImageFormat;
		/// <summary>
		/// ImageFormat is left out of serialization. After the session is restored it is null, and
		/// the ImageFormat getter rebuilds it from webImageFormat.
		/// </summary>
		[NonSerialized] 
		private System.Drawing.Imaging.ImageFormat imageFormat;

        /// <summary>
        /// Gets or sets the cached tile format.
        /// </summary>
        /// <value>The format of the cached tile.</value>
        public string CacheTileFormat 
        {
            get{ return cacheTileFormat; }
            set{ cacheTileFormat = value; }
        }

        /// <summary>
        /// Both the cached-tile format and the URL extension are kept as plain strings, as
        /// supplied.
        /// </summary>
        private string cacheTileFormat;

        /// <summary>
        /// Gets or Sets the Image Format Extension that defines the file extension in the URL for the tile request.
        /// </summary>
        public string ImageFormatExtension
        {
            get { return imageFormatExtension; }
            set { imageFormatExtension = value; }
        }

		/// <summary>
		/// File extension used in the URL of a tile request, e.g. PNG, JPG, GIF, PNG8
		/// </summary>
        private string imageFormatExtension;

		public System.String Server
		{
			get{return server;}
			set{server = value;}
		}

		public System.String Service
		{
			get{return service;}
			set{service = value;}
		}

		public Identity Identity
		{
			get{return identity;}
			set{identity = value;}
		}

        public System.String VirtualDirectory
        {
            get { return vdir; }
            set { vdir = value; }
        }

        public System.String WebServiceHandlerUrl
        {
            get { return webserviceHandler; }
            set { webserviceHandler = value; }
        }

		public WebImageFormat WebImageFormat
		{
			get
            {
				return webImageFormat;
			}
			set
            {				
                webImageFormat = value;
			}
		}	
			
		public System.Drawing.Imaging.ImageFormat ImageFormat
		{
			get
            {
				// This is a lazy rebuild. It runs on first use and again after deserialization.
				if (imageFormat == null)
                {
                    imageFormat = Converter.ToMicrosoftImageFormat(webImageFormat);                    
				}
				return imageFormat;
			}
			set
            {				
				imageFormat = value;
			}
		}	
	}

	#endregion

	/// <summary>
	/// ASHX file for EMDS and non-EMDS clients to make tile requests.
	/// Customers may write their own ashx file for tile requests.
	/// Note: this class uses Session
	/// </summary>
	public class TileHandler: IHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// This is the handler name returned by GetTileHandlerUrl when tile request URLs are
		/// formed.
		/// </summary>
		private const System.String tileHandlerUrl = "ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.TileHandler.ashx";

        /// <summary>
        /// Initializes a new instance of the <see cref="TileHandler"/> class.
        /// </summary>
		public TileHandler()
		{
		}

		/// <summary>
        /// Processes the request that requested a tile. The request explicitly defines the row, column, and level for the tile.
		/// </summary>
		/// <param name="context"><see cref="HttpContext"/></param>
		public void ProcessRequest(HttpContext context)
        {            
			// The tile value is the session key under which the page stored a TileAccessInfo for
			// this map.
			String tileId			= context.Request.QueryString["tile"];
			String level			= context.Request.QueryString["level"];
			String tileColumn		= context.Request.QueryString["column"];
			String tileRow			= context.Request.QueryString["row"];

			MimeData md				= null;

			try
            {
				//--------do validation----------

				//--------id validation----------
				object objectTileAccessInfo = context.Session[tileId];
				
				// Without session data for this tile id nothing can be drawn. Throwing here sends
				// the request down the empty, non-cacheable path.
				if (objectTileAccessInfo == null)
					throw new System.Exception(ResourceUtility.GetResourceString("TileHandlerExceptionSessionInfoNotAvailable"));

				//--------Local level validation------------
				long x = System.Convert.ToInt64(tileColumn);
				// Convert returns 0 for a missing (null) query value. Non-numeric or out-of-range
				// text throws, and that is handled by the catch below.
				long y = System.Convert.ToInt64(tileRow);
				int tileLevel = System.Convert.ToInt32(level);

				TileAccessInfo tai = objectTileAccessInfo as TileAccessInfo;
				MapImage mapImage = TileFunctionality.Draw(x, y, tileLevel, null, ref tai);

                // Draw takes the access info by ref and may replace or change it, so it is written
                // back to the session under the same key. Reassigning also keeps out-of-process
                // session state current, which does not track changes made to a retrieved object.
                context.Session[tileId] = tai;
				md = mapImage.MimeData;

				//--------Write to response stream-----------
				MimeData.WriteToResponse(md, context.Response);
			}
			catch(System.Exception ex)
			{
                // The exception text is not written to the response, so a failed tile comes back
                // empty rather than showing a message.
                String error = ex.Message.Replace("\r\n", " ");				

				// Do not display any error message in the tile
			
				//--------Consume the output					
				context.Response.Clear();

				//--------Disable caching for this tile
				context.Response.Cache.SetExpires(System.DateTime.Now.AddDays(-1));
				// The past expiry and NoCache together stop browsers and proxies from keeping the
				// blank tile, so the next view of the map asks for it again.
				context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
			}		
		}

        /// <summary>
        /// Gets a value indicating whether another request can use the <see cref="IHttpHandler"/> instance.
        /// For <see cref="TileHandler"/> this value is always <see langword="true"/>.
        /// </summary>
        /// <value><see langword="true"/>.</value>
		public bool IsReusable
		{
			get
			{
				// The handler keeps no per-request fields, so one instance can serve many
				// requests.
				return true;
			}
		}

        /// <summary>
        /// Returns the Path to a tiled image with path in standard REST directory structure. Utility function 
        /// to aid the TileHandler in forming a proper GET tile request.
        /// The path has the form vdir/Lnn/Rrrrrrrrr/Ccccccccc.ext, where level is two decimal digits
        /// and row and column are eight hexadecimal digits.
		/// </summary>
		/// <param name="vdir">Virtual directory</param>
		/// <param name="column">image column to retrieve</param>
		/// <param name="row">image row to retrieve</param>
		/// <param name="level">map pyramid level to retrieve</param>
		/// <param name="imageFormatExtension">extension appended to the image filename</param>
		/// <returns>suitable GET request string for some web filter</returns>
		internal static System.String GetMapTilePath(string vdir, long column, long row, int level, string imageFormatExtension)
		{
			string format = "{0}/L{1}/R{2}/C{3}.{4}";
			// Level is padded to two decimal digits, and row and column to eight hex digits. For
			// example, vdir "tiles", level 3, row 26, column 255 and "png" give
			// "tiles/L03/R0000001a/C000000ff.png". A level above 99 yields more digits. A negative
			// long formats as sixteen hex digits.
			return String.Format(format, vdir, ((level).ToString("d2")), (row.ToString("x8")), (column.ToString("x8")), imageFormatExtension);
		}

        internal static string GetTileHandlerUrl()
		{
			return tileHandlerUrl;
		}

		#region Private Members
		
		private delegate void ProcessRequestDelegate(HttpContext ctx);
	
		#endregion
	}
}
