/*
 * Serves browser map requests and answers each with a small JSON object. ProcessRequest checks
 * ManagerID, the session, PageID, MapID and ResourceID, and builds a resource manager and a
 * functionality manager for that page. It then initializes either the one named resource or, for
 * the special ResourceID "webTierBlendingOfAllResources", every resource. The Operation parameter
 * sends control to GetTile (row, column, level) or GetImage (extent, width, height); both draw
 * through MapDrawUtility and reply with a url and code 200, or with code 400 and an escaped
 * message. The protected virtual On* hooks let a subclass observe initialization, rendering and
 * disposal.
 */
using System;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.SessionState;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using Drawing = System.Drawing;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Handler that serves map images when requested by clients (when working in client-side mode)
  /// </summary>
  public class MapHandler : IHttpHandler, IRequiresSessionState
  {
    #region internal constants

    /// <summary>
    /// Builds the query string that ProcessRequest later reads, using the same parameter names.
    /// Every value is URL-encoded except operation, which is inserted as given, so it must already
    /// be URL-safe (for example "DrawTile" or "DrawExtent").
    /// </summary>
    internal static string GetBaseUrl(string mapID, string managerID, string pageID, string operation, string resourceID)
    {
      string url = string.Format("{0}?MapID={1}&ManagerID={2}&PageID={3}&Operation={4}&ResourceID={5}", HttpUtility.UrlEncode(MapHandler.HandlerPageName), HttpUtility.UrlEncode(mapID), HttpUtility.UrlEncode(managerID), HttpUtility.UrlEncode(pageID), operation, HttpUtility.UrlEncode(resourceID));
      return url;
    }

    public static string HandlerPageName
    {
      // Relative page name that GetBaseUrl uses as the base of every request url.
      get { return "ESRI.ArcGIS.ADF.Web.UI.WebControls.MapHandler.ashx"; }
    }
    #endregion

    #region virtual methods
    /// <summary>
    /// Executed when the handler initializes a resource
    /// </summary>
    /// <param name="resource"></param>
    protected virtual void OnResourceInit(MapResourceItem resource)
    {
    }

    /// <summary>
    /// Executed when all resources have been initialized
    /// </summary>
    /// <param name="resourceManager"></param>
    protected virtual void OnResourcesInit(MapResourceManager resourceManager)
    {
    }

    /// <summary>
    /// Executed when the resources have been disposed
    /// </summary>
    /// <param name="resourceManager"></param>
    protected virtual void OnResourcesDispose(MapResourceManager resourceManager)
    {
    }

    /// <summary>
    /// Called before a tile is rendered
    /// </summary>
    /// <param name="resource"></param>
    /// <param name="row"></param>
    /// <param name="column"></param>
    /// <param name="level"></param>
    protected virtual void OnPreRenderTile(IMapResource resource, int row, int column, int level)
    {
    }

    /// <summary>
    /// Called after a tile has been rendered
    /// </summary>
    /// <param name="resource"></param>
    /// <param name="row"></param>
    /// <param name="column"></param>
    /// <param name="level"></param>
    /// <param name="image"></param>
    protected virtual void OnRenderTileComplete(IMapResource resource, int row, int column, int level, MapImage image)
    {
    }

    /// <summary>
    /// Called before a map is drawn
    /// </summary>
    /// <param name="resource"></param>
    /// <param name="size"></param>
    /// <param name="Extent"></param>
    protected virtual void OnPreRenderImage(IMapResource resource, System.Drawing.Size size, Envelope Extent)
    {
    }

    /// <summary>
    /// Called after a map image has been rendered
    /// </summary>
    /// <param name="resource"></param>
    /// <param name="size"></param>
    /// <param name="Extent"></param>
    /// <param name="image"></param>
    protected virtual void OnRenderImageComplete(IMapResource resource, System.Drawing.Size size, Envelope Extent, MapImage image)
    {
    }

    public bool IsReusable
    {
      // Returning true lets ASP.NET reuse one instance for many requests, so the handler holds no
      // per-request fields; all request data travels through method parameters.
      get { return true; }
    }

    #endregion

    /// <summary>
    /// Method to process the client request
    /// </summary>
    /// <param name="context"></param>
    public void ProcessRequest(HttpContext context)
    {
      _ProcessRequest(context);
    }

  /// <summary>
  /// Method to do the actual processing of the client request
  /// </summary>
  /// <param name="context"></param>
  private void _ProcessRequest(HttpContext context)
    {
      // Clear discards anything already buffered, and the JSON content type applies to error
      // replies as well as success replies.
      context.Response.Clear();
      context.Response.ContentType = "text/json";

      // get manager id
      // if we don't have a manager id the request
      // cant be processed, so fail without making a noise
      string resourceManagerID = HttpUtility.UrlDecode(context.Request.Params["ManagerID"]);
      // When ManagerID is missing, the method returns before any manager is created, so nothing
      // needs to be disposed.
      if (string.IsNullOrEmpty(resourceManagerID))
      {
        WriteError(context, "Parameter \"ManagerID\" not specified");
        return;
      }
      // The handler declares IRequiresSessionState; with no session the request stops here, before
      // any manager is built.
      if(context.Session == null)
      {
        WriteError(context, "Session has expired or is not available");
        return;
      }

      // get page id
      string pageID = HttpUtility.UrlDecode(context.Request.Params["PageID"]);
      if (string.IsNullOrEmpty(pageID))
      {
        WriteError(context, "Parameter \"PageID\" not specified");
        return;
      }

      // get map id
      string mapID = HttpUtility.UrlDecode(context.Request.Params["MapID"]);
      if (string.IsNullOrEmpty(mapID))
      {
        WriteError(context, "Parameter \"MapID\" not specified");
        return;
      }

      // create functionality and resource managers
      MapResourceManager resourceManager = new MapResourceManager(resourceManagerID, pageID);
      // The functionality manager is built over this resource manager, so both work with the same
      // page's resources.
      MapFunctionalityManager functionalityManager = new MapFunctionalityManager(mapID, pageID, resourceManager);

      if (resourceManager == null)
      {
        WriteError(context, "Invalid ManagerID");
        return;
      }

      try
      {
        // Get Id of the resource that will be drawn
        MapResourceItem resourceItem = null;
        IMapResource resource = null;
        // Subscribed before any initialization runs, so OnResourcesInit fires whenever the manager
        // raises ResourcesInit during this request.
        resourceManager.ResourcesInit += delegate(object sender, EventArgs e) { OnResourcesInit(sender as MapResourceManager); };
        string resourceID = HttpUtility.UrlDecode(context.Request.Params["ResourceID"]);
        if (string.IsNullOrEmpty(resourceID))
        {
          WriteError(context, "ResourceID missing");
          return;
        }

        // check whether we have to blend all resources
        bool webTierBlending = resourceID == "webTierBlendingOfAllResources";

        if (!webTierBlending)
        {
          resourceItem = (MapResourceItem)resourceManager.ResourceItems.Find(resourceID);
          if (resourceItem == null)
          {
            WriteError(context, "Resource " + resourceID + " not found");
            return;
          }

          // Only the requested item is initialized; a failure is reported with the message of its
          // InitializationFailure.
          resourceItem.InitializeResource();
          if (resourceItem.FailedToInitialize)
          {
            WriteError(context, "Resource failed to initialize: " + resourceItem.InitializationFailure.Message);
            return;
          }

          // OnResourceInit runs only after the item initialized without failure.
          OnResourceInit(resourceItem);

          // The item's resource must implement IMapResource; any other resource type gets a "not
          // valid" error.
          resource = resourceItem.Resource as IMapResource;
          if (resource == null)
          {
            WriteError(context, "Resource " + resourceID + " not valid");
            return;
          }
        }
        else
        {
          // make sure that events get fired later
          resourceManager.ResourceInit += delegate(object sender, EventArgs e)
          {
            if(e is ResourceInitEventArgs)
            {
                OnResourceInit((e as ResourceInitEventArgs).GISResourceItem as MapResourceItem);
            }
          };

          // The ResourceInit handler is attached before Initialize so that OnResourceInit runs for
          // each item as the manager initializes it; only ResourceInitEventArgs carry the item.
          resourceManager.Initialize();

          // Only the first failed item is reported. If FailureOnInitialize is set but no item is
          // flagged, processing continues.
          if (resourceManager.FailureOnInitialize)
          {
            foreach (MapResourceItem item in resourceManager.ResourceItems)
            {
              if (item.FailedToInitialize)
              {
                WriteError(context, "Resource failed to initialize: " + item.InitializationFailure.Message);
                return;
              }
            }
          }
        }

        //In ie6 with ASP.NET AJAX, independent windows alpha channel pngs cannot be drawn. So transparency is established when drawing to byte array
        if ((context.Request.Browser.MajorVersion < 7 && context.Request.Browser.Browser == "IE") && resource is ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource && resource.DisplaySettings.Transparency > 0f && resource.DisplaySettings.ImageDescriptor.ImageFormat.ToString().StartsWith("PNG"))
        {
          // Applies only to IE below major version 7, a graphics-layer resource with transparency
          // above zero and a PNG format. In blending mode resource is null, so the "is" test is
          // false and DisplaySettings is never read.
          resource.DisplaySettings.ImageDescriptor.ImageFormat = ImageFormat.PNG32;
        }
        // get operation
        string operation = context.Request.Params["Operation"];
        if (string.IsNullOrEmpty(operation))
        {
          context.Response.Write("{code:400,errorMessage:'parameter \"Operation\" not specified'}");
          return;
        }
        // The operation names must match those passed to GetBaseUrl; any other value gets an
        // "Invalid operation" error.
        switch (operation)
        {
          case "DrawTile":
            GetTile(resource, resourceManager, functionalityManager, pageID, mapID, context, webTierBlending);
            break;
          case "DrawExtent":
            GetImage(resource, resourceManager, functionalityManager, pageID, mapID, context, webTierBlending);
            break;
          default:
            WriteError(context, "Invalid operation");
            break;
        }
      }
      catch (Exception ex)
      {
        // Partial output from the failed operation is discarded, so the reply holds only the error
        // object. A malformed Extent number from GetImage ends up here.
        context.Response.Clear();
        WriteError(context, ex.Message);
      }
      finally
      {
        // The finally block runs for every return inside the try block and for every exception, so
        // the hook and Dispose always follow once the try block is entered.
        OnResourcesDispose(resourceManager);
        resourceManager.Dispose();
      }

      context.Response.End();
    }

    private delegate void ProcessRequestDelegate(HttpContext ctx);

    private static void WriteWarning(HttpContext context, string message)
    {
        // Has the same shape as WriteError but with type "warning"; GetImage uses it when nothing
        // was drawn and no exception was recorded.
        context.Response.Write(string.Format("{{\"code\":400,\"type\":\"warning\",\"errorMessage\":\"{0}\"}}", EncodeString(message)));
    }

    /// <summary>
    /// Write a error message
    /// </summary>
    /// <param name="context"></param>
    /// <param name="message"></param>
    private static void WriteError(HttpContext context, string message)
    {
      // The message is escaped so that quotes and control characters cannot break the JSON string;
      // for example Resource "a" becomes Resource \"a\".
      context.Response.Write(string.Format("{{\"code\":400,\"type\":\"error\",\"errorMessage\":\"{0}\"}}", EncodeString(message)));
    }

    /// <summary>
    /// Encode a string (to encode special characters)
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string EncodeString(string value)
    {
      // The builder is created lazily. If no character needs escaping, b stays null and the
      // original string is returned unchanged. startIndex and count mark the run of plain
      // characters still waiting to be copied.
      StringBuilder b = null;
      if (String.IsNullOrEmpty(value))
        return string.Empty;

      int startIndex = 0;
      int count = 0;
      for (int i = 0; i < value.Length; i++)
      {
        char c = value[i];


        // This set must match the escaped cases in the switch below. The switch appends to b
        // without a null check, which is safe only because every escaped character passes this
        // test first and so creates b.
        if (c == '\r' || c == '\t' || c == '\"' || c == '\'' ||
          c == '<' || c == '>' || c == '\\' || c == '\n' || c == '\b'
          || c == '\f' || c < ' ')
        {
          if (b == null)
          {
            b = new StringBuilder(value.Length + 5);
          }

          if (count > 0)
          {
            b.Append(value, startIndex, count);
          }

          // The next plain run starts just after the escaped character.
          startIndex = i + 1;
          count = 0;
        }

        switch (c)
        {
          case '\r':
            b.Append("\\r");
            break;
          case '\t':
            b.Append("\\t");
            break;
          case '\"':
            b.Append("\\\"");
            break;
          case '\n':
            b.Append("\\n");
            break;
          case '\b':
            b.Append("\\b");
            break;
          case '\f':
            b.Append("\\f");
            break;
          case '\\':
            b.Append("\\\\");
            break;
          case '\'':
          case '<':
          case '>':
            AppendCharAsUnicode(b, c);
            break;
          default:
            if (c < ' ')
            {
              AppendCharAsUnicode(b, c);
            }
            else
            {
              // Plain characters are only counted here; they are copied in one block when the next
              // special character arrives or when the loop ends.
              count++;
            }
            break;
        }
      }

      if (b == null)
      {
        return value;
      }

      // Flushes the trailing plain run. For "x\ny": 'x' gives count 1; '\n' copies "x", sets
      // startIndex to 2 and appends \n; 'y' gives count 1; this step then appends "y", giving
      // x\ny.
      if (count > 0)
      {
        b.Append(value, startIndex, count);
      }

      return b.ToString();
    }

    /// <summary>
    /// Format a string (to encode special characters)
    /// </summary>
    /// <param name="builder"></param>
    /// <param name="c"></param>
    private static void AppendCharAsUnicode(StringBuilder builder, char c)
    {
      builder.Append("\\u");
      builder.AppendFormat(CultureInfo.InvariantCulture, "{0:x4}", (int)c);
    }

    /// <summary>
    /// Store a MimeImage in session state and retrieve a url to a handler that can show the image
    /// </summary>
    /// <param name="mapImage"></param>
    /// <returns></returns>
    private string StoreMimeImage(MapImage mapImage)
    {
      // A fresh GUID gives each image its own key. The string returned by StoreMimeInSession is
      // what the client receives as the url.
      return mapImage.MimeData.StoreMimeInSession(Guid.NewGuid().ToString());
    }

    /// <summary>
    /// Get a map tile
    /// </summary>
    /// <param name="resource"></param>
    /// <param name="pageID"></param>
    /// <param name="context"></param>
    private void GetTile(IMapResource resource, MapResourceManager resourceManager, MapFunctionalityManager functionalityManager, string pageID, string mapID, HttpContext context, bool webTierBlending)
    {
      // get row to draw
      int iRow = -1;
      int iColumn = -1;
      int iLevel = -1;

      // Row, Column and Level must each be present and parse as an int; otherwise an error is
      // written and the method returns without drawing.
      string sRow = context.Request.Params["Row"];

      if (string.IsNullOrEmpty(sRow))
      {
        WriteError(context, "Row not specified");
        return;
      }

      if (!int.TryParse(sRow, out iRow))
      {
        WriteError(context, "Invalid row");
        return;
      }

      string sColumn = context.Request.Params["Column"];
      if (string.IsNullOrEmpty(sColumn))
      {
        WriteError(context, "Column not specified");
        return;
      }

      if (!int.TryParse(sColumn, out iColumn))
      {
        WriteError(context, "Invalid column");
        return;
      }

      string sLevel = context.Request.Params["Level"];
      if (string.IsNullOrEmpty(sLevel))
      {
        WriteError(context, "level not specified");
        return;
      }

      if (!int.TryParse(sLevel, out iLevel))
      {
        WriteError(context, "Invalid level");
        return;
      }

      // The draw utility is built per request from the ids and both managers; its MapTilingManager
      // supplies the level mappings used below.
      MapDrawUtility drawUtility = new MapDrawUtility(mapID, pageID, functionalityManager, resourceManager);

      // since we draw individual resources convert the level index to the individual resource level index.
      // since the client (toc) doesnt know about drawingmethod type of the lods we need this hack.
      if (!webTierBlending && iLevel >= 0 && drawUtility.MapTilingManager.LevelMappings != null)
      {
        // The client counts only levels whose DrawingMethod is not CacheOutOfRange, and this loop
        // turns that count into an index in the resource's full mapping list. With mappings [out
        // of range, A, out of range, B] and client level 1, A is counted 0 at i=1 and B is counted
        // 1 at i=3, so iLevel becomes 3. If nothing matches, iLevel stays as sent.
        int counterLodIndex = -1;
        for (int i = 0; i < drawUtility.MapTilingManager.LevelMappings[resource.Name].Count; i++)
        {
          LevelMapping levelMapping = drawUtility.MapTilingManager.LevelMappings[resource.Name][i];
          if (levelMapping.DrawingMethod != ResourceDrawingMethod.CacheOutOfRange)
          {
            counterLodIndex++;
            if (counterLodIndex == iLevel)
            {
              iLevel = i;
              break;
            }
          }
        }
      }

      // The hook receives the level after conversion, not the value the client sent.
      OnPreRenderTile(resource, iRow, iColumn, iLevel);

      MapImage image = null;
      // Blending draws one tile composed from all resources; otherwise only the named resource is
      // drawn.
      if (webTierBlending)
      {
        image = drawUtility.DrawTile(iColumn, iRow, iLevel);
      }
      else
      {
        image = drawUtility.DrawTile(iColumn, iRow, iLevel, resource.Name);
      }
      // get some info about the browser and if we have to convert the PNG24 Tiles
      // we cache the result in the ResourceState object
      bool isPNG24 = false;
      // The PNG24 decision is stored in StateManager under the resource name (or the blending
      // sentinel) plus "_IsPNG24". Once a value is stored, later requests read it without checking
      // the browser again.
      string stateName = webTierBlending ? "webTierBlendingOfAllResources" : resource.Name;
      object isPNG24Value = resourceManager.StateManager.Get(stateName+"_IsPNG24");
      if (isPNG24Value == null)
      {
        // True is stored only for IE below major version 7 when the tile or blended format is
        // PNG24; every other case stores false.
        if (context.Request.Browser.MajorVersion < 7 && context.Request.Browser.Browser == "IE")
        {
          if (webTierBlending)
          {
            isPNG24 = drawUtility.FormatOfBlendedImage == WebImageFormat.PNG24;
          }
          else
          {
            ITileFunctionality tileFunctionality = functionalityManager.GetTileFunctionality(resourceManager.GetResource(resource.Name));
            if (tileFunctionality != null && tileFunctionality.ImageFormat == WebImageFormat.PNG24)
            	isPNG24 = true;
          }
        }
        resourceManager.StateManager.Add(stateName + "_IsPNG24", isPNG24);
      }
      else if (isPNG24Value is bool)
      {
        isPNG24 = (bool)isPNG24Value;
      }

	  // A PNG24 tile is re-encoded as PNG32. The resource's transparency is applied first when it
	  // is above zero; in blending mode resource is null, so no transparency is applied.
	  if (isPNG24) {
            using (Drawing.Bitmap objCounter = image.GetImage())
			{
				
                if (resource != null && resource.DisplaySettings.Transparency > 0)
				{
					using(Drawing.Bitmap bmp=ESRI.ArcGIS.ADF.Web.Display.Drawing.GdiUtility.MakeImageTransparent(objCounter,resource.DisplaySettings.Transparency))
					{
                        image = new MapImage(ESRI.ArcGIS.ADF.Web.Display.Drawing.GdiUtility.GetMimeFromBitmap(bmp, ImageFormat.PNG32));
						bmp.Dispose();
					}
				}
				else
					image = new MapImage(ESRI.ArcGIS.ADF.Web.Display.Drawing.GdiUtility.GetMimeFromBitmap(objCounter,ImageFormat.PNG32));
                objCounter.Dispose();
			}
	  }
      // The hook receives the image after any PNG32 re-encoding.
      OnRenderTileComplete(resource, iRow, iColumn, iLevel, image);

      // Parsed as image == null || (no url && no MIME data), so the reply fails only when there is
      // neither a url nor image bytes.
      if (image == null || string.IsNullOrEmpty(image.Url) && (image.MimeData == null))
      {
        WriteError(context, "DrawTile failed");
        return;
      }
      
      // return the path to the image
	  if (!string.IsNullOrEmpty(image.Url))
          context.Response.Write(string.Format("{{\"url\":\"{0}\",", image.Url));
      else
          context.Response.Write(string.Format("{{\"url\":\"{0}\",", StoreMimeImage(image)));
      // The success reply has the form {"url":"...","code":200}; a direct url is preferred over
      // storing the bytes in session.
      context.Response.Write("\"code\":200}");
    }

    /// <summary>
    /// Draw the map
    /// </summary>
    /// <param name="resource"></param>
    /// <param name="pageID"></param>
    /// <param name="context"></param>
    private void GetImage(IMapResource resource, MapResourceManager resourceManager, MapFunctionalityManager functionalityManager, string pageID, string mapID, HttpContext context, bool webTierBlending)
    {
      // get extent to draw to
      int iWidth = -1;
      int iHeight = -1;

      // Extent must hold exactly four comma-separated numbers in invariant-culture format, passed
      // to Envelope in the order given. A non-numeric part makes double.Parse throw, and that
      // exception is reported by ProcessRequest's catch.
      string sExtent = context.Request.Params["Extent"];
      if (string.IsNullOrEmpty(sExtent))
      {
        WriteError(context, "Extent not specified");
        return;
      }
      string[] extent = sExtent.Split(',');
      if (extent.Length != 4)
      {
        WriteError(context, "Invalid extent");
        return;
      }

      double[] extentValues = new double[4];
      for (int i = 0; i < extent.Length; i++)
      {
        extentValues[i] = double.Parse(extent[i], CultureInfo.InvariantCulture);
      }

      Envelope mapExtent = new Envelope(extentValues[0], extentValues[1], extentValues[2], extentValues[3]);
      // The requested extent takes the functionality manager's spatial reference before it is
      // drawn.
      mapExtent.SpatialReference = functionalityManager.SpatialReference;
      string sMapWidth = context.Request.Params["Width"];
      if (string.IsNullOrEmpty(sMapWidth))
      {
        WriteError(context, "width not specified");
        return;
      }

      if (!int.TryParse(sMapWidth, out iWidth))
      {
        WriteError(context, "Invalid width");
        return;
      }

      // Width and Height must parse as ints; a missing or invalid value writes an error and
      // returns before OnPreRenderImage.
      string sMapHeight = context.Request.Params["Height"];
      if (string.IsNullOrEmpty(sMapHeight))
      {
        WriteError(context, "height not specified");
        return;
      }

      if (!int.TryParse(sMapHeight, out iHeight))
      {
        WriteError(context, "Invalid height");
        return;
      }

      OnPreRenderImage(resource, new System.Drawing.Size(iWidth, iHeight), mapExtent);

      Dictionary<string, Exception> wiredUpExceptions = null;
      MapDrawUtility drawUtility = new MapDrawUtility(mapID, pageID, functionalityManager, resourceManager);
      MapImage image = null;
      if (webTierBlending)
      {
        // Blending prints all resources at 96 dpi in the blended image format and collects
        // per-resource exceptions in the dictionary; the single-resource branch records its one
        // exception under the key "Draw".
        image = drawUtility.Print(mapExtent, iWidth, iHeight, 96, drawUtility.FormatOfBlendedImage, out wiredUpExceptions);
      }
      else
      {
        // Print error message log if does not draw map!
        Exception ex = null;
        image = drawUtility.Draw(resource.Name, mapExtent, iWidth, iHeight, 96, true, out ex);
        if (ex != null)
        {
          if (wiredUpExceptions == null) wiredUpExceptions = new Dictionary<string, Exception>();
          wiredUpExceptions.Add("Draw", ex);
        }
      }

      // before is never null, so OnRenderImageComplete always receives an object. A hook may fill
      // an empty MapImage with a url or MIME data, and that result is then used.
      MapImage before = image;

      if (before == null)
      {
        before = new MapImage();
      }

         OnRenderImageComplete(resource, new System.Drawing.Size(iWidth, iHeight), mapExtent, before);
		 string url="";

      // When drawing returned null and the hook supplied nothing usable: with no exception
      // recorded, a warning is written; otherwise an error lists the exceptions serialized by
      // JavaScriptSerializer, or "none" if the dictionary is empty.
      if (image == null)
      {
        if (before != null && !(string.IsNullOrEmpty(before.Url) && (before.MimeData == null)))
        {
          image = before;
        }
        else
        {
          if (wiredUpExceptions == null)
          {
            WriteWarning(context, "Nothing was drawn (Empty response).");
			return;
          }
          else
          {
            string errors = wiredUpExceptions.Count > 0 ? new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(wiredUpExceptions) : "none";
            WriteError(context, "No image data returned from server (Empty response). Exceptions:" + errors);
          }
          return;
        }
       }

        // From here image always equals before. A url is preferred, then MIME data stored in
        // session; with neither, an error is written.
        image = before;
        // return the path to the image
        if (!string.IsNullOrEmpty(image.Url))
          url = image.Url;
        else if (image.MimeData != null)
          url = StoreMimeImage(image);
        else
        {
          WriteError(context, "No image data returned from server (Draw failed)");
          return;
        }

          context.Response.Write(string.Format("{{\"url\":\"{0}\",", url));
      // Invariant culture keeps '.' as the decimal separator in the JSON array, which is ordered
      // XMin, YMin, XMax, YMax.
      context.Response.Write(string.Format(CultureInfo.InvariantCulture, "\"imageExtent\":[{0},{1},{2},{3}],", image.ImageExtent.XMin, image.ImageExtent.YMin, image.ImageExtent.XMax, image.ImageExtent.YMax));
      context.Response.Write("\"code\":200}");
    }
  }

}
