#region usings
using AjaxControlToolkit;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.RenderingEngine;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SD = System.Drawing;
using ADFWeb = ESRI.ArcGIS.ADF.Web;
using Envelope = ESRI.ArcGIS.ADF.Web.Geometry.Envelope;
using System.Web.UI.Design;
using System.Web.Script.Serialization;
using System.Reflection;
#endregion
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// The Map control displays a collection of layers in a single view.
  /// </summary>
  /// <include file="webadf.doc.xml" path="Env/Props[@name='Map']/*"/>
  
  [ToolboxBitmap(typeof(Map)), Designer(typeof(MapDesigner)), 
   ClientScriptResource("ESRI.Animation.ZoomAnimation", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.Animations.release.js", LoadOrder = 0),
   ClientScriptResource("ESRI.ADF.Geometries", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.Geometries.release.js", LoadOrder = 1),
   ClientScriptResource("ESRI.ADF.Graphics", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.Graphics.release.js", LoadOrder = 2),
   ClientScriptResource("ESRI.ADF.UI.Callout", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.Callout.release.js", LoadOrder = 3),
   ClientScriptResource("ESRI.ADF.Layers", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.Layers.release.js", LoadOrder = 4),
   ClientScriptResource("ESRI.ADF.UI.Map", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.Map.release.js", LoadOrder = 5),
   RequiredScript(typeof(AnimationScripts)),
   DefaultEvent("MapClick"),
   DefaultProperty("MapResourceManager"),
   ParseChildren(true, "ToolItems"),
   ToolboxData("<{0}:Map runat=\"server\" Width=\"400px\" Height=\"400px\"> </{0}:Map>")]
  public class Map : CartoDisplay, IPostBackEventHandler
  {
    #region fields
    LodInfo[] m_lodInfos;
    MapToolItemCollection m_tools;
    IMapResource m_primaryMapResourceInstance;
    bool validatedPrimaryMapResource;
    [NonSerialized]
    MapResourceManager m_resourceManager;
    bool pmrChangedThroughProperty;
    MapTilingManager mapTilingManager;
    MapDrawUtility mapDrawUtility;
    MapFunctionalityManager mapFunctionalityManager;
 
    TilingSchemeInitializeEventHandler onTilingSchemeInitialize;
    MapExtentChangeEventHandler onExtentChange;
    MapScaleChangeEventHandler onScaleChange;
    MapRotationAngleChangeEventHandler onRotationAngleChange;
    MapRefreshEventHandler onRefresh;
    MapResourceRefreshedEventHandler onResourceRefresh;
    MapResizeEventHandler onResize;
    MapPointEventHandler onMapClick;
    MapToolEventHandler onDragImage;
    MapPointEventHandler onPoint;
    MapLineEventHandler onLine;
    MapPolylineEventHandler onPolyline;
    MapPolygonEventHandler onPolygon;
    MapCircleEventHandler onCircle;
    MapOvalEventHandler onOval;
    MapToolEventHandler onDragRectangle;
    bool m_onInitCalled;
    #endregion
    #region members
    /// <summary>
    /// Gets the tiling scheme(s) that the Map control uses for tiling the cached resources.
    /// </summary>
    /// <remarks>
    /// <para>As of the ADF 9.3, the method <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.GetTilingScheme"/>
    /// should be used instead of this property. The <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.GetTilingScheme"/> 
    /// method accepts the name of a Map resource as an argument. It can return a <c>null</c> value if
    /// none of the Map resources contains and tiling scheme or an empty tile cache, whereas <c>Map.TilingScheme</c> would 
    /// never return <c>null</c> as long as the map size was not zero.
    /// </para>
    /// <para>If you need to check whether the Map size has been initialized, 
    /// use the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.ViewWidth"/> and <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.ViewHeight"/> properties 
    /// instead of <c>Map.TilingScheme.ViewHeight</c> nor <c>Map.TilingScheme.ViewWidth</c> respectively.
    /// </para>
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapTilingScheme']/*"/>
    [ResDescriptionAttribute("MapTilingScheme"),
     Browsable(false), Obsolete("Use GetTilingScheme(string resourceName) to get the tilingscheme for the specific resource.\r\n" +
"The TilingScheme for a specific resource can be null whereas Map.TilingScheme would never be null\r\n" +
"after the map's size has been initialized.  \r\n" +
"If you were checking Map.TilingScheme to see if the map's size has been initialized, check if\r\n" +
"Map.ViewWidth is greater than -1 instead.\r\n" +
"If you were using Map.TilingScheme.ViewWidth, use Map.ViewWidth directly instead.")]
    public virtual TilingScheme TilingScheme
    {
      get
      {                  
        // Built fresh on every read and stored on the tiling manager as a side effect.
        TilingScheme tileScheme = new TilingScheme();
        tileScheme.ViewWidth = ViewWidth > 0 ? ViewWidth : (int)Width.Value;
        tileScheme.ViewHeight = ViewHeight > 0 ? ViewHeight : (int)Height.Value;
        ADFWeb.DataSources.IMapResource mapResource = PrimaryMapResourceInstance as ADFWeb.DataSources.IMapResource;
        if(mapResource != null && mapResource.MapInformation.TileCacheInfo != null)
        {
          tileScheme.TileCacheInfo = mapResource.MapInformation.TileCacheInfo.Clone() as ADFWeb.DataSources.TileCacheInfo;
          tileScheme.TileCacheInfo.LodInfos = this.LodInfos;
        }

        tileScheme.TotalLevels = this.LodInfos.Length;
        // The preferred tile size applies only while tile caching is on.
        if (PreferredTileWidth > 0 && EnableTileCaching)
          tileScheme.TileWidth = PreferredTileWidth;
        else
        {
          // Without a preferred size, tiles match the view but are capped at 1024. Example: a 1280
          // px view gives 1024, an 800 px view gives 800, and an unknown size falls back to Width.
          tileScheme.TileWidth = ViewWidth > 1024 ? 1024 : ViewWidth > 0 ? ViewWidth : (int)Width.Value;
        }
        if (PreferredTileHeight > 0 && EnableTileCaching)
          tileScheme.TileHeight = PreferredTileHeight;
        else
        {
          tileScheme.TileHeight = ViewHeight > 1024 ? 1024 : ViewHeight > 0 ? ViewHeight : (int)Height.Value;
        }
        tileScheme.LevelMappings = this.LevelMappings;

        MapTilingManager.TilingScheme = tileScheme;
        return tileScheme;
      }
    }

    /// <summary>
    /// Gets the tiling scheme for a specific resource that the Map control uses for tiling the cached resource.
    /// </summary>
    /// <param name="resourceName">The name of the resource for which the tiling scheme should be retrieved.</param>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapTilingScheme']/*"/>
    [ResDescriptionAttribute("MapTilingScheme"), Browsable(false)]
    public virtual TilingScheme GetTilingScheme(string resourceName)
    {
      // Returns null when the resource has no tiling scheme.
      Dictionary<string, TilingScheme> tilingSchemes = MapTilingManager.GetTilingSchemes(MapFunctionalityManager);
      if (tilingSchemes.ContainsKey(resourceName))
        return tilingSchemes[resourceName];
      else
        return null;
    }

    private Dictionary<string, List<LevelMapping>> LevelMappings
    {
      get
      {
        // Built lazily on first use and rebuilt after resources change.
        if (MapTilingManager.LevelMappings == null)
          initializeLevelMappings();
        return MapTilingManager.LevelMappings;
      }
    }
    private void initializeLevelMappings()
    {
      // Clears the cached LodInfos so they are rebuilt together with the new mappings.
      m_lodInfos = null;
      MapTilingManager.initilizeLevelMappings(this.MapFunctionalityManager);
    }

    private LodInfo[] LodInfos
    {
      get
      {
        // The combined levels of all tile functionalities, cached until the level mappings are
        // rebuilt.
        if (m_lodInfos == null)
          m_lodInfos = MapTilingManager.getLodAllInfos(this.GetTileFunctionalities());
        return m_lodInfos;
      }
    }
 

    void resizeKeepingScale(Unit oldWidth, Unit oldHeight)
    {
      // Takes the new size from Width and Height. HorizontalResolution and VerticalResolution
      // below use these new values.
      ViewWidth = (int)Width.Value;
      ViewHeight = (int)Height.Value;

      ADFWeb.Geometry.Point oldCenter = null;
      // A rotated map keeps its centre. The centre is found using the old size and re-applied
      // after the extent grows.
      if (isRotated)
      {
        int oldCenterX = ViewWidth / 2;
        int oldCenterY = ViewHeight / 2;
        oldCenter = ADFWeb.Geometry.Point.ToMapPoint(oldCenterX, oldCenterY,
           new ADFWeb.Geometry.TransformationParams(this.Extent, 
           (int)oldWidth.Value,(int)oldHeight.Value,Rotation,ADFWeb.Geometry.TransformationDirection.ToMap,SpatialReference));
      }
      // XMin and YMax stay put, so the upper-left corner is fixed. The extent grows to the right
      // and downward by the added pixels times the per-pixel resolution.
      if (Extent != null)
      {
        ADFWeb.Geometry.Envelope originalExtent = Extent.Clone() as ADFWeb.Geometry.Envelope;
        originalExtent.XMax += (ViewWidth - oldWidth.Value) * HorizontalResolution;
        originalExtent.YMin -= (ViewHeight - oldHeight.Value) *
          VerticalResolution;
        Extent.XMax += (ViewWidth - oldWidth.Value) * HorizontalResolution;
        Extent.YMin -= (ViewHeight - oldHeight.Value) *
          VerticalResolution;
      }
      //need to do this after the extent is set
      if (isRotated && oldCenter != null)
        CenterAt(oldCenter);
    }

    /// <summary>
    /// An unset value counts as dirty, so the first Scale read computes the scale.
    /// </summary>
    bool scaleDirty
    {
      get 
      {
        object obj = StateManager.GetProperty("scaleDirty");
        return obj == null || ((bool)obj);
      }
      set 
      {
        StateManager.SetProperty("scaleDirty", value);
          }
        }
    #endregion

    #region constructor
    /// <summary>
    /// Initializes a new instance of the Map class.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map']/*"/>
    public Map()
    {
    }

    /// <summary>
    /// Finalizes the Map class
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map']/*"/>
    ~Map()
    {
    }
    #endregion

    /// <summary>
    /// Raises the PreRender event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnPreRender']/*"/>
    protected override void OnPreRender(EventArgs e)
    {
      Trace("Map WebControl", "OnPreRender");
      base.OnPreRender(e);
      // Makes the page call LoadPostData on every postback, which is where state is restored when
      // view state is off.
      Page.RegisterRequiresPostBack(this);
      if (!this.Visible)
        return;

      // The default shift-drag and alt-drag zoom tools are added only on the first request.
      // Afterwards they come back through the tool items' view state.
      if (!Page.IsPostBack)
      {
        //add the default tools to the map
        if (ToolItems.Find("esriDefaultMapShiftDrag") == null)
          ToolItems.Add(new MapToolItem("esriDefaultMapShiftDrag", "ESRI.ArcGIS.ADF.Web.UI.WebControls",
            "ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.MapZoomIn", MapClientToolAction.DragRectangle, false));

        if (ToolItems.Find("esriDefaultMapAltDrag") == null)
          ToolItems.Add(new MapToolItem("esriDefaultMapAltDrag", "ESRI.ArcGIS.ADF.Web.UI.WebControls",
            "ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.MapZoomOut", MapClientToolAction.DragRectangle, false));
      }

      //Draw JavaScript required for functionalities not already written, write them out
      registerJavaScriptRequiredByFunctionality();
     
      // Map tips are refreshed here only for full requests. Async requests refresh them in
      // OnExtentChange and _RefreshResource.
      if (!IsAsync)
      {
        refreshLayerMapTips();
      }

      Trace("Map WebControl", "End OnPreRender");
    }

    /// <summary>
    /// Renders the contents of the control to the provided <paramref name="writer"/>. This method is used primarily by control developers.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.RenderContents']/*"/>
    protected override void RenderContents(HtmlTextWriter writer)
    {
      base.RenderContents(writer);
      if (this.DesignMode)
      {
        RenderDesignTime(writer);
        return;
      }
      RenderRuntime(writer);

      // Reading TilingScheme rebuilds the scheme and stores it on the tiling manager.
      MapTilingManager.TilingScheme = TilingScheme;
    }
    ///<summary>This method is used for custom map services to send warnings on design time to properties that have not been set</summary>
    protected override void GetDesignModeWarnings(DesignModeWarnings warnings)
    {

      // Warns when no resource manager is set, or when images are written to disk without a
      // resolvable virtual directory.
      if(this.MapResourceManager == null || MapResourceManager.Length < 1)
        warnings.AddMissingPropertyWarning("MapResourceManager");
      IWebApplication webApp = (IWebApplication)this.Site.GetService(typeof(IWebApplication));
      IProjectItem directory = webApp.GetProjectItemFromUrl(this.VirtualDirectory);
      if (!this.UseMimeData)
      {
        if (string.IsNullOrEmpty(this.VirtualDirectory) || directory == null)
        warnings.AddMissingPropertyWarning("VirtualDirectory");
      }
    }

    void RenderDesignTime(HtmlTextWriter writer)
    {
      writer.WriteLine("<span style='font-weight:bold'>{0}</span> - {1}<br><br>",
        this.GetType().Name, this.ClientID);
      writer.WriteLine(ResourceUtility.GetStringResource("MapWebControl"));
      Utility._CheckDTIsInUpdatePanel(this, writer);
    }
    void RenderRuntime(HtmlTextWriter writer)
    {
      if (!UseMimeData && string.IsNullOrEmpty(VirtualDirectory))
        throw new ArgumentNullException("VirtualDirectory", "Virtual Directory must be specified when UseMimeData is false");

      string writerType = writer.InnerWriter.GetType().FullName;
      // Only page output and string output receive the runtime markup. Any other writer gets
      // nothing from here.
      if (!(writer.InnerWriter is HttpWriter) && !(writer.InnerWriter is StringWriter))
        return;

      Trace("Map WebControl", "Begin Render");

      //if there is no vstate control, write out non session saved properties so they are part of the rendering
      //  and show up as attributes in the div
      if (!Page.EnableViewState) SaveViewState();

      if (!Visible)
        return;

      // Without JavaScript support only a message is written.
      if (!BrowserSupportsJavascript)
      {
        writer.WriteLine(string.Format("<h3>{0}</h3>", ResourceUtility.GetStringResource("MapRenderBrowserDoesNotSupportJavaScript")));
      }
      else if (this.Page != null)
      {
        writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "hidden");

        //This registers the client-side with the server-side
        //When a Map is first created.
        if (ScriptManager == null)
        {
          // Registered once per ClientID, so a second render does not create the client map twice.
          // Without a ScriptManager it runs at the client application's init.
          if (!this.Page.ClientScript.IsStartupScriptRegistered(this.ClientID + "_startup"))
          {
            string startUpScript = string.Format("Sys.Application.add_init(function() {{{1}\t{0}{1}}});{1}",
              new MapScriptDescriptor(this).GetCreateScript(),
              Environment.NewLine);
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID + "_startup", startUpScript.ToString(), true);
          }
        }
        else
          ScriptManager.RegisterScriptDescriptors(this);

        // These image URLs are page-wide, so each is registered only once per page.
        if (!this.Page.ClientScript.IsStartupScriptRegistered("ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.CalloutArrows.gif"))
        {
          string absoluteArrowURL = GetAbsoluteURLForCalloutImage();
          this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.CalloutArrows.gif",
            string.Format("ESRI.ADF.UI.calloutArrowUrl='{0}';", absoluteArrowURL), true);
        }

        if (!this.Page.ClientScript.IsStartupScriptRegistered("ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.Callout.png"))
        {
          string absoluteCalloutURL = GetAbsoluteURLForMaptipsImage();
          this.Page.ClientScript.RegisterStartupScript(typeof(Page), "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.Callout.png",
            string.Format("ESRI.ADF.UI._maptipsSprite='{0}';", absoluteCalloutURL), true);
        }

        // A hidden element carries the assembly version.
        string omega = string.Format("ESRI_AGS_NET_WEBADF {0}", System.Reflection.Assembly.GetAssembly(typeof(Map)).GetName().Version);
        writer.Write("<div style=\"display:none;\">{0}</div>", omega);
      }

      Trace("Map WebControl", "End Render");
    }

    private string GetAbsoluteURLForMaptipsImage()
    {
 
      // Generate a URL with the webresource
      string absoluteCalloutURL = Page.ClientScript.GetWebResourceUrl(this.GetType(), "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.MaptipsSprite.png");
      return GetAbsoluteURLforImage(absoluteCalloutURL);
    }

    private string GetAbsoluteURLForCalloutImage()
    {
      // Generate a URL with the webresource
      string absoluteArrowURL = Page.ClientScript.GetWebResourceUrl(this.GetType(), "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.CalloutArrows.gif");
      return GetAbsoluteURLforImage(absoluteArrowURL);

    }

   
    /// <summary>
    /// On HTTPS, web-resource URLs are made absolute with the request's scheme, host and port. On
    /// HTTP the relative URL is returned unchanged.
    /// </summary>
    private string GetAbsoluteURLforImage(string webresourceURL)
    {
      // Check if in an HTTPS environment
      // If so, and the returned URL would be for an HTTP url
      // convert that to https
      if (Context.Request.IsSecureConnection)
      {
        // The host is taken from X-Forwarded-Host first, then from Host, then from SERVER_NAME.
        string serverName = Context.Request.ServerVariables["SERVER_NAME"];
        // Check if we are behind something that rewrote the URL
        if(Context.Request.Headers["X-Forwarded-Host"] != null)
          serverName = Context.Request.Headers["X-Forwarded-Host"];
        else if (Context.Request.Headers["Host"] != null)
          serverName = Context.Request.Headers["Host"];
        // Any port in the host value is dropped, and the request URL's port is used instead.
        // Example: "host:8443" becomes "host".
        int semiPos = serverName.IndexOf(':');
        if (semiPos != -1)
          serverName = serverName.Substring(0, semiPos);
        
        int port = Context.Request.Url.Port;

        // leave the port out of the URL when it's 80
        if (port == 80)
          return string.Format("{0}://{1}{2}", Context.Request.Url.Scheme, serverName, webresourceURL);
        else
          return string.Format("{0}://{1}:{2}{3}", Context.Request.Url.Scheme,serverName, port, webresourceURL);
      }
      else
      {
        // We are not on https so can just return the webresource url
        return webresourceURL;
      }
    }

    /// <summary>
    /// True unless some table is a GraphicsLayer drawn on the server. An empty data set counts as
    /// client-only, and null gives false.
    /// </summary>
    private static bool graphicsDataSetIsClientOnly(ADFWeb.DataSources.Graphics.MapFunctionality mf)
    {
      if (mf == null) return false;
      bool foundServerGraphicsLayer = false;
      foreach (DataTable dt in mf.GraphicsDataSet.Tables)
      {
        GraphicsLayer gl = dt as GraphicsLayer;
        if (dt is GraphicsLayer && !((dt as GraphicsLayer).RenderOnClient))
        {
          foundServerGraphicsLayer = true;
        }
      }
      return !foundServerGraphicsLayer;
    }

    private string[] GetGraphicsLayerClientIDs(ADFWeb.DataSources.Graphics.MapFunctionality mf)
    {
      JsonSerializer js = new JsonSerializer();
      List<string> layerIDs = new List<string>();
      foreach (GraphicsLayer layer in ClientGraphicsLayerIterator(mf))
        layerIDs.Add(js.GraphicsLayerIDFromLayer(layer));
      return layerIDs.ToArray();
    }

    private string RenderClientGraphicsLayer(ADFWeb.DataSources.Graphics.MapFunctionality mf)
    {
      if (mf == null) return string.Empty;

      JsonSerializer js = new JsonSerializer();
      StringBuilder initalGraphicsLayers = new StringBuilder();
      IMapResource mapres = mf.Resource as IMapResource;
      foreach (GraphicsLayer layer in ClientGraphicsLayerIterator(mf))
      {
        // The layer's opacity combines the resource's transparency with the layer's own.
        string jsonLayer = js.GraphicsLayerToJSON(layer,
          Display.Drawing.DrawingUtility.CombineTransparency((double)mapres.DisplaySettings.Transparency, (double)layer.Transparency),
          mf.DisplaySettings.Visible);
        // Backslashes are doubled before quotes are escaped. The other order would double the
        // backslash added for each quote. Example: a'b becomes a\'b and a\b becomes a\\b, so the
        // JSON survives inside the single-quoted script string.
        initalGraphicsLayers.AppendLine(string.Format("map.addGraphic(ESRI.ADF.Graphics.__AdfGraphicsLayer.parseJsonLayer('{0}',map));",
          jsonLayer.Replace("\\", "\\\\").Replace("'", "\\'")));
      }
      return initalGraphicsLayers.ToString();
    }

    /// <summary>
    /// Yields only GraphicsLayer tables rendered on the client, and nothing for null.
    /// </summary>
    private IEnumerable<GraphicsLayer> ClientGraphicsLayerIterator(ADFWeb.DataSources.Graphics.MapFunctionality mf)
    {
      if (mf == null) yield break;

      foreach (DataTable dt in mf.GraphicsDataSet.Tables)
      {
        GraphicsLayer gl = dt as GraphicsLayer;
        if (gl == null || !gl.RenderOnClient) continue;
        yield return gl;
      }
    }

    /// <summary>
    /// Builds the $create script for one resource's client layer. The layer is one of three kinds:
    /// direct tile access to the tile service, tiles through the map handler's DrawTile, or dynamic
    /// images from the map handler or the page. Returns an empty string when the resource cannot
    /// draw by extent and no tile path applies.
    /// </summary>
    private string ResourceToJS(IMapFunctionality imf)
    {
      
      System.Text.StringBuilder layerString = new System.Text.StringBuilder();
      string resourceName = ((IGISFunctionality)imf).Resource.Name;
      string clientID = this.ClientID + "_" + ((IGISFunctionality)imf).Resource.Name;

      IMapResource mapres = ((IGISFunctionality)imf).Resource as IMapResource;
      ADFWeb.Geometry.Envelope extent = mapres.MapInformation.FullExtent;
      ADFWeb.Geometry.Envelope defaultextent = mapres.MapInformation.DefaultExtent;
      string imageformat = imf.DisplaySettings.ImageDescriptor.ImageFormat.ToString().ToLower();

      //If the Map SpatialReference is different from the Resource SpatialReference, return
      //infinity for the full extent of the resource.
      bool returnInfinity = false;
      // Falls back to the primary resource's spatial reference while the map has none of its own.
      ADFWeb.SpatialReference.SpatialReference sref = SpatialReference;
      if (sref == null)
        sref = PrimaryMapResourceInstance.MapInformation.DefaultSpatialReference;
      // A resource in a different spatial reference gets an unbounded extent. returnInfinity then
      // keeps it off the direct tile path, so it is never drawn from its own tile cache.
      if (sref != null && (!sref.Compare(mapres.MapInformation.DefaultSpatialReference)))
      {
        extent = new ADFWeb.Geometry.Envelope(double.MinValue, double.MinValue, double.MaxValue, double.MaxValue);
        returnInfinity = true;
      }

      // Direct tile access also requires the primary resource to have a tile cache.
      if (PrimaryMapResourceInstance.MapInformation.TileCacheInfo == null)
        returnInfinity = true;

      // Transparency is a 0 to 100 percentage and opacity is its complement. Example: 25 gives
      // 0.75.
      float JSOpacity = 1.0f - ((float)(imf.DisplaySettings.Transparency / 100.0f));
      TileDirectAccessInfo tileAccessInfo = null;
      if (tileDirectAccessInfos.ContainsKey(resourceName))
        tileAccessInfo = tileDirectAccessInfos[resourceName];
      TilingScheme scheme = GetTilingScheme(resourceName);
      string spatailrefjson = this.SpatialReference != null ? srefToJson(this.SpatialReference.CoordinateSystem) : "null";

      // The tile paths need all of the following: a tiling scheme for the resource, tile caches on
      // both the scheme and the resource, no spatial-reference or primary-cache mismatch, and a
      // client URL generator function.
      if (scheme != null && scheme.TileCacheInfo != null && mapres.MapInformation.TileCacheInfo != null &&
        !returnInfinity && tileAccessInfo != null && !string.IsNullOrEmpty(tileAccessInfo.UrlGeneratorJSFunction))
      {
        imageformat = tileAccessInfo.ImageFormat.ToString().ToLower();
        
        // Tiles are routed through the server's DrawTile handler, always as png32, in two cases:
        // when any level is drawn by map functionality, or when the browser is IE below 7 and the
        // format is png24.
        if (ResourceUsesMapFunctionality(scheme.LevelMappings[resourceName]) |
          (System.Web.HttpContext.Current.Request.Browser.MajorVersion < 7 &&
          System.Web.HttpContext.Current.Request.Browser.Browser == "IE" && imageformat == "png24"))
        {
          layerString.AppendFormat(CultureInfo.InvariantCulture,
             "$create(ESRI.ADF.Layers.AdfTileHandler,{{\"id\":\"{0}\",\"tileHandlerUrl\":\"{1}\",\"extent\":{2}," +
                "\"tileOrigin\":new ESRI.ADF.Geometries.Point({3},{4}),\"imageFormat\":\"{5}\",\"opacity\":{6},\"levels\":{7},\"visible\":{8},\"spatialReference\":{9}}})",
             clientID, MapHandler.GetBaseUrl(this.UniqueID, MapResourceManagerInstance.UniqueID,
             StateManager.PageID, "DrawTile", resourceName), ToJsExtent(extent),
             scheme.TileCacheInfo.Origin.X, scheme.TileCacheInfo.Origin.Y, "png32",
             JSOpacity, LevelInfoToJS(resourceName, mapres),
             imf.DisplaySettings.Visible == true ? "true" : "false", spatailrefjson);

        }
        else
        {
          // Otherwise the client fetches tiles straight from the service URL, using the resource's
          // generator function.
          layerString.AppendFormat(CultureInfo.InvariantCulture,
            "$create(ESRI.ADF.Layers.AdfTileDirectAccess,{{\"id\":\"{0}\",\"serverUrl\":\"{1}\",\"extent\":{2}," +
            "\"tileOrigin\":new ESRI.ADF.Geometries.Point({3},{4}),\"imageFormat\":\"{5}\",\"tileUrlGeneratorFunction\":{6},\"opacity\":{7},\"levels\":{8},\"visible\":{9},\"spatialReference\":{10}}})",
            clientID, tileAccessInfo.ServiceUrl, ToJsExtent(extent),
            scheme.TileCacheInfo.Origin.X, scheme.TileCacheInfo.Origin.Y, imageformat,
            tileAccessInfo.UrlGeneratorJSFunction, JSOpacity, LevelInfoToJS(resourceName, mapres), imf.DisplaySettings.Visible == true ? "true" : "false", spatailrefjson);
        }
      }
      else
      {
        // Only resources that support DrawExtent can be drawn as dynamic images.
        if (!((IGISFunctionality)imf).Supports("DrawExtent")) return string.Empty;
        
        bool isTiled = isTiledResource(resourceName);
        
        
        // A preferred tile size is sent only for resources that are not tiled. Tiled ones use
        // their own tile size.
        string preferredTileSize = "null";
        if (!isTiled && this.PreferredTileWidth > 0 && PreferredTileHeight > 0)
          preferredTileSize = string.Format("[{0},{1}]", PreferredTileWidth, PreferredTileHeight);
        
        
        // Without the map handler, images are requested from the page itself, so the layer also
        // receives the map's ClientID.
        if (!EnableMapHandler)
        {
          layerString.AppendFormat(CultureInfo.InvariantCulture,
            "$create(ESRI.ADF.Layers.AdfMapPageHandler,{{\"id\":\"{0}\",\"extent\":{2},\"imageFormat\":\"{3}\",\"opacity\":{4},\"useTiling\":{5},"+
            "\"tilesize\":{6},\"visible\":{7},\"spatialReference\":{8}}},null,{{\"map\":\"{1}\"}})",
             clientID, this.ClientID, ToJsExtent(extent), imageformat,
             JSOpacity, isTiled ? "true" : "false", preferredTileSize, imf.DisplaySettings.Visible == true ? "true" : "false", spatailrefjson);
        }
        else
        {
          //Without this code, there is a flicker when panning.  This is because the client will
          // draw these images from the client.  The cross site policy failes for these image requests so
          //they are reterieved from the webserver.
          //this is need for IE6 only
          if (this.Page.Request.Browser.MajorVersion < 7 && this.Page.Request.Browser.Browser == "IE" &&
            ((IGISFunctionality)imf).Resource is ADFWeb.DataSources.Graphics.MapResource && imf.DisplaySettings.Transparency > 0 &&
            imf.DisplaySettings.ImageDescriptor.ImageFormat.ToString().StartsWith("PNG"))
          {
            imageformat = "png32";
          }

          layerString.AppendFormat(CultureInfo.InvariantCulture,
            "$create(ESRI.ADF.Layers.AdfMapHandler,{{\"id\":\"{0}\",\"mapHandlerUrl\":\"{1}\",\"extent\":{2},\"imageFormat\":\"{3}\",\"opacity\":{4},\"useTiling\":{5}," +
            "\"tilesize\":{6},\"visible\":{7},\"spatialReference\":{8}}})",
           clientID, MapHandler.GetBaseUrl(this.UniqueID, MapResourceManagerInstance.UniqueID,
             StateManager.PageID, "DrawExtent", resourceName),
             ToJsExtent(extent), imageformat, JSOpacity, isTiled ? "true" : "false",
             preferredTileSize, imf.DisplaySettings.Visible == true ? "true" : "false", spatailrefjson);
        }
      }

      return layerString.ToString();
    }

    /// <summary>
    /// Produces JSON with the spatial reference's id and/or definition, or the literal null when
    /// neither is available.
    /// </summary>
    private static string srefToJson(ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReferenceInfo srefInfo)
    {
      //add the well-known text (wkt) to support custom spatial references
      Dictionary<string, object> jsonDictionary = new Dictionary<string, object>();
      if (srefInfo != null)
      {
        if (srefInfo is ADFWeb.SpatialReference.IDDefinitionSpatialReferenceInfo)
          jsonDictionary.Add("definition", ((ADFWeb.SpatialReference.IDDefinitionSpatialReferenceInfo)srefInfo).Definition);

        //add the id if there is one for short URLs (here and in AdfTileHandler and AdfMapHandler)

        if (srefInfo is ADFWeb.SpatialReference.IDSpatialReferenceInfo)
          jsonDictionary.Add("id", ((ADFWeb.SpatialReference.IDSpatialReferenceInfo)srefInfo).ID);
        else if (srefInfo is ADFWeb.SpatialReference.DefinitionSpatialReferenceInfo)
          jsonDictionary.Add("definition", ((ADFWeb.SpatialReference.DefinitionSpatialReferenceInfo)srefInfo).Definition);
       
        if (jsonDictionary.Keys.Count > 0)
        {
          JavaScriptSerializer js = new JavaScriptSerializer();
          return js.Serialize(jsonDictionary);
        }
      }
      return "null";
    }

    bool ResourceUsesMapFunctionality(List<LevelMapping> levels)
    {
      if (levels == null) return false;
      foreach (LevelMapping lm in levels)
      {
        if (lm.DrawingMethod == ResourceDrawingMethod.MapFunctionality)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Builds the client LevelInfo array for one resource from its level mappings. Cached levels
    /// use the resource's own LOD at LevelIndex. Map-functionality levels use the combined LodInfos
    /// at the same position i. Mappings with any other drawing method are skipped.
    /// </summary>
    string LevelInfoToJS(string resourceID, IMapResource imr)
    {
      StringBuilder levelsString = new StringBuilder();
      levelsString.Append("[");
      List<LevelMapping> levels = LevelMappings[resourceID];
      for (int i = 0; i < levels.Count; i++)
      {
        LodInfo levelInfo = null;
        LevelMapping mapping = levels[i];
        
  
        double widthOfTileExtent = 0.0;
        double heightOfTileExtent = 0.0;
        
        if (mapping.DrawingMethod == ResourceDrawingMethod.TileFunctionality)
        {
          levelInfo = imr.MapInformation.TileCacheInfo.LodInfos[mapping.LevelIndex];
          // Map units per pixel of a tile. Example: a tile 40 units wide and 256 px wide gives
          // 0.15625.
          widthOfTileExtent = levelInfo.TileExtentWidth / imr.MapInformation.TileCacheInfo.Width;
          heightOfTileExtent = levelInfo.TileExtentHeight / imr.MapInformation.TileCacheInfo.Height;
        }
        else if(mapping.DrawingMethod == ResourceDrawingMethod.MapFunctionality)
        {
          levelInfo = LodInfos[i];
          widthOfTileExtent = levelInfo.Resolution;
          heightOfTileExtent = levelInfo.Resolution;
        }
        else continue;
        
        // Distance of the full extent's left and top edges from the tile origin, with the origin
        // at the top-left and rows counting downward. Example: origin x -180 and full-extent XMin
        // -100 give 80 units. At 0.15625 per pixel that is 512 px, which is start column 2 for 256
        // px tiles.
        double xWidth = imr.MapInformation.FullExtent.XMin - imr.MapInformation.TileCacheInfo.Origin.X;
        double yWidth = imr.MapInformation.TileCacheInfo.Origin.Y - imr.MapInformation.FullExtent.YMax;

        long numberOfColumnsInX = (long)(xWidth / widthOfTileExtent);
        long numberOfColumnsInY = (long)(yWidth / heightOfTileExtent);

        long startColumn = (long)Math.Floor((double)numberOfColumnsInX /
          (double)imr.MapInformation.TileCacheInfo.Width);
        long startRow = (long)Math.Floor((double)numberOfColumnsInY /
          (double)imr.MapInformation.TileCacheInfo.Height);

        // A full extent that starts left of or above the origin clamps to the first column or row.
        if (startColumn < 0) startColumn = 0;
        if (startRow < 0) startRow = 0;
        // A comma goes before every entry but the first; the lone "[" has length 1.
        if (levelsString.Length > 1)
          levelsString.Append(",");

        levelsString.AppendFormat(CultureInfo.InvariantCulture,
          "new ESRI.ADF.Layers.LevelInfo({0},{1},{2},{3},{4},{5},{6},{7},{8})",
          imr.MapInformation.TileCacheInfo.Height, imr.MapInformation.TileCacheInfo.Width,
          levelInfo.Rows, levelInfo.Columns, widthOfTileExtent, heightOfTileExtent, startRow,
          startColumn, levelInfo.Scale);
      }
      levelsString.Append("]");
      return levelsString.ToString();
    }
    #region private methods
    /// <summary>
    /// Adds HTML attributes and styles that need to be rendered to the specified HtmlTextWriter. This method is used primarily by control developers.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.AddAttributesToRender']/*"/>
    protected override void AddAttributesToRender(HtmlTextWriter writer)
    {
      base.AddAttributesToRender(writer);
      writer.AddAttribute(HtmlTextWriterAttribute.Name, this.ClientID);
      
      // A hidden map still emits its element, hidden with CSS.
      if (!this.Visible)
        writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
    }
    #endregion

    #region internal methods
    /// <summary>
    /// Any NaN coordinate makes the extent unusable on the client, so the literal null is written.
    /// The invariant culture keeps '.' as the decimal separator.
    /// </summary>
    internal static string ToJsExtent(ADFWeb.Geometry.Envelope e)
    {
      if (e == null || double.IsNaN(e.XMin) || double.IsNaN(e.YMin) || double.IsNaN(e.XMax) || double.IsNaN(e.YMax)) return "null";
      return string.Format(CultureInfo.InvariantCulture, "new ESRI.ADF.Geometries.Envelope({0},{1},{2},{3})",
        e.XMin, e.YMin, e.XMax, e.YMax);
    }
    #endregion

    #region IScriptControl_Members
    /// <summary>
    /// Returns a collection of ScriptDescriptor objects that represent ECMAScript (JavaScript) client components.
    /// </summary>
    /// <returns>An IEnumerable collection of ScriptDescriptor objects.</returns>
    public override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
    {
      return new ScriptDescriptor[] { 
          new MapScriptDescriptor(this) };
    }

    private class MapScriptDescriptor : ScriptDescriptor
    {
      Map _map;

      public MapScriptDescriptor(Map map)
      {
        _map = map;
      }

      protected override string GetScript()
      {
        string dynTileSize = "null";
        if (_map.PreferredTileWidth > 0 && _map.PreferredTileHeight > 0)
          dynTileSize = string.Format("[{0},{1}]", _map.PreferredTileWidth, _map.PreferredTileHeight);
        
        StringBuilder javaScript = new StringBuilder();
        
        // Settles the primary resource, extent and spatial reference before they are written into
        // the script.
        _map.validatePrimaryMapResource();

        Dictionary<string, object> options = new Dictionary<string, object>();
        options.Add("callbackFunctionString", _map.CallbackFunctionString);
        options.Add("uniqueID", _map.UniqueID);
        options.Add("extent", null);

        // Only options that differ from the server defaults are added.
        if ((int)_map.ScrollWheelZoomDirection != (int)ScrollWheelZoomDirection.ForwardZoomsIn)
          options.Add("mouseWheelDirection", (int)_map.ScrollWheelZoomDirection);

        if (!_map.EnableZoomAnimation)
          options.Add("disableNavigationAnimation", !_map.EnableZoomAnimation);

        if (!_map.ScrollWheelZoom)
          options.Add("disableScrollWheelZoom", !_map.ScrollWheelZoom);

        if (!double.IsNaN(_map.Rotation) && (_map.Rotation != 0))
          options.Add("rotation", _map.Rotation);

        if (_map.PreferredTileWidth > 0 && _map.PreferredTileHeight > 0)
          options.Add("dynTileSize", new double[] { _map.PreferredTileWidth, _map.PreferredTileHeight });

        if (!_map.EnableProgressBar)
          options.Add("progressBarEnabled", _map.EnableProgressBar);

        if (!_map.EnableContinuousCallback)
          options.Add("loadTilesContinously", _map.EnableContinuousCallback);

        // The colour is written as #RRGGBB and the alpha is dropped. Example: R 255, G 0, B 128
        // gives "#FF0080".
        options.Add("clientToolGraphicsColor", string.Format("#{0:X2}{1:X2}{2:X2}", _map.ClientToolGraphicsColor.R, _map.ClientToolGraphicsColor.G, _map.ClientToolGraphicsColor.B));
        options.Add("clientToolGraphicsWidth", _map.ClientToolGraphicsWidth);

        JavaScriptSerializer js = new JavaScriptSerializer();
        StringBuilder sb = new StringBuilder();
        js.Serialize(options, sb);
        // JavaScriptSerializer would quote an extent expression as a string. So a null placeholder
        // is serialized first and then replaced with the raw constructor call from ToJsExtent, or
        // with the literal null.
        string createScript = sb.ToString().Replace("\"extent\":null", "\"extent\":" + Map.ToJsExtent(_map.Extent));


        // The client map is created on the element with this ClientID, and the layers are set only
        // afterwards.
        javaScript.AppendFormat("var map = $create(ESRI.ADF.UI.Map, {0}, null, null, $get(\"{1}\"));\r\n",
           createScript, _map.ClientID);

        javaScript.Append(GetLayersScript());
        javaScript.Append("map.set_layers(layers);");

        // With web-tier blending, client-rendered graphics are added after the blended image
        // layer.
        if (_map.ImageBlendingMode == ImageBlendingMode.WebTier)
        {
          foreach (IMapFunctionality imf in _map.GetFunctionalities())
          {
            if (imf == null) continue;
            javaScript.Append(_map.RenderClientGraphicsLayer(imf as ADFWeb.DataSources.Graphics.MapFunctionality));
          }
        }

        //The next bit of code registers the client clickaction based on the current tool
        if (_map.CurrentToolItem != null && _map.CurrentToolItem.ClientToolAction != MapClientToolAction.None)
        {
          // The "G" format yields the enum member name, which forms the client function name.
          // Example: a DragRectangle tool produces MapDragRectangle('<ClientID>','<tool name>',
          // true).
          string clientToolAction = Enum.Format(typeof(MapClientToolAction), _map.CurrentToolItem.ClientToolAction, "G");
          string format;
          if (clientToolAction != null && clientToolAction != string.Empty)
          {
            string show = _map.CurrentToolItem.ShowLoading ? "true" : "false";
            format = string.Format("Map{0}('{1}','{2}', {3});", clientToolAction, _map.ClientID, _map.CurrentToolItem.Name, show);
          }
          else format = "";

          javaScript.AppendLine(format + "\n");
        }
        return javaScript.ToString();
      }

      public string GetLayersScript()
      {

        StringBuilder layersString = new StringBuilder();
        layersString.AppendLine("var layers = new ESRI.ADF.Layers.LayerCollection();");

        StringBuilder levelsString = new StringBuilder();
        // With web-tier blending and a resource count other than one, all resources are drawn as a
        // single blended layer with the id "webTierBlendingOfAllResources".
        if (_map.ImageBlendingMode == ImageBlendingMode.WebTier && _map.MapResourceManagerInstance.ResourceItems.Count != 1)
        {
          //If there is only one resource, then dont need to blend images on the web tier because there
          //is nothing to blend.  The ImageBlendingMode option should have no effect in this case
          string levels = "null";
          // The blended layer's levels are the resolutions of all combined levels as a JSON array,
          // for example "[100,50,25]". The invariant culture keeps '.' as the decimal separator.
          // Without levels, null is sent.
          LodInfo[] allLods = _map.MapTilingManager.getLodAllInfos(_map.GetTileFunctionalities());
          if (allLods.Length > 0)
          {
            StringBuilder lodJSON = new StringBuilder();
            lodJSON.Append("[");
            for (int h = 0; h < allLods.Length; h++)
            {
              if (h > 0) lodJSON.Append(",");
              LodInfo lod = allLods[h];
              lodJSON.AppendFormat(CultureInfo.InvariantCulture,
                "{0}", lod.Resolution);
            }
            lodJSON.Append("]");
            levels = lodJSON.ToString();
          }

          if (_map.EnableMapHandler == false)
          {
            layersString.AppendFormat(CultureInfo.InvariantCulture,
              "layers.add($create(ESRI.ADF.Layers.AdfMapPageHandler,{{\"id\":\"{0}_{2}\",\"extent\":{1},\"imageFormat\":\"{3}\",\"levels\":{4}}},null,{{\"map\":\"{0}\"}}));",
              _map.ClientID, Map.ToJsExtent(_map.GetFullExtent()), "webTierBlendingOfAllResources",
              _map.ImageFormat.ToString().ToLower(), levels);
          }
          else
          {
            layersString.AppendFormat(CultureInfo.InvariantCulture, "layers.add($create(ESRI.ADF.Layers.AdfMapHandler,{{\"id\":\"{2}\",\"mapHandlerUrl\":\"{0}\",\"extent\":{1},\"imageFormat\":\"{3}\",\"levels\":{4}}}));",
              MapHandler.GetBaseUrl(_map.UniqueID, _map.MapResourceManagerInstance.UniqueID,
              _map.StateManager.PageID, "DrawExtent", "webTierBlendingOfAllResources"),
              Map.ToJsExtent(_map.GetFullExtent()), "webTierBlendingOfAllResources",
              _map.ImageFormat.ToString().ToLower(), levels);
          }
        }
        else
        {
          foreach (IMapFunctionality imf in _map.GetFunctionalities())
          {
            if (imf == null) continue;


            // The check is false for non-graphics resources, so those always get an image layer. A
            // graphics resource whose layers all render on the client needs none.
            bool serverGraphicsDataSetOnly = graphicsDataSetIsClientOnly(imf as ADFWeb.DataSources.Graphics.MapFunctionality);
            if (!serverGraphicsDataSetOnly)
            {
              string layerString = _map.ResourceToJS(imf);
              if (!string.IsNullOrEmpty(layerString))
              {
                // Every layer is inserted at index 0, so the client collection ends up in reverse
                // resource-item order. The Count - index - 1 positions used by the insert, move
                // and refresh callbacks depend on this.
                layersString.AppendFormat("layers.insert({0},0);\n", layerString);
              }
            }
            // In browser blending, client-rendered graphics follow their resource's image layer.
            if (_map.ImageBlendingMode == ImageBlendingMode.Browser)
            {
              layersString.Append(_map.RenderClientGraphicsLayer(imf as ADFWeb.DataSources.Graphics.MapFunctionality));
            }
          }
        }

        return layersString.ToString();
      }

      public string GetCreateScript()
      {
        return GetScript();
      }
    }
    #endregion

    /// <summary>
    /// Processes post data for the control.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.LoadPostData']/*"/>
    public override bool LoadPostData(string postDataKey, NameValueCollection values)
    {
      base.LoadPostData(postDataKey, values);
      // With view state off the page never calls LoadViewState, so the state is pulled from the
      // session here.
      if (!Page.EnableViewState) LoadViewState(null);
      return false; // not interested in RaisePostDataChangedEvent for this control
    }

    /// <summary>
    /// Signals the server control to notify the ASP.NET application that the state of the control has changed.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.RaisePostDataChangedEvent']/*"/>
    public override void RaisePostDataChangedEvent()
    {
      // nothing to do for the Map
    }

    /// <summary>
    /// Processes post data for the control.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.RaisePostBackEvent']/*"/>
    public override void RaisePostBackEvent(string eventArgument)
    {
      // Async requests go to the base class. Only full postbacks are parsed here.
      if (IsAsync)
        base.RaisePostBackEvent(eventArgument);
      else
      {
        Trace("Map WebControl", "Begin RaisePostBackEvent");

        // An empty or single-space argument carries no action.
        if (string.IsNullOrEmpty(eventArgument) || eventArgument == " ")
          return;

        handlePostBack(eventArgument, Page.Request.Params);

        Trace("Map WebControl", "End RaisePostBackEvent");
      }
    }


    /// <summary>
    /// Restore view-state information from a previous page request that was saved by the SaveViewState() method.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.LoadViewState']/*"/>
    protected override void LoadViewState(object savedState)
    {
      #region trace
      Trace("Map WebControl", "Begin LoadViewState");
      #endregion

      // A full postback discards the record of scripts sent during callbacks, so they are
      // registered again with the page.
      clearJavaScriptsRegisteredDuringCallbacks();

      object baseState = null;
      object[] myState = null;
      object toolsState = null;

      // A string state is the "0" marker from SaveViewState. The real state is either in session
      // or was never saved.
      if (savedState != null && savedState.GetType() != typeof(string))
      {
        // An array state must be exactly [base state, tool items state].
        myState = (object[])savedState;
        if (myState.Length != 2)
        {
          throw new ArgumentException("Invalid view state");
        }

        baseState = myState[0];
        if (myState != null)
          toolsState = myState[1];
      }
      else
      {
        if (this.StateManager.IsSessionStateEnabled)
        {
          baseState = StateManager.GetProperty("base");
          toolsState = this.StateManager.GetProperty("titems");
        }
      }

      if (baseState != null) base.LoadViewState(baseState);

      if (toolsState != null) ((IStateManager)ToolItems).LoadViewState(toolsState);

      Trace("Map WebControl", "End LoadViewState");
    }

    /// <summary>
    /// Saves the state of the control and returns it as an Object. This method is used primarily by control developers.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.SaveViewState']/*"/>
    protected override object SaveViewState()
    {
      #region trace
      Trace("Map WebControl", "Begin SaveViewState");
      #endregion

      object baseState = base.SaveViewState();
      object toolsState = null;

      if (m_tools != null && m_tools.Count > 0)
        toolsState = ((IStateManager)m_tools).SaveViewState();

      // With session state on, the state goes to the StateManager and only the "0" marker reaches
      // view state.
      if ((baseState != null) || (toolsState != null))
      {
        object[] myState = new object[2];

        if (this.StateManager.IsSessionStateEnabled)
        {
          StateManager.SetProperty("base", baseState);
          this.StateManager.SetProperty("titems", toolsState);
        }
        else
        {
          myState[0] = baseState;
          myState[1] = toolsState;
          Trace("Map WebControl", "End SaveViewState - State Saved");
          return myState;
        }
      }

      // Reached only when no array is returned.
      saveStateForJavaScriptsRequiredByFunctionalities();

      Trace("Map WebControl", "End SaveViewState - No State Saved");
      return "0";
    }

    /// <summary>
    /// Causes tracking of view-state changes to the server control so they can be stored in the StateBag.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.TrackViewState']/*"/>
    protected override void TrackViewState()
    {
      #region trace
      Trace("Map WebControl", "Begin TrackViewState");
      #endregion

      if (Page != null)
        base.TrackViewState();

      if (m_tools != null)
        ((IStateManager)m_tools).TrackViewState();

      Trace("Map WebControl", "End TrackViewState");
    }

    protected override void OnInit(EventArgs e)
    {
      m_onInitCalled = true;
      base.OnInit(e);
    }
    /// <summary>
    /// Raises the Load event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnLoad']/*"/>
    protected override void OnLoad(EventArgs e)
    {
      _OnLoad(e);
    }
    
    void _OnLoad(EventArgs e)
    {
      #region trace
      Trace("Map WebControl", "Begin OnLoad");
      #endregion
      base.OnLoad(e);

      // Only the first full request validates eagerly. Postbacks and callbacks validate on first
      // use.
      if (!this.Page.IsPostBack && !IsAsync)
         validatePrimaryMapResource();
      
      // The handlers are attached on every load because subscriptions do not outlive the request.
      MapResourceManagerInstance.ResourceItems.ResourceItemAdded += new ResourceItemAddedEventHandler(ResourceItems_ResourceItemAdded);
      MapResourceManagerInstance.ResourceItems.ResourceItemInserted += new ResourceItemInsertedEventHandler(ResourceItems_ResourceItemInserted);
      MapResourceManagerInstance.ResourceItems.ResourceItemRemoved += new ResourceItemRemovedEventHandler(ResourceItems_ResourceItemRemoved);
      MapResourceManagerInstance.ResourceItems.ResourceItemRemoving += new ResourceItemRemovingEventHandler(ResourceItems_ResourceItemRemoving);
      MapResourceManagerInstance.ResourceItems.ResourceItemMoved += new ResourceItemMovedEventHandler(ResourceItems_ResourceItemMoved);
#region trace
      Trace("Map WebControl", "Begin OnLoad");
#endregion
    }

    /// <summary>
    /// Raises the Unload event and moves the state of the Map helpers to the session.
    /// </summary>
    protected override void OnUnload(EventArgs e)
    {
      // The helpers' state is moved only after Init has run. Otherwise the helpers would be
      // created here just to move empty state.
      if (m_onInitCalled)
      {
        MapDrawUtility.StateManager.MoveStateToSession();
        MapFunctionalityManager.StateManager.MoveStateToSession();
        MapTilingManager.StateManager.MoveStateToSession();
      }
      base.OnUnload(e);
    }

    /// <summary>
    /// Runs while the item is still present, so its functionality can still be read. It queues
    /// removal of every client graphics layer, including tables removed since the last refresh.
    /// </summary>
    private void ResourceItems_ResourceItemRemoving(object sender, ResourceItemRemovingEventArgs args)
    {
      MapResourceItem mapResourceItem = (MapResourceItem)args.Item;
      // Only graphics resources have client-side graphics layers.
      if (!(mapResourceItem.Resource is ADFWeb.DataSources.Graphics.MapResource)) return;
      ADFWeb.DataSources.Graphics.MapFunctionality gmf = GetFunctionality((mapResourceItem.Resource as IMapResource)) as ADFWeb.DataSources.Graphics.MapFunctionality;
      if (gmf != null)
      {
        JsonSerializer js = new JsonSerializer();
        foreach (GraphicsLayer gl in ClientGraphicsLayerIterator(gmf))
        {
          CallbackResults.Add(this, "removeGraphicsLayer", js.GraphicsLayerIDFromLayer(gl));
        }

        foreach (System.ComponentModel.CollectionChangeEventArgs changeEvent in gmf.GraphicsDataSet.TableChanges)
        {
          GraphicsLayer gl = changeEvent.Element as GraphicsLayer;
          if (changeEvent.Action == System.ComponentModel.CollectionChangeAction.Remove && gl.RenderOnClient)
          {
            CallbackResults.Add(this, "removeGraphicsLayer",
              js.GraphicsLayerIDFromLayer(gl, gmf.GraphicsDataSet.DataSetName));
          }
        }
      }
    }
    void ResourceItems_ResourceItemRemoved(object sender, ResourceItemRemovedEventArgs args)
    {
      // The removed item may have been the primary, so the primary is revalidated and the level
      // mappings rebuilt.
      validatePrimaryMapResource();
      initializeLevelMappings();
      MapResourceItem mri = (MapResourceItem)args.Item;
      if (tileDirectAccessInfos != null && tileDirectAccessInfos.ContainsKey(mri.Name))
        tileDirectAccessInfos.Remove(mri.Name);

      // In web-tier mode all resources form one image, so the map refreshes fully. Otherwise only
      // the removed resource's client layer goes.
      if (ImageBlendingMode == ImageBlendingMode.WebTier)
        Refresh();
      else
        CallbackResults.Add(new CallbackResult(this, "removeLayer", this.ClientID + "_" + mri.Name));
    }

    void ResourceItems_ResourceItemMoved(object sender, ResourceItemMovedEventArgs args)
    {
      // Client indexes count from the other end of the list. Example: with 4 items, a move from 0
      // to 2 becomes a client move from 3 to 1.
      if (ImageBlendingMode == ImageBlendingMode.WebTier)
        Refresh();
      else
        CallbackResults.Add(new CallbackResult(this, "moveLayer", this.ClientID + "_" + args.Item.Name,
          MapResourceManagerInstance.ResourceItems.Count - args.FromIndex - 1,
          MapResourceManagerInstance.ResourceItems.Count - args.ToIndex - 1));
    }

    void ResourceItems_ResourceItemInserted(object sender, ResourceItemInsertedEventArgs args)
    {
      // Uses the same reversed mapping as moves. Example: an insert at index 1 of 4 items lands at
      // client position 2.
      insertResource(args.Item as MapResourceItem,
        MapResourceManagerInstance.ResourceItems.Count - args.Index - 1);
    }

    void ResourceItems_ResourceItemAdded(object sender, ResourceItemAddedEventArgs args)
    {
      // An added item goes to the end of the resource items, which is client position 0.
      insertResource(args.Item as MapResourceItem, 0);
    }

    void insertResource(MapResourceItem mri, int position)
    {
      // The first resource added becomes the primary.
      if (MapResourceManagerInstance.ResourceItems.Count == 1) validatePrimaryMapResource();

      initializeLevelMappings();
      initializeDirectAccessInfos();

      // A resource that failed to initialize is reported in the trace and gets no layer.
      if (mri.FailedToInitialize)
      {
        HttpContext.Current.Trace.Warn(string.Format("Failed to initalize resource '{0}': {1}", mri.Name, mri.InitializationFailure.Message));
        return;
      }
      
      if (mri.Resource is IMapResource)
      {
        if (ImageBlendingMode == ImageBlendingMode.WebTier)
        {
          Refresh();
          return;
        }

        // Scripts needed by the new functionality are queued before the layer that uses them.
        registerJavaScriptRequiredByFunctionality();

        IMapFunctionality imf = GetFunctionality((mri.Resource as IMapResource));
        // A resource whose graphics all render on the client needs no image layer.
        if (graphicsDataSetIsClientOnly(imf as ADFWeb.DataSources.Graphics.MapFunctionality)) return;

        string layerString = ResourceToJS(imf);
        if (!string.IsNullOrEmpty(layerString))
          CallbackResults.Add(new CallbackResult(this, "insertLayer", this.ClientID + "_" + ((IGISFunctionality)imf).Resource.Name, layerString, position));
      }
    }

    /// <summary>
    /// Refreshes the Map and all of its layers on the client.
    /// </summary>
    public override void Refresh()
    {
      CallbackResults.Add(new CallbackResult(this, "invoke", "refresh"));
      resetClientLayers();
      OnRefresh(new EventArgs());
    }

    /// <summary>
    /// Returns the client-side ID of a graphics layer that is rendered on the client.
    /// </summary>
    /// <param name="layer">A graphics layer rendered on the client.</param>
    public string GetGraphicsLayerClientID(GraphicsLayer layer)
    {
      if (!layer.RenderOnClient)
        throw new NotSupportedException(ResourceUtility.GetStringResource("MethodNotSupportedForGraphicsLayersNotRenderedOnClient"));
      JsonSerializer js = new JsonSerializer();
      return string.Format("{0}_{1}", this.ClientID, js.GraphicsLayerIDFromLayer(layer));
    }

    /// <summary>
    /// Sends graphics changes to the client as callback results. Returns true when the server image
    /// must be redrawn as well: when there is no graphics functionality, when a server-rendered
    /// layer changed, or when any table is not rendered on the client.
    /// </summary>
    private bool RefreshGraphicsLayer(ADFWeb.DataSources.Graphics.MapFunctionality gmf)
    {
      if (gmf == null) return true;

      bool requiresServerRefresh = false;
      JsonSerializer js = new JsonSerializer();

      if (gmf.GraphicsDataSet.TableChanges.Count > 0)
      {
        foreach (System.ComponentModel.CollectionChangeEventArgs changeEvent in gmf.GraphicsDataSet.TableChanges)
        {
          GraphicsLayer gl = changeEvent.Element as GraphicsLayer;
          string layerID = js.GraphicsLayerIDFromLayer(gl, gmf.GraphicsDataSet.DataSetName);
          switch (changeEvent.Action)
          {
            case System.ComponentModel.CollectionChangeAction.Refresh:
              if (gl.RenderOnClient)
              {
                // A refresh replaces the whole layer. Add and remove results already queued for it
                // are dropped, then one remove followed by one add is queued.
                CallbackResults.RemoveAll((res) => {
                  return res.Control == this && (res.EventArg == "addGraphicsLayer" || res.EventArg == "removeGraphicsLayer") &&
                    res.Parameters.Length > 0 && res.Parameters[0].ToString() == layerID; });
                CallbackResults.Add(new CallbackResult(this, "removeGraphicsLayer", layerID));
                string jsonLayer = js.GraphicsLayerToJSON(gl,
                  Display.Drawing.DrawingUtility.CombineTransparency((double)gmf.MapResource.DisplaySettings.Transparency, (double)gl.Transparency),
                  gmf.MapResource.DisplaySettings.Visible);
                CallbackResults.Add(this, "addGraphicsLayer", layerID, jsonLayer);
                gl.ForceFullClientGraphicsRefresh = false;
              }
              else
                requiresServerRefresh = true;
              break;
            case System.ComponentModel.CollectionChangeAction.Add:
              if (gl.RenderOnClient)
              {
                string jsonLayer = js.GraphicsLayerToJSON(gl,
                  Display.Drawing.DrawingUtility.CombineTransparency((double)gmf.MapResource.DisplaySettings.Transparency, (double)gl.Transparency),
                  gmf.MapResource.DisplaySettings.Visible);
                CallbackResults.Add(this, "addGraphicsLayer", layerID, jsonLayer);
              }
              gl.ForceFullClientGraphicsRefresh = false;
              break;
            case System.ComponentModel.CollectionChangeAction.Remove:
              if (gl.RenderOnClient)
                CallbackResults.Add(this, "removeGraphicsLayer", layerID);
              else if (graphicsDataSetIsClientOnly(gmf))
                CallbackResults.Add(new CallbackResult(this, "removeGraphicsLayer", layerID));
              else
                requiresServerRefresh = true;
              gl.ForceFullClientGraphicsRefresh = false;
              break;
          }
        }
        // Table changes are cleared once sent, so each is reported only once.
        gmf.GraphicsDataSet.TableChanges.Clear();
      }

      IMapResource mapres = gmf.Resource as IMapResource;
      int clientLayerCount = 0;
      foreach (GraphicsLayer gl in ClientGraphicsLayerIterator(gmf))
      {
        clientLayerCount++;
        string layerID = js.GraphicsLayerIDFromLayer(gl);
        // A forced refresh resends the whole layer in place of any queued add or remove.
        if (gl.ForceFullClientGraphicsRefresh)
        {
          CallbackResults.RemoveAll((res) => {
            return res.Control == this && (res.EventArg == "addGraphicsLayer" || res.EventArg == "removeGraphicsLayer") &&
              res.Parameters.Length > 0 && res.Parameters[0].ToString() == layerID; });
          CallbackResults.Add(new CallbackResult(this, "removeGraphicsLayer", layerID));
          string jsonLayer = js.GraphicsLayerToJSON(gl,
            Display.Drawing.DrawingUtility.CombineTransparency((double)gmf.MapResource.DisplaySettings.Transparency, (double)gl.Transparency),
            gmf.MapResource.DisplaySettings.Visible);
          CallbackResults.Add(this, "addGraphicsLayer", layerID, jsonLayer);
          gl.ForceFullClientGraphicsRefresh = false;
        }
        else if (gl.Rows.Count == 0)
        {
          // An empty layer is cleared in one step instead of by per-row deletes.
          CallbackResults.Add(new CallbackResult(this, "clearGraphicsLayer", layerID));
        }
        else
        {
          // Otherwise only row-level changes are sent, and the list is cleared afterwards so they
          // are not sent twice.
          foreach (GraphicsLayer.GraphicFeatureRowChangeEventArgs rowChange in gl.RowChanges)
          {
            switch (rowChange.RawEvent.Action)
            {
              case DataRowAction.Add:
                CallbackResults.Add(new CallbackResult(this, "addGraphicsLayerRow", layerID, rowChange.RowId,
                  js.GraphicsLayerRowToJson(rowChange.RawEvent.Row, (double)mapres.DisplaySettings.Transparency)));
                break;
              case DataRowAction.Change:
              case DataRowAction.ChangeOriginal:
              case DataRowAction.ChangeCurrentAndOriginal:
                CallbackResults.Add(new CallbackResult(this, "updateGraphicsLayerRow", layerID, rowChange.RowId,
                  js.GraphicsLayerRowToJson(rowChange.RawEvent.Row, (double)mapres.DisplaySettings.Transparency)));
                break;
              case DataRowAction.Delete:
                CallbackResults.Add(new CallbackResult(this, "deleteGraphicsLayerRow", layerID, rowChange.RowId));
                break;
            }
          }
          gl.RowChanges.Clear();
        }
      }

      // Fewer client layers than tables means some tables render on the server.
      if (clientLayerCount != gmf.GraphicsDataSet.Tables.Count)
        return true;
      return requiresServerRefresh;
    }

    /// <summary>
    /// Refreshes a single Map resource on the client.
    /// </summary>
    /// <param name="mapResourceName">The name of the Map resource to refresh.</param>
    public void RefreshResource(string mapResourceName)
    {
      _RefreshResource(mapResourceName);
    }

    void _RefreshResource(string mapResourceName)
    {
      IMapResource resource = MapResourceManagerInstance.GetResource(mapResourceName);
      if (resource == null) return;
      IMapFunctionality imf = GetFunctionality(resource);
      if (imf == null) return;

      ADFWeb.DataSources.Graphics.MapFunctionality gmf = imf as ADFWeb.DataSources.Graphics.MapFunctionality;
      RefreshGraphicsLayer(gmf);

      // In browser blending only this resource's client layer is rebuilt. In web-tier blending
      // everything is one image, so the whole map refreshes.
      if (ImageBlendingMode == ImageBlendingMode.Browser)
      {
        registerJavaScriptRequiredByFunctionality();
        if (tileDirectAccessInfos.ContainsKey(mapResourceName))
        {
          // Direct-access info is re-read for this resource only.
          tileDirectAccessInfos.Remove(mapResourceName);
          initializeDirectAccessInfo(mapResourceName, resource);
        }

        string layerID = this.ClientID + "_" + ((IGISFunctionality)imf).Resource.Name;
        if (!graphicsDataSetIsClientOnly(gmf))
        {
          string layerString = ResourceToJS(imf);
          if (!string.IsNullOrEmpty(layerString))
          {
            // Replaces any earlier refresh of the same layer queued in this callback.
            CallbackResults.RemoveAll((result) => {
              return result.Control == this && result.EventArg == "refreshLayer" &&
                result.Parameters.Length > 0 && (string)result.Parameters[0] == layerID; });
            // Uses the same reversed index as inserts and moves, so the refreshed layer keeps its
            // place in the client stack.
            int position = MapResourceManagerInstance.ResourceItems.Count -
              MapResourceManagerInstance.ResourceItems.IndexOf(MapResourceManagerInstance.ResourceItems.Find(((IGISFunctionality)imf).Resource.Name)) - 1;
            CallbackResults.Add(new CallbackResult(this, "refreshLayer", layerID, layerString, position));
          }
        }
        else
        {
          // When all graphics render on the client there is no image layer. Its removal is queued
          // at most once.
          if (CallbackResults.Find((cr) => {
            return cr.Control == this && cr.EventArg == "removeLayer" &&
              cr.Parameters.Length == 1 && (string)cr.Parameters[0] == layerID; }) == null)
            CallbackResults.Add(new CallbackResult(this, "removeLayer", layerID));
        }

        OnResourceRefresh(new ResourceRefreshedEventArgs(resource));
      }
      else if (ImageBlendingMode == ImageBlendingMode.WebTier && !graphicsDataSetIsClientOnly(gmf))
      {
        Refresh();
      }

      refreshLayerMapTips(mapResourceName);
    }

    /// <summary>
    /// Map units per pixel across the view. Example: an extent 2000 wide in a 400 px view gives 5.
    /// Needs an Extent and a non-zero ViewWidth.
    /// </summary>
    private double HorizontalResolution
    {
      get { return Extent.Width / ViewWidth; }
    }

    private double VerticalResolution
    {
      get { return Extent.Height / ViewHeight; }
    }

    /// <summary>
    /// Dynamically retrieves a Map functionality object using the name of the Map resource defining the functionality.
    /// </summary>
    /// <param name="resourceName">The name of the Map resource for which the Map functionality object is retrieved.</param>
    /// <remarks>To retrieve a Map functionality object, the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.MapResourceManager"/> 
    /// property cannot be <c>null</c>, and functionalities must have been initialized through <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.InitializeFunctionalities"/>.
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.GetFunctionality(string)']/*"/>
    public IMapFunctionality GetFunctionality(string resourceName)
    {
      return MapFunctionalityManager.GetFunctionality(resourceName);
    }

    /// <summary>
    /// Dynamically retrieves a Map functionality object using the index of a Map resource item. 
    /// </summary>
    /// <param name="resourceItemIndex">The index of a given Map resource item.</param>
    /// <remarks>To retrieve a Map functionality object, the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.MapResourceManager"/> 
    /// property cannot be <c>null</c>, and functionalities must have been initialized through <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.InitializeFunctionalities"/>.
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.GetFunctionality(int)']/*"/>
    public IMapFunctionality GetFunctionality(int resourceItemIndex)
    {
      return MapFunctionalityManager.GetFunctionality(resourceItemIndex);
    }

    /// <summary>
    /// Explicitly initializes all the functionalities created by the Map resources defined in an instance of the MapResourceManager.
    /// </summary>
    /// <remarks>Map functionality initialization is an implicit operation. Invocation of this method is necessary only when functionality referencing 
    /// should occur in code prior to the event lifecycle.
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.InitializeFunctionalities()']/*"/>
    public void InitializeFunctionalities()
    {
      MapFunctionalityManager.InitializeFunctionalities();
    }

    /// <summary>
    /// Explicitly initializes the functionality created by the specified Map resource item.
    /// </summary>
    /// <param name="mapResourceItem">The Map resource item whose associated functionality is to be initialized.</param>
    /// <remarks>Map functionality initialization is an implicit operation. Invocation of this method is necessary only 
    /// when functionality referencing should occur in code prior of the event lifecycle.
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.InitializeFunctionality(MapResourceItem)']/*"/>
    public void InitializeFunctionality(MapResourceItem mapResourceItem)
    {
      MapFunctionalityManager.InitializeFunctionality(mapResourceItem);
    }

    /// <summary>
    /// Returns false only when there is no entry, or when the entry has no service URL, no
    /// generator function and dynamic tiling is off. A null entry counts as tiled.
    /// </summary>
    internal bool isTiledResource(string resourceName)
    {
      if (!tileDirectAccessInfos.ContainsKey(resourceName))
      {
        return false;
      }

      TileDirectAccessInfo tileAccessInfo = tileDirectAccessInfos[resourceName];

      bool isTiled = true;

      if (tileAccessInfo != null && string.IsNullOrEmpty(tileAccessInfo.ServiceUrl) && string.IsNullOrEmpty(tileAccessInfo.UrlGeneratorJSFunction) &&
        !MapFunctionalityManager.getEnableDynamicTiling(resourceName))
      {
        isTiled = false;
      }

      return isTiled;
    }

    /// <summary>
    /// Explicitly initializes all of the tile functionalities for Map resource items in the MapResourceManager instance.
    /// </summary>
    /// <remarks>Tile functionality initialization is an implicit operation. Invoke this method only when 
    /// functionality referencing needs to occur in code prior to the event lifecycle.
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.InitializeTileFunctionalities()']/*"/>
    public void InitializeTileFunctionalities()
    {
      MapFunctionalityManager.InitializeTileFunctionalities();
    }

    /// <summary>
    /// Rebuilt from scratch. Items are initialized first if needed, and every item ends up with an
    /// entry.
    /// </summary>
    private void initializeDirectAccessInfos()
    {
      if (tileDirectAccessInfos == null)
      {
        tileDirectAccessInfos = new Dictionary<string, TileDirectAccessInfo>();
      }
      else
      {
        tileDirectAccessInfos.Clear();
      }
      for (int i = 0; i < MapResourceManagerInstance.ResourceItems.Count; ++i)
      {
        MapResourceItem mri = MapResourceManagerInstance.ResourceItems[i];
        if (mri != null)
        {
           if (MapResourceManagerInstance.IsInitialized(mri) == false)
            MapResourceManagerInstance.Initialize(mri);

          IMapResource resource = mri.Resource as IMapResource;

          initializeDirectAccessInfo(mri.Name, resource);
        }
      }
    }

    /// <summary>
    /// Rotated maps, missing resources and resources without tile functionality get an empty info,
    /// which keeps them off direct tile access.
    /// </summary>
    private void initializeDirectAccessInfo(string mapResourceItemName, IMapResource mr)
    {
      if (!isRotated && mr != null)
      {
        ITileFunctionality tileFunc = GetTileFunctionality(mr);

        if (tileFunc != null)
        {
          tileDirectAccessInfos.Add(mapResourceItemName, new TileDirectAccessInfo(tileFunc.UrlGeneratorJSFunction, tileFunc.ServiceUrl,
            tileFunc.ImageFormat));
        }
      }

      if (!tileDirectAccessInfos.ContainsKey(mapResourceItemName))
      {
        tileDirectAccessInfos.Add(mapResourceItemName, new TileDirectAccessInfo());
      }
    }

    private void refreshLayerMapTips()
    {
      if (MapResourceManagerInstance != null)
      {
        MapResourceManagerInstance.RefreshLayerMapTips(this);
      }
    }

    private void refreshLayerMapTips(string resourceName)
    {
      if (MapResourceManagerInstance != null)
      {
        MapResourceManagerInstance.RefreshLayerMapTips(this, resourceName);
      }
    }

    #region events
    /// <summary>
    /// Indicates that the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.TilingScheme"/> has been initialized.
    /// </summary>
    /// <remarks>When this event occurs, the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.TilingScheme"/> property has been fully 
    /// initialized and can be accessed at this point of the event lifecycle.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_TilingSchemeInitialized']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryServerAction"),
    ResDescriptionAttribute("MapTilingSchemeInitialized")
    ]
    public event TilingSchemeInitializeEventHandler TilingSchemeInitialized
    {
      add
      { onTilingSchemeInitialize += value; }
      remove
      { onTilingSchemeInitialize -= value; }
    }

    /// <summary>
    /// Occurs when the map extent changes.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_ExtentChanged']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryServerAction"),
    ResDescriptionAttribute("MapExtentChanged")
    ]
    public event MapExtentChangeEventHandler ExtentChanged
    {
      add
      { onExtentChange += value; }
      remove
      { onExtentChange -= value; }
    }

    /// <summary>
    /// Indicates that the map's scale changed.
    /// </summary>
    /// <remarks>This event is raised after a client-side request of the map image that results in changes to its scale.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_ScaleChanged']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryServerAction"),
    ResDescriptionAttribute("MapScaleChanged")
    ]
    public event MapScaleChangeEventHandler ScaleChanged
    {
      add
      { onScaleChange += value; }
      remove
      { onScaleChange -= value; }
    }

    /// <summary>
    /// Indicates that the map's rotation angle changed.
    /// </summary>
    /// <remarks>This event is raised after a client-side request of the map image that results in rotation changes.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_RotationAngleChanged']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryServerAction"),
    ResDescriptionAttribute("MapRotationAngleChanged")
    ]
    public event MapRotationAngleChangeEventHandler RotationAngleChanged
    {
      add
      { onRotationAngleChange += value; }
      remove
      { onRotationAngleChange -= value; }
    }

    /// <summary>
    /// Indicates that the map has been refreshed.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_Refreshed']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryServerAction"),
    ResDescriptionAttribute("MapRefreshed")
    ]
    public event MapRefreshEventHandler Refreshed
    {
      add
      { onRefresh += value; }
      remove
      { onRefresh -= value; }
    }

    /// <summary>
    /// Indicates that a map resource has been refreshed.
    /// </summary>
    /// <remarks>This event is raised, when a single resource has been refreshed on the client-side 
    /// (in response to a callback request).</remarks>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_ResourceRefreshed']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryServerAction"),
    ResDescriptionAttribute("MapResourceRefreshed")
    ]
    public event MapResourceRefreshedEventHandler ResourceRefreshed
    {
      add
      { onResourceRefresh += value; }
      remove
      { onResourceRefresh -= value; }
    }

    /// <summary>
    /// Indicates that the size of the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map"/> control has changed. 
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_Resized']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryServerAction"),
    ResDescriptionAttribute("MapResized")
    ]
    public event MapResizeEventHandler Resized
    {
      add
      { onResize += value; }
      remove
      { onResize -= value; }
    }

    /// <summary>
    /// Indicates the client has executed a postback with the map click.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_MapClick']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("MapClick")
    ]
    public event MapPointEventHandler MapClick
    {
      add
      { onMapClick += value; }
      remove
      { onMapClick -= value; }
    }

    /// <summary>
    /// Indicates that an image has been dragged.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_DragImage']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("DragImage")
    ]
    public event MapToolEventHandler DragImage
    {
      add
      { onDragImage += value; }
      remove
      { onDragImage -= value; }
    }

    /// <summary>
    /// Indicates that a point has been placed.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_Point']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("Point")
    ]
    public event MapPointEventHandler Point
    {
      add
      { onPoint += value; }
      remove
      { onPoint -= value; }
    }

    /// <summary>
    /// Indicates that a line has been drawn.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_Line']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("Line")
    ]
    public event MapLineEventHandler Line
    {
      add
      { onLine += value; }
      remove
      { onLine -= value; }
    }

    /// <summary>
    /// Indicates that a polyline has been drawn.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_Polyline']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("Polyline")
    ]
    public event MapPolylineEventHandler Polyline
    {
      add
      { onPolyline += value; }
      remove
      { onPolyline -= value; }
    }

    /// <summary>
    /// Indicate that a polygon has been drawn.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_Polygon']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("Polygon")
    ]
    public event MapPolygonEventHandler Polygon
    {
      add
      { onPolygon += value; }
      remove
      { onPolygon -= value; }
    }

    /// <summary>
    /// Indicates that a circle has been drawn.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_Circle']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("Circle")
    ]
    public event MapCircleEventHandler Circle
    {
      add
      { onCircle += value; }
      remove
      { onCircle -= value; }
    }

    /// <summary>
    /// Indicates that an oval has been drawn.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_Oval']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("Oval")
    ]
    public event MapOvalEventHandler Oval
    {
      add
      { onOval += value; }
      remove
      { onOval -= value; }
    }

    /// <summary>
    /// Indicates that a rectangle has been dragged.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Events[@name='Map_DragRectangle']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryClientToolAction"),
    ResDescriptionAttribute("DragRectangle")
    ]
    public event MapToolEventHandler DragRectangle
    {
      add
      { onDragRectangle += value; }
      remove
      { onDragRectangle -= value; }
    }
    #endregion

    #region event raisers
    /// <summary>
    /// Raises the TilingSchemeInitialized event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnTilingSchemeInitialize']/*"/>
    protected virtual void OnTilingSchemeInitialize(EventArgs args)
    {
      if (onTilingSchemeInitialize != null)
        onTilingSchemeInitialize(this, args);
    }
    /// <summary>
    /// Raises the ExtentChanged event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnExtentChange']/*"/>
    protected virtual void OnExtentChange(ExtentEventArgs args)
    {
      if (onExtentChange != null)
        onExtentChange(this, args);
      
      // Async requests refresh map tips here, because OnPreRender does so only for full requests.
      if (IsAsync)
      {
        refreshLayerMapTips();
      }
    }
    /// <summary>
    /// Raises the ScaleChanged event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnScaleChange']/*"/>
    protected virtual void OnScaleChange(ScaleEventArgs args)
    {
      if (onScaleChange != null)
        onScaleChange(this, args);
    }

    /// <summary>
    /// Raises the RotationAngleChanged event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnRotationAngleChange']/*"/>
    protected virtual void OnRotationAngleChange(RotationAngleEventArgs args)
    {
      if (onRotationAngleChange != null)
        onRotationAngleChange(this, args);
    }

    /// <summary>
    /// Raises the Refreshed event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnRefresh']/*"/>
    protected virtual void OnRefresh(EventArgs args)
    {
      if (onRefresh != null)
        onRefresh(this, args);
    }

    /// <summary>
    /// Raises the ResourceRefreshed event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnResourceRefresh']/*"/>
    protected virtual void OnResourceRefresh(ResourceRefreshedEventArgs args)
    {
      if (onResourceRefresh != null)
        onResourceRefresh(this, args);
    }

    /// <summary>
    /// Raises the Resized event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnResize']/*"/>
    protected virtual void OnResize(ResizeEventArgs args)
    {
      if (onResize != null)
        onResize(this, args);
    }

    /// <summary>
    /// Raises the DragRectangle event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnDragRectangle']/*"/>
    protected virtual void OnDragRectangle(ToolEventArgs args)
    {
      if (onDragRectangle != null)
      {
        #region trace
        Trace("Map WebControl", "Begin OnDragRectangle");
        #endregion
        onDragRectangle(this, args);
        #region trace
        Trace("Map WebControl", "End OnDragRectangle");
        #endregion
      }
    }
    /// <summary>
    /// Raises the DragImage event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnDragImage']/*"/>
    protected virtual void OnDragImage(ToolEventArgs e)
    {
      if (onDragImage != null)
      {
        #region trace
        Trace("Map WebControl", "Begin OnDragImage");
        #endregion
        onDragImage(this, e);
        #region trace
        Trace("Map WebControl", "End OnDragImage");
        #endregion
      }
    }
    /// <summary>
    /// Raises the Point event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnPoint']/*"/>
    protected virtual void OnPoint(PointEventArgs e)
    {
      if (onPoint != null)
      {
        #region trace
        Trace("Map WebControl", "Begin OnPoint");
        #endregion
        onPoint(this, e);
        #region trace
        Trace("Map WebControl", "End OnPoint");
        #endregion
      }
    }
    /// <summary>
    /// Raises the Line event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnLine']/*"/>
    protected virtual void OnLine(LineEventArgs e)
    {
      if (onLine != null)
      {
        #region trace
        Trace("Map WebControl", "Begin OnLine");
        #endregion
        onLine(this, e);
        #region trace
        Trace("Map WebControl", "End OnLine");
        #endregion
      }
    }
    /// <summary>
    /// Raises the Polyline event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnPolyline']/*"/>
    protected virtual void OnPolyline(PolylineEventArgs e)
    {
      if (onPolyline != null)
      {
        #region trace
        Trace("Map WebControl", "Begin OnPolyLine");
        #endregion
        onPolyline(this, e);
        #region trace
        Trace("Map WebControl", "End OnPolyLine");
        #endregion
      }
    }
    /// <summary>
    /// Raises the Polygon event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnPolygon']/*"/>
    protected virtual void OnPolygon(PolygonEventArgs e)
    {
      if (onPolygon != null)
      {
        #region trace
        Trace("Map WebControl", "Begin OnPolygon");
        #endregion
        onPolygon(this, e);
        #region trace
        Trace("Map WebControl", "End OnPolygon");
        #endregion
      }
    }
    /// <summary>
    /// Raises the Circle event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnCircle']/*"/>
    protected virtual void OnCircle(CircleEventArgs e)
    {
      if (onCircle != null)
      {
        #region trace
        Trace("Map WebControl", "Begin OnCircle");
        #endregion
        onCircle(this, e);
        #region trace
        Trace("Map WebControl", "End OnCircle");
        #endregion
      }
    }
    /// <summary>
    /// Raises the Oval event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnOval']/*"/>
    protected virtual void OnOval(OvalEventArgs e)
    {
      if (onOval != null)
      {
        #region trace
        Trace("Map WebControl", "Begin OnOval");
        #endregion
        onOval(this, e);
        #region trace
        Trace("Map WebControl", "End OnOval");
        #endregion
      }
    }

    /// <summary>
    /// Raises the MapClick event.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.OnMapClick']/*"/>
    protected virtual void OnMapClick(PointEventArgs args)
    {
      #region trace
      Trace("Map WebControl", "Begin OnMapclick");
      #endregion
      if (onMapClick != null)
      {
        onMapClick(this, args);
      }
      #region trace
      Trace("Map WebControl", "End OnMapClick");
      #endregion
    }

    #endregion

    #region properties
    /// <summary>
    /// Gets a value stating whether all the functionalities from the MapResourceManager instance are initialized.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='Map_InitializedFunctionalities']/*"/>
    [
    Browsable(false)
    ]
    public bool InitializedFunctionalities
    {
      get { return MapFunctionalityManager.InitializedFunctionalities; }
    }

    /// <summary>
    /// Gets a value stating whether all the tiling functionalities from the MapResourceManager instance are initialized.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='Map_InitializedTileFunctionalities']/*"/>
    [
    Browsable(false)
    ]
    public bool InitializedTileFunctionalities
    {
      get { return MapFunctionalityManager.InitializedTileFunctionalities; }
    }
 
    ADFWeb.Geometry.Envelope fullExtent
    {
      get 
      {
        object obj = StateManager.GetProperty("fullExtent");
        return obj as ADFWeb.Geometry.Envelope;
      }
      set 
      {
        StateManager.SetProperty("fullExtent", value as Object);
      }
    }

    /// <summary>
    /// Kept in state. A missing dictionary is created and stored on first read, so this never
    /// returns null.
    /// </summary>
    internal Dictionary<string, TileDirectAccessInfo> tileDirectAccessInfos
    {
      get
      {
        object obj = StateManager.GetProperty("tileDirectAccessInfos");
        if (obj == null)
        {
          obj = new Dictionary<string, TileDirectAccessInfo>();
          StateManager.SetProperty("tileDirectAccessInfos", obj);
        }
        return obj as Dictionary<string, TileDirectAccessInfo>;
      }
      set
      {
        StateManager.SetProperty("tileDirectAccessInfos", value);
      }
    }

    /// <summary>
    /// Gets the pixel width of the map control. 
    /// </summary>
    /// <remarks>Map width is determined by the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Width"/> property setting. If a percentage value is used,
    /// map width is calculated by multiplying this percentage with the browser window width.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='Map_ViewWidth']/*"/>
    [Browsable(false)]
    public int ViewWidth
    {
      // The pixel width reported by the client. Until the client reports it, this is Width when
      // Width is in pixels, otherwise -1.
      get
      {
        object obj = StateManager.GetProperty("viewWidth");
        if (obj == null)
        {
          Unit width = this.Width;
          if (width.Type == UnitType.Pixel)
          {
            return (int)Width.Value;
          }
          else return -1;
        }
        else
          return (int)obj;
      }
      private set { StateManager.SetProperty("viewWidth", value); }
    }

    /// <summary>
    /// Gets the pixel height of the map control.
    /// </summary>
    /// <remarks>Map height is determined by the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Height"/> property setting. If a percentage value is used,
    /// map height is calculated by multiplying this percentage with the browser window height.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='Map_ViewHeight']/*"/>
    [Browsable(false)]
    public int ViewHeight
    {
      get
      {
        object obj = StateManager.GetProperty("viewHeight");
        if (obj == null)
        {
          Unit height = this.Height;
          if (height.Type == UnitType.Pixel)
            return (int)Height.Value; 
          else return -1;
        }
        else
          return (int)obj;
      }
      private set { StateManager.SetProperty("viewHeight", value); }
    }

    /// <include file="webadf.doc.xml" path="Env/Props[@name='Map_IE6PNG24Workaround']/*"/>
    protected bool IE6PNG24Workaround
    {
      get
      {
        object obj = StateManager.GetProperty("ie6png24Workaround");
        return obj == null || (bool)obj;
      }
      set { StateManager.SetProperty("ie6png24Workaround", value); }
    }
    
    bool IsIE6
    {
      get
      {
        object obj = StateManager.GetProperty("isIE6");
        if (obj == null)
        {
          // Computed from the request when not found in state. The result is not written back.
          bool isie6 = Utility.GetBrowserName(Page) == BrowserName.InternetExplorer &&
            Page.Request.Browser.MajorVersion < 7;
          obj = isie6;
        }
        return (bool)obj;
      }
    }
    /// <summary>
    /// Gets the scale of the map based on its extent and size.
    /// </summary>
    /// <remarks>Scale is a read-only property. It cannot be set.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapScale']/*"/>
    [
    ResDescriptionAttribute("MapScale"),
    Browsable(false),
    System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual double Scale
    {
      // Returns the cached scale and recomputes it only when it is marked dirty.
      get 
      {
        double scale = getScale();
        if (scaleDirty)
        {
          // A percentage size with no client-reported size gives 0 and leaves the scale
          // uncomputed.
          int viewWidth = this.ViewWidth <= 0 ? ((Width.Type != UnitType.Percentage) ? (int)this.Width.Value : 0) : this.ViewWidth;
          int viewHeight = this.ViewHeight <= 0 ? ((Height.Type != UnitType.Percentage) ? (int)this.Height.Value : 0) : this.ViewHeight;
          
          if ((viewWidth > 0) && (viewHeight > 0)) 
          {
            IMapFunctionality functionality = GetFunctionality(this.PrimaryMapResourceInstance);

            if (functionality != null && functionality.Supports("GetScale"))
            {
              Envelope extent = getExtent();
              if (extent != null)
              {
                // The functionality takes the extent's spatial reference so the scale is measured
                // in it.
                if (extent.SpatialReference != null)
                  functionality.SpatialReference = extent.SpatialReference;
                scale = functionality.GetScale(extent,viewWidth,viewHeight);
              }
            }
          }
          // Stored even when nothing was computed, and the dirty flag is cleared either way.
          setScale(scale);
          scaleDirty = false;
        }
        return scale;
      }
    }
   
    void setScale(double scale)
    {
      StateManager.SetProperty("scale", scale);
    }
    double getScale()
    {
      object obj = StateManager.GetProperty("scale");
      // NaN means the scale was never computed.
      if (obj == null)
        return double.NaN;
      else
        return (double)obj;
    }

    /// <summary>
    /// Gets the list of tools attached to the map control.
    /// </summary>
    /// <remarks>The list of Map tools allows a Map control to respond to a custom event routine whenever a single tool is executed and interacts with the client. 
    /// A tool consists of a client-side tool action and a server-side tool action. 
    /// A <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.MapToolItem"/> is an object representing a tool attached to the 
    /// <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map"/> control. Each <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.MapToolItem"/> consists of a name, and both a client tool and server-side tool.
    /// The client tool defines the behavior when the client interacts with the presented Map control, such as when an end
    /// user clicks the map or drags a rubber band across a certain area. The binding to some .NET logic occurs through the server tool.
    /// It defines what should occur at the point of post back when the user interacts with the client control.
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapToolItems']/*"/>
    [
    ResDescriptionAttribute("ToolItems"),
    ResCategoryAttribute("WebControlCategoryMapBehavior"),
    PersistenceMode(PersistenceMode.InnerDefaultProperty),
    Editor(typeof(MapToolItemCollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
    NotifyParentProperty(true)
    ]
    public MapToolItemCollection ToolItems
    {
      get
      {
        if (m_tools == null)
        {
          m_tools = new MapToolItemCollection();
          // A collection created after tracking has begun must track too, or its later changes
          // would not be saved.
          if (IsTrackingViewState)
            ((IStateManager)m_tools).TrackViewState();
        }
        return m_tools;
      }
    }

    /// <summary>
    /// Gets or sets the ID of the MapResourceManager control. This is the control that implements the MapResources interface type. 
    /// </summary>
    /// <remarks>Declaring the MapResourceManager is useful if you must use a control on the same page as Map that implements the MapResources interface, 
    /// but which does not have the property name 'MapResourceManager'. <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.MapResourceManager"/>
    /// implements the IMapResource interface.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapResourceManager']/*"/>
    [DefaultValue(""),
    ResDescriptionAttribute("MapResourceManager"),
    ResCategoryAttribute("MapResources"),
    Editor(typeof(MapResourceManagerEditor), typeof(System.Drawing.Design.UITypeEditor)),
    NotifyParentProperty(true)]
    public string MapResourceManager
    {
      get 
      {
        object obj = StateManager.GetProperty("mapResMan");
        if (obj != null)
          return obj as string;
        else return "";
      }
      set
      { 
        StateManager.SetProperty("mapResMan", value);
        // Drops the cached instance so the next read looks up the new ID.
        m_resourceManager = null;
      }
    }

    /// <summary>
    /// Gets or sets the actual instance of the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.MapResourceManager"/> associated with the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map"/> control.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapMapResourceManagerInstance']/*"/>
    [
    ResDescriptionAttribute("MapMapResourceManagerInstance"),
    Browsable(false)
    ]
    public MapResourceManager MapResourceManagerInstance
    {
      get 
      {
        if (m_resourceManager == null)
          m_resourceManager = Utility.FindControl(MapResourceManager, this.Page) as MapResourceManager;
        return m_resourceManager; 
      }
      set
      {
        m_resourceManager = value;
        MapResourceManager = value.UniqueID;
      }
    }

    /// <summary>
    /// Gets or sets the Map resource which the Map control treats as primary. 
    /// </summary>
    /// <remarks>The primary map of the Map control determines the default tiling scheme, the spatial reference and the default rotation of the Map. 
    /// Use the MapResourceManager in association with the Map control to define the resources associated with the Map.
    /// Even though one resource is defined as "primary" in the Map control, that does not mean that the Map control is restricted only to 
    /// showing that resource. The Map control can display as many Map resources as you wish through the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.MapResourceManager"/>.
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='PrimaryMapResource']/*"/>
    [
    ResCategoryAttribute("WebControlResources"),
    ResDescriptionAttribute("PrimaryMapResource"),
    DefaultValue(""),
    Editor(typeof(MapResourceEditor), typeof(System.Drawing.Design.UITypeEditor)),
    NotifyParentProperty(true)
    ]
    public string PrimaryMapResource
    {
      get 
      {
        // Outside the designer, reading the name validates it first, so it can come back different
        // from what was set.
        if (!this.DesignMode)
        {
          if (!validatedPrimaryMapResource)
            validatePrimaryMapResource();
        }
        return getPrimaryMapResource();
      }
      set 
      {
        // In the designer, or before the control is on a page, the name is only stored.
        if (this.DesignMode || Page == null)
        {
          setPrimaryMapResource(value);
          return;
        }

        // Only a different name triggers the switch. The same name just reapplies the rule that a
        // rotated map turns off tile caching and continuous callbacks.
        if (value != getPrimaryMapResource())
        {
          changePrimaryMapResource (value);
          return;
        }
        //this property can alter results of the tiling scheme.
        //So perform this code only if the primary mapResource is instatiated.
        if (PrimaryMapResourceInstance != null && !double.IsNaN(Rotation))
          disableTilesAndContinuousCallback();
           
      }
    }
    void setPrimaryMapResource(string value)
    {
      StateManager.SetProperty("primMapRes", value);
    }
    string getPrimaryMapResource()
    {
      object obj = StateManager.GetProperty("primMapRes");
      string res = obj as string;
      if (res != null)
        return obj as string;
      else
        return string.Empty;
    }
    /// <summary>
    /// Switches the primary resource. When the spatial reference or the rotation changes, it also
    /// resets the extent, the spatial reference and every client layer.
    /// </summary>
    private void changePrimaryMapResource (string pmr)
    {
      IMapResource oldPrimaryResource = PrimaryMapResourceInstance;
      double oldRotation = Rotation;
      double newRotation = double.NaN;
      scaleDirty = true;
      setPrimaryMapResource(pmr);
      pmrChangedThroughProperty = true;
      // A rotation the new primary cannot support does not stop the switch.
      try
      {
        validatePrimaryMapResource();
      }
      catch (RotationNotSupportedException)
      {
      }
      newRotation = Rotation;

      // The client is told the new rotation, with NaN sent as 0.
      if (oldRotation != newRotation)
      {
        Dictionary<string, object> props = new Dictionary<string, object>();
        props.Add("rotation", double.IsNaN(this.Rotation) ? 0 : this.Rotation);
        CallbackResults.Add(new CallbackResult(this, "set", props));
      }

      IMapResource newPrimaryResource = PrimaryMapResourceInstance;
      // The extent and client layers are rebuilt only when the new primary's spatial reference or
      // the rotation differs.
      if (newPrimaryResource != null &&
        ((newPrimaryResource.MapInformation.DefaultSpatialReference != null && !newPrimaryResource.MapInformation.DefaultSpatialReference.Compare(this.SpatialReference)) ||
        oldRotation != newRotation))
      {
        fullExtent = null;//reset this
        Extent = GetStartupExtent(PrimaryMapResourceInstance);
        if (newPrimaryResource.MapInformation.DefaultSpatialReference != null)
          setSpatialReference(newPrimaryResource.MapInformation.DefaultSpatialReference.Clone() as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference);
        else setSpatialReference(null);
        resetClientLayers();
      }
    }

    /// <summary>
    /// For Full, returns the full extent; for ForceDefault, the default extent. Otherwise it tries
    /// the default extent, then the full extent, then an empty envelope. It returns clones because
    /// the Extent setter resizes the assigned envelope in place.
    /// </summary>
    private Envelope GetStartupExtent(IMapResource resource)
    {
      if (InitialExtent == InitialExtent.Full && resource.MapInformation.FullExtent != null)
        return resource.MapInformation.FullExtent.Clone() as Envelope;
      else if (InitialExtent == InitialExtent.ForceDefault && resource.MapInformation.DefaultExtent != null)
        return resource.MapInformation.DefaultExtent.Clone() as Envelope;
      else
      {
        if (resource.MapInformation.DefaultExtent != null)
          return resource.MapInformation.DefaultExtent.Clone() as Envelope;

        if (resource.MapInformation.FullExtent != null)
          return resource.MapInformation.FullExtent.Clone() as Envelope;
        
        return new Envelope();
      }
    }
    ///<summary>Performs the following two operations:
    ///  -Makes sure the Map tools can work with new resources (InitializeFunctionalities())
    ///  -Clears the client of layers and sets the new layers (in JS) on the client
    ///</summary>
    void resetClientLayers()
    {
      // Functionalities, level mappings and direct-access infos must be rebuilt before the layer
      // script is generated from them.
      InitializeFunctionalities();
      InitializeTileFunctionalities();
      initializeLevelMappings();
      initializeDirectAccessInfos();
      registerJavaScriptRequiredByFunctionality();
      CallbackResultCollection ret = new CallbackResultCollection();
      StringBuilder sb = new StringBuilder();
      //first remove all layers, then re-apply the layers
      sb.AppendFormat("var disLayers = $find('{0}').get_layers(); ", this.ClientID);
      sb.Append("while(disLayers.get_layerCount()>0) { var layer = disLayers.get_layer(0); disLayers.remove(layer); layer.dispose(); } ");
      // Identical queued results are dropped first, so several resets within one callback leave
      // each step queued only once. The steps run in order: remove all client layers, restore the
      // extent, then set the new layers.
      CallbackResults.RemoveAll((res) => { return res.EventArg == "javascript" && res.Parameters.Length > 0 && (string)res.Parameters[0] == sb.ToString(); });
      CallbackResults.Add(CallbackResult.CreateJavaScript(sb.ToString()));
      CallbackResults.RemoveAll((res) => { return res.Control == this && res.EventArg == "setextent"; });
      if (Extent != null)
    CallbackResults.Add(new CallbackResult(this, "setextent", Extent.XMin, Extent.YMin, Extent.XMax, Extent.YMax));
      CallbackResults.RemoveAll((res) => { 
        return res.Control == this && res.EventArg == "javascript" &&
        res.Parameters.Length > 0 &&
        res.Parameters[0].ToString().EndsWith(string.Format("$find('{0}').set_layers(layers);", this.ClientID)); });
      CallbackResults.Add(new CallbackResult(this, "javascript", string.Format("{0} $find('{1}').set_layers(layers);", new MapScriptDescriptor(this).GetLayersScript(), this.ClientID)));
    }
    /// <summary>
    /// Resets the various Map properties to their original state.
    /// </summary>
    public void Reset()
    {
      Extent = null;
      Rotation = double.NaN;
      setSpatialReference(null);
      // On a page, null differs from the stored value (empty when unset), so this reruns the
      // primary resource selection.
      PrimaryMapResource = null;
      EnableTileCaching = true;
      EnableContinuousCallback = true;
    }
    /// <summary>
    /// Sets the PrimaryMapResource with the value from property
    /// </summary>
    void validatePrimaryMapResource()
    {
      // Postbacks and callbacks both count as later requests.
      bool isInitialLoad = !(Page.IsPostBack || Page.IsCallback);

      string oldPmr = getPrimaryMapResource();
      string pmr = oldPmr;
      // Cleared first so a failed lookup leaves no stale instance behind.
      m_primaryMapResourceInstance = null;
      bool shouldSetOldRotation = false;

      if (MapResourceManagerInstance != null)
      {
        //if there are no resources, then we can't validate anything...
        if (MapResourceManagerInstance.ResourceItems.Count == 0)
        {
          // With no resources there is no primary and no spatial reference.
          setPrimaryMapResource(null);
          setSpatialReference(null);
          return;
        }
        MapResourceItem item;
        if (!string.IsNullOrEmpty(pmr))
        {
          item = MapResourceManagerInstance.ResourceItems.Find(pmr);
          if (item != null)
          {
            if (!MapResourceManagerInstance.IsInitialized(item))
              MapResourceManagerInstance.Initialize(item);
            setPrimaryMapResource(pmr);
            m_primaryMapResourceInstance = MapResourceManagerInstance.GetResource(pmr);
          }

          // A named primary that is missing or fails to resolve is dropped, and the search below
          // picks a new one.
          if (item == null || m_primaryMapResourceInstance == null)
          {
            pmr = null;
            setPrimaryMapResource(pmr);
          }
        }

        //PrimaryMapResource is required to open up a map (ie have an extent). If it was not initially declared, look for the
        //first resource that supports it and move ahead. Note that no pmr found => no map.

        double rot = double.NaN;

        if (string.IsNullOrEmpty(pmr) || m_primaryMapResourceInstance == null)
        {
          // Searches from the last resource item to the first.
          for (int i = MapResourceManagerInstance.ResourceItems.Count - 1; i > -1; i--)
          {
            MapResourceItem resourceItem = MapResourceManagerInstance.ResourceItems[i];
            if (resourceItem != null)
            {
              resourceItem.InitializeResource();
              IMapResource tempPmr = resourceItem.Resource as IMapResource;

              if (tempPmr != null)
              {
                // The first map resource found becomes the provisional primary. Later iterations
                // replace it only under the tile-cache or rotation rules below.
                if (string.IsNullOrEmpty(pmr) || m_primaryMapResourceInstance == null)
                {
                  pmr = ((IGISResource)tempPmr).Name;
                  IRotationInformation ri = tempPmr.MapInformation as IRotationInformation;
                  // An explicit Rotation wins. Otherwise a non-zero default rotation from this
                  // resource is adopted, and the pending flag is set.
                  rot = getRotation();
                  if (double.IsNaN(rot) && ri != null && ri.DefaultRotation != 0)
                  {
                    shouldSetOldRotation = true;
                    rot = ri.DefaultRotation;
                  }
                  setPrimaryMapResource(pmr);
                  m_primaryMapResourceInstance = tempPmr;
                }

                //A resource that has a tile cache and supports tiling becomes the primary resource
                // and ends the search
                if (tempPmr.MapInformation != null && (tempPmr.MapInformation.TileCacheInfo != null) &&
                  ((IGISResource)tempPmr).SupportsFunctionality(typeof(ITileFunctionality)))
                {
                  // A resource that has a tile cache and supports tile functionality becomes
                  // primary and ends the search. Its tiling takes precedence over a default
                  // rotation.
                  pmr = ((IGISResource)tempPmr).Name;
                  setPrimaryMapResource(pmr);
                  m_primaryMapResourceInstance = tempPmr;
                  shouldSetOldRotation = false;//if there is not explicit rotation setting on the pmr tilingscheme, reset predefined default rotation
                  break;
                }

                // While a default rotation is pending, the next resource without rotation
                // information becomes primary. When the manager's rotation differs, the client is
                // told the new rotation, with NaN sent as 0.
                if (shouldSetOldRotation)
                {
                  IRotationInformation ri = tempPmr.MapInformation as IRotationInformation;
                  if (ri == null)
                  {
                    pmr = ((IGISResource)tempPmr).Name;
                    setPrimaryMapResource(pmr);
                    m_primaryMapResourceInstance = tempPmr;
                    shouldSetOldRotation = false;//if there is not explicit rotation setting on the pmr tilingscheme, reset predefined default rotation
                  }
                  if (this.MapFunctionalityManager.Rotation != rot)
                  {
                    Dictionary<string, object> props = new Dictionary<string, object>();
                    props.Add("rotation", double.IsNaN(rot) ? 0 : rot);
                    CallbackResults.Add(new CallbackResult(this, "set", props));
                    MapFunctionalityManager.SetRotation(rot);
                  }
                }
              }
            }
          }
        }
        if (m_primaryMapResourceInstance != null)
        {
          // Spatial reference, extent and tile settings are derived from the primary only when it
          // changed, on the first request, or when the change came through the property.
          if (oldPmr != pmr || isInitialLoad || pmrChangedThroughProperty)
          {
            IMapInformation mi = m_primaryMapResourceInstance.MapInformation;

            if (mi != null)
            {
              if (mi.DefaultSpatialReference != null && SpatialReference == null)
                setSpatialReference(mi.DefaultSpatialReference.Clone() as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference);

              // The extent is reset to the startup extent when there is none or when it is in a
              // different spatial reference.
              if (Extent == null || (Extent.SpatialReference != null && !Extent.SpatialReference.Compare(SpatialReference)))
                Extent = GetStartupExtent(m_primaryMapResourceInstance);

              if (!double.IsNaN(rot))
                disableTilesAndContinuousCallback();
            }

            // The cached full extent depends on the primary's spatial reference, so it is rebuilt
            // on next use.
            fullExtent = null;//reset this

            initializeDirectAccessInfos();
          }
        }
      }

      // Cleared so the next validation outside changePrimaryMapResource is treated as ordinary.
      pmrChangedThroughProperty = false;

      if (m_primaryMapResourceInstance != null)
      {
        // Marked as validated only when a primary was found, so PrimaryMapResourceInstance keeps
        // retrying until one exists.
        validatedPrimaryMapResource = true;
      }
    }
    /// <summary>
    /// Gets the instance of the MapResource defined as primary for the Map control.
    /// </summary>
    /// <remarks>This property is useful when 
    /// you want to obtain the full extent or the default extent of the primary map after a page has been requested by the client.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='Map_PrimaryMapResourceInstance']/*"/>
    [
    ResDescriptionAttribute("MapPrimaryMapResourceInstance"),
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
    ]
    public IMapResource PrimaryMapResourceInstance
    {
      get 
      { 
        if (!validatedPrimaryMapResource)
          validatePrimaryMapResource();
        return m_primaryMapResourceInstance;
      }
    }

    /// <summary>
    /// Gets or sets the current tool associated with the Map control.
    /// </summary>
    /// <remarks>By reading this property, you can get which Map tool has been applied during the client event. 
    /// Refer to the MapToolItems collection(<see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.ToolItems"/>).
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapCurrentToolItem']/*"/>
    [
    ResDescriptionAttribute("MapCurrentToolItem"),
    Browsable(false),
    Bindable(false),
    ]
    public MapToolItem CurrentToolItem
    {
      get
      {
        object obj = StateManager.GetProperty("ctool");
        if (obj != null) return (MapToolItem)obj;
        return null;
      }
      set { StateManager.SetProperty("ctool", value); }
    }
    /// <summary>
    /// Stores the extent without snapping or events. An extent without a spatial reference inherits
    /// the current one's.
    /// </summary>
    void setExtent(Envelope extent)
    {
      if (extent != null && extent.SpatialReference == null && Extent != null)
        extent.SpatialReference = Extent.SpatialReference;
      StateManager.SetProperty("extent", extent);
    }
    Envelope getExtent()
    {
      Envelope ret = StateManager.GetProperty("extent") as Envelope;
      // The designer gets an empty envelope instead of null.
      if (DesignMode && ret == null)
        return new Envelope();
      return ret;
    }
    
    /// <summary>
    /// Gets or sets the extent, a spatial bounding box, for the Map control.
    /// </summary>
    /// <remarks>
    /// <para>The Map control sends this information back to the server when the client changes the extent.
    /// When tiled resources are present, the extent is snapped to the closest level of detail.</para>
    /// </remarks>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.CenterAt"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(System.Drawing.Rectangle,bool)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double,ESRI.ArcGIS.ADF.Web.Geometry.Point)"/>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapExtent']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryMapBehavior"),
    ResDescriptionAttribute("MapExtent"),
    Bindable(false),
    DefaultValue("")
    ]
    public virtual Envelope Extent
    {
      get { return getExtent(); }
      set { setExtent(value,true); }
    }
    
    void setExtent(Envelope value, bool addSetExtentCallbackResult)
    {
      Envelope oldExtent = Extent;
      // Outside design mode an equal extent is ignored, so repeated assignments neither raise
      // ExtentChanged nor queue duplicate callbacks.
      if (oldExtent != null && oldExtent.IsEqual(value) && !DesignMode) return;

      // Without a page, or in the designer, the value is only stored, and outside the designer
      // only when there was no extent yet. No snapping, callbacks or events happen before the
      // control is on a page.
      if (Page == null || DesignMode)
      {
        if (oldExtent == null || DesignMode)
          setExtent(value);
        return;
      }

  
      //if set in a server, will need treatment
      if (value != null && value.SpatialReference == null && SpatialReference != null)
      {
        // An extent without a spatial reference is taken to be in the map's. A clone is assigned
        // so the envelope does not share the map's object.
        value.SpatialReference = SpatialReference.Clone() as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference;
      }
      LodInfo[] infos = LodInfos;
      int level = -1;

      if (value != null && ViewHeight > 0 && ViewWidth > 0)
      {
        string primaryMapResource = getPrimaryMapResource();
        // The primary resource is looked up again by name. It must resolve here, because its
        // MapInformation is read on the next line.
        m_primaryMapResourceInstance = MapResourceManagerInstance.GetResource(primaryMapResource);
        IMapInformation pri = m_primaryMapResourceInstance.MapInformation;

        if (infos.Length > 0 && pri != null && pri.TileCacheInfo != null)
        {
          // Snaps the requested box to a cached level. It keeps the box's centre and resizes it to
          // exactly fill the view at the chosen resolution. The larger of the two per-pixel
          // resolutions is matched, so the whole requested box still fits. Example: a 400 x 300
          // view and a 4000 x 2000 box centred on (500, 500) give resolutions 10 and 6.67, so 10
          // is matched. If the nearest level is 12.5, the box becomes -2000..3000 by -1375..2375.
          double medianX = (value.XMax + value.XMin) * 0.5;
          double medianY = (value.YMax + value.YMin) * 0.5;
          double wResolution = value.Width / ViewWidth;
          double hResolution = value.Height / ViewHeight;
          double maxResolution = wResolution > hResolution ? wResolution : hResolution;

          double halfResolution = getBestMatchingResolution(infos, maxResolution, out level) * 0.5;

          value.XMin = medianX - ViewWidth * halfResolution;
          value.XMax = medianX + ViewWidth * halfResolution;
          value.YMin = medianY - ViewHeight * halfResolution;
          value.YMax = medianY + ViewHeight * halfResolution;
        }
        else
        {
          // Without levels or a primary tile cache, the extent is only adjusted to the view size
          // and is not snapped to a level.
          value = NavigationUtility.AdjustExtent(value, ViewWidth, ViewHeight);
        }
        // Snapping can land on the extent already shown. In that case nothing is stored and no
        // events are raised.
        if (value.IsEqual(oldExtent)) return;
      }

      // With no previous extent the old scale is NaN, and NaN never compares equal. So the first
      // extent always raises ScaleChanged when a handler is attached.
      double oldScale = oldExtent == null? double.NaN : getScale();
      setExtent(value);


      if (DesignMode || value == null) return;

      // Extents that came from the client pass false here so they are not echoed back. Otherwise
      // any setextent already queued for this map is dropped, so the client receives only the last
      // one.
      if (addSetExtentCallbackResult && IsAsync)
      {
        CallbackResults.RemoveAll((result) => { return result.Control == this && result.EventArg == "setextent"; });
        CallbackResult cr = new CallbackResult(this, "setextent",
          value.XMin, value.YMin, value.XMax, value.YMax);
        CallbackResults.Add(cr);
      }
      // level is 0 or more only when the extent was snapped to a cached level above.
      if (level >= 0)
      {
        setLevel(level);
        //set the cached scale at the same time
        setScale(infos[level].Scale);
      }
       // Marks the scale stale so the Scale read just below recomputes it from the new extent
       // before comparing it with oldScale.
       scaleDirty = true;
      if (Scale != oldScale && onScaleChange != null)
        OnScaleChange(new ScaleEventArgs(Scale, oldScale));

      // Raised after the new extent is stored, so handlers already see it through Extent.
      OnExtentChange(new ExtentEventArgs(oldExtent, value));
    }
    /// <summary>
    /// Picks the level whose resolution is closest to res. It walks the levels in order and stops
    /// at the first one that is no closer than the one before it, so the result is the true nearest
    /// level only when the levels are sorted by resolution. Example: resolutions 100, 50, 25, 12.5
    /// and res 30 give differences 70, 20, 5, 17.5. The walk stops at 12.5 and returns 25 with
    /// level 2.
    /// </summary>
    private static double getBestMatchingResolution(LodInfo[] infos, double res, out int level)
    {
      level = 0;//default to this just in case
      double finalResolution = -1;

      // A single level is returned as is, whatever res is, and level stays 0.
      if (infos.Length == 1)
      {
        finalResolution = infos[0].Resolution;
      }
      else
      {
        double leftResolutionDifference = Math.Abs(infos[0].Resolution - res);
        for (int i = 1; i < infos.Length; i++)
        {
          double rightResolutionDifference = Math.Abs(infos[i].Resolution - res);
          // A tie does not count as closer, so when two levels are equally distant the earlier
          // level wins.
          if (rightResolutionDifference < leftResolutionDifference)
          {
            leftResolutionDifference = rightResolutionDifference;
          }
          else
          {
            finalResolution = infos[i - 1].Resolution;
            level = i - 1;
            break;
          }
        }
        //no closer level found, use the last one
        if (finalResolution == -1)
        {
          // Every level was closer than the one before it, so the last level is the best match.
          // Example: resolutions 100, 50, 25 and res 10 return 25 at level 2.
          finalResolution = infos[infos.Length - 1].Resolution;
          level = infos.Length - 1;
        }
      }
      return finalResolution;
    }
    void setLevel(int level)
    {
      StateManager.SetProperty("level", level);
    }

    int getLevel()
    {
      // Convert.ToInt32 returns 0 for null, so an unset level reads as 0.
      return Convert.ToInt32(StateManager.GetProperty("level"));
    }
    /// <summary>
    /// Gets or sets the level of the Map zoom. Used only when a cache is present or if the Map has been zoomed once and the states are caching.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapLevel']/*"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(System.Drawing.Rectangle,bool)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double,ESRI.ArcGIS.ADF.Web.Geometry.Point)"/>
    [Browsable(false)]
    public virtual int Level
    {
      get
      {
        return getLevel();
      }
      set
      {
        if (Level != value)
        {
          // The level is stored before the extent is built. value must be a valid index into
          // LodInfos.
          setLevel(value);
          if (!DesignMode)
          {
            LodInfo levelInfo = LodInfos[value];

            // The new extent keeps the current centre and spans the view at the level's
            // resolution. Example: a 400 px wide view at resolution 2.5 becomes 1000 map units
            // wide. Assigning Extent afterwards snaps it and stores the level again.
            double halfWidthInGroundUnits = ((double)ViewWidth * levelInfo.Resolution) / (double)2.0;
            double halfHeightInGroundUnits = ((double)ViewHeight * levelInfo.Resolution) / (double)2.0;

            ADFWeb.Geometry.Envelope currentExtent = Extent;

            //set extent with same median, but new width
            double medianX = (currentExtent.XMin + currentExtent.XMax) / 2.0;
            double medianY = (currentExtent.YMin + currentExtent.YMax) / 2.0;

            ADFWeb.Geometry.Envelope cE = new ADFWeb.Geometry.Envelope();
            cE.XMin = medianX - halfWidthInGroundUnits;
            cE.XMax = medianX + halfWidthInGroundUnits;
            cE.YMin = medianY - halfHeightInGroundUnits;
            cE.YMax = medianY + halfHeightInGroundUnits;
            Extent = cE;

          }
        }
      }
    }
    #region design time properties
    /// <summary>
    /// Gets or sets a value stating whether the Map is visible on the client browser. A value of true indicates that the Map will be visible.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapVisible']/*"/>
    [
    ResCategoryAttribute("WebControlCategoryBehavior"),
    ResDescriptionAttribute("MapVisible"),
    DefaultValue(true),
    PersistenceMode(PersistenceMode.Attribute),
    NotifyParentProperty(true)
    ]
    public bool Visible
    {
      get
      {
        object obj = StateManager.GetProperty("visible");
        if (obj == null)
          return true;
        else return Convert.ToBoolean(obj);
      }
      set { StateManager.SetProperty("visible", value); }
    }
    /// <summary>
    /// Gets or sets a value stating whether zoom transition animation is used for client-side zoom based events, the default value is True. 
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='EnableZoomAnimation']/*"/>
    [
    ResDescriptionAttribute("EnableZoomAnimation"),
    ResCategoryAttribute("WebControlMapBehavior"),
    DefaultValue(true),
  PersistenceMode(PersistenceMode.Attribute)
    ]
    public bool EnableZoomAnimation
    {
      get
      {
        object obj = StateManager.GetProperty("enableZoomAnimation");
        return obj == null || (bool)obj;
      }
      set { StateManager.SetProperty("enableZoomAnimation", value); }
    }
    /// <summary>
    /// Gets or sets a value stating whether tiles are cached.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapEnableTileCaching']/*"/>
    [Obsolete("Control the tiling behavior at the resource level by enabling or disabling Dynamic Tiling"),
      ResDescriptionAttribute("EnableTileCaching"),
      DefaultValue(true),
      ResCategoryAttribute("WebControlMapBehavior"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public bool EnableTileCaching
    {
      get
      {
        object obj = StateManager.GetProperty("enableTileCaching");
        return obj == null || (bool)obj;
      }
      set { StateManager.SetProperty("enableTileCaching", value); }
    }

    /// <summary>
    /// Gets or sets a value specifing whether the client should load all the images associated with the Map continuously.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapEnableContinuousCallback']/*"/>
    [
    ResDescriptionAttribute("EnableContinuousCallback"),
    DefaultValue(true),
    ResCategoryAttribute("WebControlMapBehavior"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public bool EnableContinuousCallback
    {
      get
      {
        object obj = StateManager.GetProperty("enableContCallback");
        return obj == null || (bool)obj;
      }
      set { StateManager.SetProperty("enableContCallback", value); }
    }

    /// <summary>
    /// Gets or set a value specifying whether you can zoom using the scroll wheel of the mouse
    /// </summary>
    [
    ResDescriptionAttribute("ScrollWheelZoom"),
    DefaultValue(true),
    ResCategoryAttribute("WebControlMapBehavior"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public bool ScrollWheelZoom
    {
        get
        {
            object obj = StateManager.GetProperty("ScrollWheelZoom");
            return obj == null || (bool)obj;
        }
        set { StateManager.SetProperty("ScrollWheelZoom", value); }
    }
    /// <summary>
    /// Gets or set a value specifying how the scroll wheel zooms the map when the ScrollWheelZoom is true
    /// </summary>
    [ResDescriptionAttribute("ScrollWheelZoomDirection"),
    DefaultValue(ADFWeb.UI.WebControls.ScrollWheelZoomDirection.ForwardZoomsIn),
    ResCategoryAttribute("WebControlMapBehavior"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public ScrollWheelZoomDirection ScrollWheelZoomDirection
    {
        get
        {
            object obj = StateManager.GetProperty("ScrollWheelZoomDirection");
            if (obj != null) return (ADFWeb.UI.WebControls.ScrollWheelZoomDirection)obj;
            return ADFWeb.UI.WebControls.ScrollWheelZoomDirection.ForwardZoomsIn;
        }
        set { StateManager.SetProperty("ScrollWheelZoomDirection", value); }
    }

    /// <summary>
    /// Gets or sets of a value determining whether alpha image blending is handled by the web tier or browser.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapImageBlendingMode']/*"/>
    [
    ResDescriptionAttribute("ImageBlendingMode"),
    DefaultValue(ImageBlendingMode.Browser),
    ResCategoryAttribute("WebControlMapBehavior"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public ImageBlendingMode ImageBlendingMode
    {
      get
      { 
        object obj = StateManager.GetProperty("blendingMode");
        if (obj != null) return (ImageBlendingMode)obj;
        return ImageBlendingMode.Browser;
      }
      set { StateManager.SetProperty("blendingMode", value); }
    }


    /// <summary>
    /// Gets or sets of a value determining whether the map will load the full extent or the default extent when starting the Map.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapInitialExtent']/*"/>
    [
    ResDescriptionAttribute("InitialExtent"),
    DefaultValue(InitialExtent.Default),
    ResCategoryAttribute("WebControlMapBehavior"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public override InitialExtent InitialExtent
    {
      get
      {
        object obj = StateManager.GetProperty("initext");
        if (obj != null) return (InitialExtent)obj;
        return InitialExtent.Default;
      }
      set { StateManager.SetProperty("initext", value); }
    }
    #endregion

    #region non design time properties
    /// <summary>
    /// Gets a value providing the current Map control's spatial reference.
    /// </summary>
    /// <remarks>
    /// <para><see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.SpatialReference"/> is a read-only property.</para>
    /// </remarks>    
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapSpatialReference']/*"/>
    [
    ResDescriptionAttribute("MapSpatialReference"),
    Browsable(false)
    ]
    public virtual ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference SpatialReference
    {
      get
      {
        return MapFunctionalityManager.SpatialReference;
        
      }
    }

    void setSpatialReference(ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference spatialReference)
    {
      MapFunctionalityManager.SpatialReference = spatialReference;
    }
#endregion

    #region design time properties
    /// <summary>
    /// Gets or sets the width of a cache tile in pixels.
    /// </summary>
    /// <remarks><para>PreferredTileWidth is used with PreferredTileHeight to set the size of the tile in the Map control.
    /// This is considered the <i>desired</i> tile size.
    /// </para></remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapPreferredTileWidth']/*"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.PreferredTileHeight"/>
    [
    ResDescriptionAttribute("PreferredTileWidth"),
    ResCategoryAttribute("WebControlCategoryImageOutput"),
    DefaultValue(0),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public int PreferredTileWidth
    {
      get
      {
        object obj = StateManager.GetProperty("ptw");
        if (obj != null) return (int)obj;
        return 0;
      }
      set { StateManager.SetProperty("ptw", value); }
    }

    /// <summary>
    /// Gets or sets the height of a cached tile in pixels.
    /// </summary>
    /// <remarks><para>PreferredTileHeight is used with PreferredTileWidth to set the size of the tile in the Map control. 
    /// This is considered the desired tile size.
    /// </para></remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapPreferredTileHeight']/*"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.PreferredTileWidth"/>
    [
    ResDescriptionAttribute("PreferredTileHeight"),
    DefaultValue(0),
    ResCategoryAttribute("WebControlCategoryImageOutput"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public int PreferredTileHeight
    {
      get
      {
        object obj = StateManager.GetProperty("pth");
        if (obj != null) return (int)obj;
        return 0;
      }
      set { StateManager.SetProperty("pth", value); }
    }
    

    /// <summary>
    /// Gets or sets a value stating whether the user should see the progress bar while the image is being loaded by the client.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapEnableProgressBar']/*"/>
    [
    ResDescriptionAttribute("EnableProgressBar"),
    DefaultValue(true),
    ResCategoryAttribute("WebControlMapBehavior"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public bool EnableProgressBar
    {
      get
      {
        object obj = StateManager.GetProperty("EnableProgressBar");
        return obj == null || (bool)obj;
      }
      set { StateManager.SetProperty("EnableProgressBar", value); }
    }
    #endregion
    #endregion

    #region public methods

    /// <summary>
    /// Retrieves a MapImage (<see cref="ESRI.ArcGIS.ADF.Web.CartoImage"/>).
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.DrawTile']/*"/>

    public MapImage DrawTile(long column, long row, int level)
    {
      // Returns null when the current extent is not valid for tiling.
      if (!MapTilingManager.IsValidExtent(Extent))
        return null;
      return MapDrawUtility.DrawTile(column, row, level);
    }

    /// <summary>
    /// Retrieves an ADF MapImage for a particular Map resource named mapResourceName at the tile described by the column, row and detail level.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.DrawTile']/*"/>
    public MapImage DrawTile(long column, long row, int level, string resourceName)
    {
      if (!MapTilingManager.IsValidExtent(Extent))
        return null;
      return MapDrawUtility.DrawTile(column, row, level, resourceName);
    }

    private void handlePostBack(string clientAction, NameValueCollection parameters)
    {

      // Missing values parse as 0, because Convert.ToInt32 returns 0 for null.
      int maxx = Convert.ToInt32(parameters["maxx"]);
      int maxy = Convert.ToInt32(parameters["maxy"]);

      int minx = Convert.ToInt32(parameters["minx"]);
      int miny = Convert.ToInt32(parameters["miny"]);

      string coords = parameters["coords"];

      // The tool name arrives in the "<ClientID>_mode" field.
      string mode = parameters[this.ClientID + "_mode"];

      bool isScrollWheel = (clientAction == "ScrollWheelZoom");

      // Reset first, so a request that names no known tool leaves no current tool.
      CurrentToolItem = null;

      if (mode != null && mode.ToLower() != "none")
      {
        MapToolItem tool = null;
        tool = ToolItems.Find(mode);
        if (tool != null) CurrentToolItem = tool;
      }

      IMapServerToolAction at = null;

      bool actionable = false;
      if (CurrentToolItem != null)
      {
        at = CurrentToolItem.ServerToolAction;
        actionable = !(at == null);
      }

      System.Drawing.Rectangle rectExtent = new System.Drawing.Rectangle();
      rectExtent.X = minx;
      rectExtent.Y = miny;
      rectExtent.Width = maxx - minx;
      rectExtent.Height = maxy - miny;

      ToolEventArgs args;
      PointEventArgs minMaxPointArgs = new PointEventArgs(this, mode, minx, miny); ;
      RectangleEventArgs rectArgs = new RectangleEventArgs(this, mode, rectExtent);

      switch (clientAction)
      {
        case "DragRectangle":
          // The coords field holds two points, used as opposite corners of the envelope.
          ADFWeb.Geometry.Point[] points = Utility.ConvertVectorStringToDoublePointArray(coords);
          args = new MapRectangleEventArgs(this, mode, new ADFWeb.Geometry.Envelope(points[0], points[1]));
          // The server tool action runs before any event handlers.
          if (actionable)
          {
            Trace("Map WebControl", "Executing Server Tool");
            at.ServerAction(args);
          }
          // Events are raised only while StateManager.IsOnPage.
          if (StateManager.IsOnPage)
            OnDragRectangle(args as ToolEventArgs);
          break;
        case "DragImage":
          if (actionable)
          {
            Trace("Map WebControl", "Executing Server Tool");
            at.ServerAction(minMaxPointArgs);
          }
          if (StateManager.IsOnPage)
            OnDragImage(minMaxPointArgs);
          break;
        case "Point":
          MapPointEventArgs point = new MapPointEventArgs(this, mode, Utility.ConvertVectorStringToDoublePointArray(coords)[0]);
          if (actionable)
          {
            Trace("Map WebControl", "Executing Server Tool");
            at.ServerAction(point);
          }
          if (StateManager.IsOnPage)
            OnPoint(point);
          break;
        case "Line":
          args = new MapLineEventArgs(this, mode, coords);
          if (actionable)
          {
            Trace("Map WebControl", "Executing Server Tool");
            at.ServerAction(args);
          }
          if (StateManager.IsOnPage)
            OnLine((LineEventArgs)args);
          break;
        case "Polyline":
          args = new MapPolylineEventArgs(this, mode, coords);
          if (actionable)
          {
            Trace("Map WebControl", "Executing Server Tool");
            at.ServerAction(args);
          }
          if (StateManager.IsOnPage)
            OnPolyline((PolylineEventArgs)args);
          break;
        case "Polygon":
          args = new MapPolygonEventArgs(this, mode, coords);
          if (actionable)
          {
            Trace("Map WebControl", "Executing Server Tool");
            at.ServerAction(args);
          }
          if (StateManager.IsOnPage)
            OnPolygon((PolygonEventArgs)args);
          break;
        case "Circle":
          args = new MapCircleEventArgs(this, mode, coords);
          if (actionable)
          {
            Trace("Map WebControl", "Executing Server Tool");
            at.ServerAction(args);
          }
          if (StateManager.IsOnPage)
            OnCircle((CircleEventArgs)args);
          break;
        case "Oval":
          args = new MapOvalEventArgs(this, mode, coords);
          if (actionable)
          {
            Trace("Map WebControl", "Executing Server Tool");
            at.ServerAction(args);
          }
          if (StateManager.IsOnPage)
            OnOval((OvalEventArgs)args);
          break;
      }
      // MapClick is raised after every action, including unrecognised ones.
      if (StateManager.IsOnPage)
      {
        OnMapClick(minMaxPointArgs);
      }

    }
    #endregion

    #region public methods

    /// <summary>
    /// Repositions the Map to use the new extent.
    /// </summary>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(System.Drawing.Rectangle,bool)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double,ESRI.ArcGIS.ADF.Web.Geometry.Point)"/>
    public void CenterAt(System.Drawing.Point center)
    {
      _CenterAt(center);
    }

    void _CenterAt(System.Drawing.Point center)
    {
      if (Extent == null)
        return;

      //nothing to worry about if there is no rotation
      if (!isRotated)
      {
        // The pixel offset of the requested centre from the view centre. Example: a 400 px wide
        // view clicked at x = 250 gives 50, which moves the extent 50 × HorizontalResolution to
        // the right. ViewWidth / 2 is integer division.
        double halfViewWidth = ViewWidth / 2;

        //now get out offset from the center
        halfViewWidth = center.X - halfViewWidth;

        //round off to the nearest pixel
        halfViewWidth = System.Math.Floor(halfViewWidth);

        // Example: a 300 px high view clicked at y = 100 gives -50, which raises YMin by 50 ×
        // VerticalResolution.
        double halfViewHeight = ViewHeight / 2;

        //now get out offset from the center
        halfViewHeight = center.Y - halfViewHeight;

        //round off to the nearest pixel
        halfViewHeight = System.Math.Floor(halfViewHeight);

        ADFWeb.Geometry.Envelope currentExtent = new ADFWeb.Geometry.Envelope();
        currentExtent.XMin = Extent.XMin + halfViewWidth * HorizontalResolution;
        //use vertical resolution, "Y's flipped during the measuremnt conversion
        currentExtent.YMin = Extent.YMin + (halfViewHeight * (-1.0) * VerticalResolution);
        // Width and height are kept, so this is a pure pan.
        currentExtent.XMax = currentExtent.XMin + Extent.Width;
        currentExtent.YMax = currentExtent.YMin + Extent.Height;
        currentExtent.SpatialReference = Extent.SpatialReference;
        //will setExtent
        Extent = currentExtent;
      }
      else
      {
        // A rotated view cannot be shifted by axis-aligned pixel offsets, so the screen point goes
        // through the rotation-aware transformation instead.
        ADFWeb.Geometry.Envelope currentExtent = Extent.Clone() as ADFWeb.Geometry.Envelope;
        ADFWeb.Geometry.Point centerPoint = ADFWeb.Geometry.Point.ToMapPoint(center, GetTransformationParams(ADFWeb.Geometry.TransformationDirection.ToMap));
        NavigationUtility.CenterAt(ref currentExtent, centerPoint);
        Extent = currentExtent;
      }
    }

    /// <summary>
    /// Repositions the Map so that it is centered on the given map point.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.CenterAt_keyword']/*"/>
    public void CenterAt(ADFWeb.Geometry.Point centerPoint)
    {
      if (Extent == null)
        return;
      ADFWeb.Geometry.Envelope currentExtent = Extent.Clone() as ADFWeb.Geometry.Envelope;
      NavigationUtility.CenterAt(ref currentExtent, centerPoint);
      Extent = currentExtent;
    }
    
    /// <summary>
    /// Redefines the visible extent of the Map by zooming in or out to a screen rectangle.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.Zoom_rectangle-bool']/*"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.CenterAt"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double,ESRI.ArcGIS.ADF.Web.Geometry.Point)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.ToolItems"/>
    public void Zoom(System.Drawing.Rectangle screenExtent, bool zoomIn)
    {
      if (Extent == null)
        return;

      ADFWeb.Geometry.Envelope env = ADFWeb.Geometry.Envelope.ToMapEnvelope(screenExtent, GetTransformationParams(ADFWeb.Geometry.TransformationDirection.ToMap));

      if (zoomIn)
      {
        Extent = env;
      }
      else
      {
        ADFWeb.Geometry.Envelope currentExtent = Extent.Clone() as ADFWeb.Geometry.Envelope;
        NavigationUtility.ZoomOut(currentExtent, env);
        Extent = currentExtent;
      }
    }

    /// <summary>
    /// Redefines the visible extent of the Map by using the extent of a given Geometry.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.Zoom_geometry']/*"/>
    public void Zoom(ADFWeb.Geometry.Geometry geometry)
    {
      if (geometry == null) return;
      ADFWeb.Geometry.Envelope extent = ADFWeb.Geometry.Geometry.GetMinimumEnclosingEnvelope(geometry);
      // A point or other zero-size geometry has no extent to fit, so the map is only recentred on
      // it.
      if (extent.Width == 0 && extent.Height == 0)
      {
        CenterAt(new ADFWeb.Geometry.Point(extent.XMin, extent.YMin));
        return;
      }

      //adjust the extent to better fit the map LodInfo.
      LodInfo[] infos = LodInfos;

      if (infos != null && infos.Length > 0 && ViewWidth > 0 && ViewHeight > 0)
      {
        int level = -1;

        double medianX = (extent.XMax + extent.XMin) * 0.5;
        double medianY = (extent.YMax + extent.YMin) * 0.5;
        double wResolution = extent.Width / (double)ViewWidth;
        double hResolution = extent.Height / (double)ViewHeight;
        double maxResolution = wResolution > hResolution ? wResolution : hResolution;
        double finalResolution = getBestMatchingResolution(infos, maxResolution, out level);

        // The closest level can be finer than the geometry needs, which would crop it. Stepping to
        // the previous level, the coarser one when the levels run from coarse to fine, keeps all
        // of the geometry visible. Example: levels 100, 50, 25 and a needed resolution of 30 match
        // 25, so 50 is used instead.
        if (maxResolution > finalResolution && level > 0)
        {

          medianX = (extent.XMax + extent.XMin) * 0.5;
          medianY = (extent.YMax + extent.YMin) * 0.5;

          finalResolution = infos[level - 1].Resolution;

          extent.XMin = medianX - (ViewWidth * finalResolution * 0.5);
          extent.XMax = medianX + (ViewWidth * finalResolution * 0.5);
          extent.YMin = medianY - (ViewHeight * finalResolution * 0.5);
          extent.YMax = medianY + (ViewHeight * finalResolution * 0.5);

        }
      }
      // The Extent setter snaps the box again when a tile cache is present.
      Extent = extent;
    }

    /// <summary>
    /// Redefines the visible extent of the Map by zooming in a certain direction on a certain point.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.Zoom_factorpoint']/*"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.CenterAt()"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(System.Drawing.Rectangle,bool)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.ToolItems"/>
    public void Zoom(double factor, ADFWeb.Geometry.Point centerPoint)
    {
      _Zoom(factor, centerPoint);
    }

    void _Zoom(double factor, ADFWeb.Geometry.Point centerPoint)
    {
      if (Extent == null)
        return;

      if (centerPoint != null)
      {
        ADFWeb.Geometry.Envelope currentExtent = Extent.Clone() as ADFWeb.Geometry.Envelope;
        NavigationUtility.CenterAt(ref currentExtent, centerPoint);
        // Recentres without snapping or events. The level change or the Extent assignment below
        // does the notifying.
        setExtent(currentExtent);
      }

      // With cached levels only the direction of the zoom counts. A factor above 1 moves Level up
      // by one, a factor below 1 moves it down by one, and exactly 1 does nothing. Steps stop at
      // the first and last level.
      if (LodInfos.Length > 0)
      {
        if (factor > 1)
        {
          if (Level != LodInfos.Length - 1)
            Level += 1;
        }

        if (factor < 1)
        {
          if (Level != 0)
            Level -= 1;
        }
        return;
      }
      else
      {
        // Without levels the extent is scaled around its centre by 1/factor. Example: factor 2
        // turns a 1000 x 800 extent into 500 x 400, so factors above 1 zoom in.
        factor = 1.0 / factor;

        double XMedian = Extent.XMin + Extent.Width / 2.0;
        double YMedian = Extent.YMin + Extent.Height / 2.0;
        double halfWidth = Extent.Width * factor / 2.0;
        double halfHeight = Extent.Height * factor / 2.0;

        ADFWeb.Geometry.Envelope extent = Extent.Clone() as ADFWeb.Geometry.Envelope;
        extent.XMin = XMedian - halfWidth;
        extent.XMax = XMedian + halfWidth;
        extent.YMin = YMedian - halfHeight;
        extent.YMax = YMedian + halfHeight;

        Extent = extent;
      }
    }

    /// <summary>
    /// Redefines the visible extent of the Map by zooming in a certain direction.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.Zoom_factor']/*"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.CenterAt()"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(System.Drawing.Rectangle,bool)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.Zoom(double,ESRI.ArcGIS.ADF.Web.Geometry.Point)"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.ToolItems"/>
    public void Zoom(double factor)
    {
      if (Extent == null)
        return;

      Zoom(factor, null);
    }

    /// <summary>
    /// Redefines the visible extent of the Map to be the map's full extent (the combined full extent of the Map resources).
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.ZoomToFullExtent']/*"/>
    public void ZoomToFullExtent()
    {
      if (Extent == null)
        return;

      Extent = GetFullExtent();
    }

    /// <summary>
    /// Redefines the visible extent of the Map to be the map's default extent. 
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.ZoomToDefaultExtent']/*"/>
    public void ZoomToDefaultExtent()
    {
      _ZoomToDefaultExtent();
    }

    void _ZoomToDefaultExtent()
    {
      if (Extent == null)
        return;

      MapResourceManager mrm = MapResourceManagerInstance;
      if (mrm == null) return;
      // Uses the first item, in item order, that has a default extent.
      for (int i = 0; i < mrm.ResourceItems.Count; i++)
      {
        if (mrm.ResourceItems[i] != null)
        {
          IMapResource imr = mrm.ResourceItems[i].Resource as IMapResource;
          if (imr != null && imr.MapInformation.DefaultExtent != null)
          {
            ADFWeb.Geometry.Envelope defaultext = imr.MapInformation.DefaultExtent;
            if (defaultext != null)
            {
              Extent = defaultext;
              return;
            }
          }
        }
      }
    }
    


    /// <summary>
    /// Returns the biggest possible extent of the Map.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.GetFullExtent']/*"/>
    public ADFWeb.Geometry.Envelope GetFullExtent()
    {
      return _GetFullExtent();
    }
    ADFWeb.Geometry.Envelope _GetFullExtent()
    {
      if (PrimaryMapResourceInstance == null)
        return null;
      if (Extent == null)
        return null;

      // Cached in state until validatePrimaryMapResource or changePrimaryMapResource clears it.
      if (fullExtent != null)
        return fullExtent;

      //the full extent is the combination of all the full extents of each mapresource item that has 
      //a full extent
      fullExtent = new ADFWeb.Geometry.Envelope();
      //start off by setting the "this.SpatialReference" to be the fullExtent SpatialReference
      if (this.SpatialReference != null)
      {
        fullExtent.SpatialReference = this.SpatialReference.Clone() as ADFWeb.SpatialReference.SpatialReference;
      }
      MapResourceManager mrm = MapResourceManagerInstance;
      if (mrm != null)
      {
        for (int i = 0; i < mrm.ResourceItems.Count; i++)
        {
          if (mrm.ResourceItems[i] != null)
          {
            IMapResource imr = mrm.ResourceItems[i].Resource as IMapResource;
            if (imr != null && imr.MapInformation != null && imr.MapInformation.FullExtent != null)
            {
              //If this envelope's SpatialReference is NULL, consider it to be in the map's spatial reference
              if (imr.MapInformation.FullExtent.SpatialReference == null ||
                imr.MapInformation.FullExtent.SpatialReference.Compare(this.SpatialReference))
              {
                ADFWeb.Geometry.Envelope imrfe = imr.MapInformation.FullExtent;

                if (imrfe != null)
                {
                  // NaN means the bound is not yet set. The result is the union of all matching
                  // full extents. Example: (0,0,10,10) and (5,-5,20,8) give (0,-5,20,10).
                  if (double.IsNaN(fullExtent.XMin) || fullExtent.XMin > imrfe.XMin)
                    fullExtent.XMin = imrfe.XMin;
                  if (double.IsNaN(fullExtent.YMin) || fullExtent.YMin > imrfe.YMin)
                    fullExtent.YMin = imrfe.YMin;
                  if (double.IsNaN(fullExtent.ZMin) || fullExtent.ZMin > imrfe.ZMin)
                    fullExtent.ZMin = imrfe.ZMin;

                  if (double.IsNaN(fullExtent.XMax) || fullExtent.XMax < imrfe.XMax)
                    fullExtent.XMax = imrfe.XMax;
                  if (double.IsNaN(fullExtent.YMax) || fullExtent.YMax < imrfe.YMax)
                    fullExtent.YMax = imrfe.YMax;
                  if (double.IsNaN(fullExtent.ZMax) || fullExtent.ZMax < imrfe.ZMax)
                    fullExtent.ZMax = imrfe.ZMax;
                }
              }
            }
          }
        }
      }
      return fullExtent;
    }
    #endregion

    internal MapTilingManager MapTilingManager
    {
      get
      {
        if (mapTilingManager == null)
          mapTilingManager = new MapTilingManager(this);
        return mapTilingManager;
      }
    }
    MapDrawUtility MapDrawUtility
    {
      get
      {
        if (mapDrawUtility == null)
          mapDrawUtility = new MapDrawUtility(this);
        return mapDrawUtility;
      }
    }

    ///<inheritDoc/>
    public override bool UseMimeData
    {
      get
      {
        return MapDrawUtility.UseMimeData;
      }
      set
      {
        MapDrawUtility.UseMimeData = value;
      }
    }

    ///<inheritDoc/>
    public override WebImageFormat ImageFormat
    {
      get
      {
        return MapDrawUtility.FormatOfBlendedImage;
      }
      set
      {
        MapDrawUtility.FormatOfBlendedImage = value;
      }
    }

    /// <summary>
    /// Gets the output directory.
    /// </summary>
    /// <remarks>This property is set behind the scenes, so only get accessor is exposed.</remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapOutputDirectory']/*"/>
    [
    ResDescriptionAttribute("MapOutputDirectory"),
    Browsable(false)
    ]
    public string OutputDirectory
    {
      get { return MapDrawUtility.OutputDirectory; }
    }
    /// <summary>
    /// Gets or sets a value denoting the virtual directory for this resource. RelativePath (Folder) on the server where Web ADF images will be written.
    /// </summary>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='VirtualDirectory_Map']/*"/>
    /// <value>Any valid virtual directory</value>
    [
    ResDescriptionAttribute("VirtualDirectory"),
    Bindable(true),
    NotifyParentProperty(true),
    PersistenceMode(PersistenceMode.Attribute),
    ResCategoryAttribute("WebControlCategoryImageOutput")
    ]
    public virtual string VirtualDirectory
    {
      get { return MapDrawUtility.VirtualDirectory; }
      set { MapDrawUtility.setVirtualDirectory(value, this); }
    }


    internal MapFunctionalityManager MapFunctionalityManager
    {
      get
      {
        // Created with the resource manager that is current at first use.
        if (mapFunctionalityManager == null)
          mapFunctionalityManager = new MapFunctionalityManager(this, MapResourceManagerInstance);
        return mapFunctionalityManager;
      }
    }

    #region public functions
    /// <summary>
    /// Gets the collection of the functionalities created by Map resources.
    /// </summary>
    /// <remarks>Use the GetFunctionalities method to retrieve a collection of Map resource functionalities. 
    /// Named Map resources are defined by the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.MapResourceManager"/> attached to a particular Map control. 
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Docs[@name='Map.GetFunctionalities']/*"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.InitializeFunctionalities"/>
    public System.Collections.IEnumerable GetFunctionalities()
    {
      return MapFunctionalityManager.GetFunctionalities();
    }

    /// <summary>
    /// Retrieves the GIS functionality of a given MapResourceItem.
    /// </summary>
    /// <param name="item">Map resource item for which you want to retrieve the corresponding GIS functionality.</param>
    /// <returns>An <see cref="ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality"/> object.</returns>
    public ADFWeb.DataSources.IMapFunctionality GetFunctionality(MapResourceItem item)
    {
      return MapFunctionalityManager.GetFunctionality(item);
    }
    /// <summary>
    /// Retrieves the GIS functionality of a given resource.
    /// </summary>
    /// <param name="mr">Map resource for which you want to retrieve the corresponding GIS functionality.</param>
    /// <returns>An <see cref="ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality"/> object.</returns>
    public ADFWeb.DataSources.IMapFunctionality GetFunctionality(ADFWeb.DataSources.IMapResource mr)
    {
      return MapFunctionalityManager.GetFunctionality(mr);
    }

    /// <summary>
    /// Returns a collection of tile functionalities for the Map. 
    /// </summary>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.Map.InitializeTileFunctionalities"/>
    public System.Collections.IEnumerable GetTileFunctionalities()
    {
      return MapFunctionalityManager.GetTileFunctionalities();
    }
    /// <summary>
    /// Returns a tile functionality of a given IMapResource.
    /// </summary>
    /// <param name="mr">Map resource (<see cref="ESRI.ArcGIS.ADF.Web.DataSources.IMapResource"/>) for which you want to request a tile functionality.</param>
    public ADFWeb.DataSources.ITileFunctionality GetTileFunctionality(ADFWeb.DataSources.IMapResource mr)
    {
      return MapFunctionalityManager.GetTileFunctionality(mr);
    }
    #endregion

    /// <summary>
    /// Acts only when the map is rotated.
    /// </summary>
    private void disableTilesAndContinuousCallback()
    {
      if (isRotated)
      {
        this.EnableTileCaching = false;
        this.EnableContinuousCallback = false;
      }
    }
    bool isRotated
    {
      get
      {
        // NaN and 0 both count as unrotated.
        return !(double.IsNaN(this.MapFunctionalityManager.Rotation) || this.MapFunctionalityManager.Rotation == 0);
      }
    }

    /// <summary>
    /// Gets or sets the angle of map rotation. 
    /// </summary>
    /// <remarks>
    /// <para>When the Map is rotated, tile caching and continuous callbacks are disabled.</para>
    /// </remarks>
    /// <include file="webadf.doc.xml" path="Env/Props[@name='MapRotation']/*"/>
    [
    ResDescriptionAttribute("MapRotation"),
    DefaultValue(double.NaN),
    ResCategoryAttribute("WebControlCategoryImageOutput"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public double Rotation
    {
      get 
      {
        // NaN means unset, in which case the primary resource's default rotation applies.
        double rot = this.getRotation();
        if (DesignMode) return rot;

        if (double.IsNaN(rot))
         
          if (PrimaryMapResourceInstance != null)
          {
            IRotationInformation ri = PrimaryMapResourceInstance.MapInformation as IRotationInformation;
            if (ri != null)
              rot = ri.DefaultRotation;
          }
        //the rotation needs to be set on the MapFunctionalityManager
        //so that it can apply to the layers
        this.MapFunctionalityManager.SetRotation(rot);
        return rot;
      }
      set 
      { 
        StateManager.SetProperty("rotn", value);
        this.MapFunctionalityManager.SetRotation(value);
        if (IsAsync)
        {
          // The client update is queued only on async requests, with NaN sent as 0.
          CallbackResults.Add(new CallbackResult(this,"set",string.Format("{{'rotation':{0}}}",(double.IsNaN(this.Rotation)? 0 : this.Rotation))));
        }
      }
    }
    double getRotation()
    {
      object angle = StateManager.GetProperty("rotn");
      double result = angle == null ? double.NaN : (double)angle;
      return result;
    }
   
    public ADFWeb.Geometry.TransformationParams GetTransformationParams(ADFWeb.Geometry.TransformationDirection direction)
    {
      return _GetTransformationParams(direction);
    }

    private ADFWeb.Geometry.TransformationParams _GetTransformationParams(ADFWeb.Geometry.TransformationDirection direction)
    {
      // Falls back to the raw Width and Height values until the client has reported its size.
      if (ViewWidth > 0 && ViewHeight > 0)
        return new ADFWeb.Geometry.TransformationParams(this.Extent, ViewWidth, ViewHeight, this.Rotation, direction, SpatialReference);
      else
        return new ADFWeb.Geometry.TransformationParams(this.Extent, (int)this.Width.Value, (int)this.Height.Value, this.Rotation, direction, SpatialReference);
    }

    /// <summary>
    /// Keyed by script tag ID and kept in state across requests.
    /// </summary>
    Dictionary<string, ScriptTag> javaScriptsRequiredByFunctionalities
    {
      get
      {
        object obj = StateManager.GetProperty("jsReg");
        Dictionary<string, ScriptTag> jsReg = null;
        if (obj != null)
          jsReg = obj as Dictionary<string, ScriptTag>;
        if (jsReg == null)
        {
          jsReg = new Dictionary<string, ScriptTag>();
          StateManager.SetProperty("jsReg", jsReg);
        }
        return jsReg;
      }
    }

    void saveStateForJavaScriptsRequiredByFunctionalities()
    {
      StateManager.SetProperty("jsReg", javaScriptsRequiredByFunctionalities);
      StateManager.SetProperty("jsRegistered", javaScriptsRegisteredDuringCallbacks);
    }

    /// <summary>
    /// Sets the jsRegistered property to null in the current StateManager when the request is not asynchronous,
    /// since javaScriptsRegisteredDuringCallbacks is only valid while no post back occurs.
    /// </summary>
    void clearJavaScriptsRegisteredDuringCallbacks()
    {
      if (!IsAsync)
        StateManager.SetProperty("jsRegistered", null);
    }

    List<string> javaScriptsRegisteredDuringCallbacks
    {
      get
      {
        object obj = StateManager.GetProperty("jsRegistered");
        List<string> jsRegistered = null;
        if (obj != null)
          jsRegistered = obj as List<string>;
        if (jsRegistered == null)
        {
          jsRegistered = new List<string>();
          StateManager.SetProperty("jsRegistered", jsRegistered);
        }
        return jsRegistered;
      }
    }

    /// <summary>
    /// A new tag with the same ID replaces the old one. It is also removed from the sent list, so
    /// the next callback sends the new version.
    /// </summary>
    internal void getJavaScriptToRegister(ADFWeb.DataSources.IGISFunctionality functionality)
    {
      IRequiresJavaScriptRegistration req = functionality as IRequiresJavaScriptRegistration;
      if (req != null && req.ScriptTag != null)
      {
        if (javaScriptsRequiredByFunctionalities.ContainsKey(req.ScriptTag.ID))
          javaScriptsRequiredByFunctionalities.Remove(req.ScriptTag.ID);
        javaScriptsRequiredByFunctionalities.Add(req.ScriptTag.ID, req.ScriptTag);
        if (javaScriptsRegisteredDuringCallbacks.Contains(req.ScriptTag.ID))
          javaScriptsRegisteredDuringCallbacks.Remove(req.ScriptTag.ID);
      }
    }

    void registerJavaScriptRequiredByFunctionality()
    {
      foreach (KeyValuePair<string, ScriptTag> req in javaScriptsRequiredByFunctionalities)
      {
        // On callbacks, a script is sent only if it is neither on the page already nor sent by an
        // earlier callback. The record of sent scripts is cleared by the next full postback in
        // LoadViewState.
        if (IsAsync)
        {
          if (!Page.ClientScript.IsClientScriptBlockRegistered(req.Key) &&
            !javaScriptsRegisteredDuringCallbacks.Contains(req.Key))
          {
            string javascriptToExecute = req.Value.GetAddToPageScript();
            int repeatIndex = -1;
            // Earlier identical scripts are removed. Because the loop runs backwards, repeatIndex
            // ends at the earliest copy, and the single remaining copy is re-inserted there so it
            // keeps its original order relative to other results.
            for (int i = CallbackResults.Count - 1; i > -1; i--)
            {
              CallbackResult cbr = CallbackResults[i];
              if (cbr.EventArg == "javascript" && cbr.Parameters.Length > 0 && (string)cbr.Parameters[0] == javascriptToExecute)
              {
                repeatIndex = i;
                CallbackResults.RemoveAt(i);
              }
            }
            if (repeatIndex > -1)
              CallbackResults.Insert(repeatIndex, CallbackResult.CreateJavaScript(javascriptToExecute));
            else
              CallbackResults.Add(CallbackResult.CreateJavaScript(javascriptToExecute));

            javaScriptsRegisteredDuringCallbacks.Add(req.Key);
          }
        }
        else
        {
          // Full requests register the script with the page instead of queuing a callback result.
          if (!Page.ClientScript.IsClientScriptBlockRegistered(req.Key))
          {
            Page.ClientScript.RegisterStartupScript(typeof(Map), req.Key, req.Value.ToString());
          }
        }
      }
    }
    /// <summary>
    /// Gets or sets a value specifying whether map images are served using a MapHandler. 
    /// Set true to serve images using an embedded MapHandler (.ashx). 
    /// Set false to serve images using a web page (.aspx).
    /// </summary>
    [
    ResDescriptionAttribute("EnableMapHandler"),
    DefaultValue(true),
    ResCategoryAttribute("WebControlCategoryImageOutput"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public bool EnableMapHandler
    {
      get
      {
        object obj = StateManager.GetProperty("enableMapHandler");
        return obj == null || ((bool)obj);
      }
      set { StateManager.SetProperty("enableMapHandler", value); }
    }

    public override string GetCallbackResult()
    {
      
      
      NameValueCollection properties = CallbackUtility.ParseStringIntoNameValueCollection(_callbackArg);

      bool shouldExecute = false;
      string eventArg = properties["EventArg"];

      switch (eventArg)
      {
        case "GetImage":
          string resource = properties["resource"];
          // Client layer ids are "<ClientID>_<resource name>", so the prefix and the underscore
          // are stripped. Example: "Map1_World" becomes "World".
          resource = resource.Substring(this.ClientID.Length + 1);
          string requestID = properties["ID"];

          int width = -1;
          int height = -1;

          string extStr = properties["Extent"];
          if (string.IsNullOrEmpty(extStr))
          {
            returnImageRequestError("Extent not specified", requestID, resource);
            break;
          }
          // Expects four comma-separated numbers xmin,ymin,xmax,ymax, parsed with the invariant
          // culture.
          string[] extTokens = extStr.Split(new char[] { ',' });
          if (extTokens.Length != 4)
          {
            returnImageRequestError("Invalid extent", requestID, resource);
            break;
          }
          double[] exND = new double[4];
          for (int i = 0; i < extTokens.Length; i++)
          {
            exND[i] = double.Parse(extTokens[i], CultureInfo.InvariantCulture);
          }

          
          ADFWeb.Geometry.Envelope ext = new ADFWeb.Geometry.Envelope(exND[0], exND[1], exND[2], exND[3]);
          ext.SpatialReference = MapFunctionalityManager.SpatialReference;

          string widStr = properties["Width"];
          if (string.IsNullOrEmpty(widStr))
          {
            returnImageRequestError("width not specified", requestID, resource);
            break;
          }
          if (!int.TryParse(widStr, out width))
          {
            returnImageRequestError("Invalid width", requestID, resource);
            break;
          }
          string heightStr = properties["Height"];
          if (string.IsNullOrEmpty(heightStr))
          {
            returnImageRequestError("height not specified", requestID, resource);
            break;
          }
          if (!int.TryParse(heightStr, out height))
          {
            returnImageRequestError("Invalid height", requestID, resource);
            break;
          }

          MapImage mapImage = null;

          // Web-tier blending draws all resources into one image. Otherwise only the named
          // resource is drawn. Both draw at 96 dpi.
          if (ImageBlendingMode == ImageBlendingMode.WebTier)
          {
            mapImage = MapDrawUtility.Print(ext, width, height, 96);
          }
          else
          {
            mapImage = MapDrawUtility.Draw(resource, ext, width, height, 96, false);
          }
          returnImage(resource, requestID, mapImage);
          break;
        case "MapSizeChanged":
        case "ExtentChanged":
          string xminstr = properties["xmin"];
          string yminstr = properties["ymin"];
          string xmaxstr = properties["xmax"];
          string ymaxstr = properties["ymax"];
          string widthstr = properties["WIDTH"];
          string heightstr = properties["HEIGHT"];

          
          try
          {
            ADFWeb.Geometry.Envelope extent = new ADFWeb.Geometry.Envelope(double.Parse(xminstr, CultureInfo.InvariantCulture), double.Parse(yminstr, CultureInfo.InvariantCulture),
              double.Parse(xmaxstr, CultureInfo.InvariantCulture), double.Parse(ymaxstr, CultureInfo.InvariantCulture));
            if (SpatialReference != null)
              extent.SpatialReference = SpatialReference.Clone() as ADFWeb.SpatialReference.SpatialReference;
            ADFWeb.Geometry.Envelope oldExtent = Extent;
            bool startup = false;
            if (properties["startup"] != null)
              startup = Convert.ToBoolean(properties["startup"]);

            // The old size is captured before it is overwritten. Width and Height are used while
            // the client has not reported a size.
            Unit oldWidth = this.ViewWidth > -1 ? new Unit((double)this.ViewWidth, UnitType.Pixel) : Width;
            Unit oldHeight = this.ViewHeight > -1 ? new Unit((double)this.ViewHeight, UnitType.Pixel) : Height;

            ViewWidth = int.Parse(widthstr);
            ViewHeight = int.Parse(heightstr);

            // Updates Width and Height from the request. A change raises Resized and, except at
            // startup, grows the extent to the new size.
            RenderingEngine.RenderUtility.ResizeControl(properties, this);
            if (oldWidth != Width || oldHeight != Height)
            {
              OnResize(new ResizeEventArgs(oldWidth, oldHeight, Width, Height));
              if (!startup)
              {
                resizeKeepingScale(oldWidth, oldHeight);
              }
            }
            
            // Passes false because the client already shows this extent.
            setExtent(extent, false);
          }
          catch
          {
          }
          break;
        case "ChangeLevel":
          string coords = properties["coords"];
          // For ChangeLevel, coords holds the level index.
          Level = Convert.ToInt32(coords);
          shouldExecute = true;
          break;
        case "ScrollWheelZoom":
          // For ScrollWheelZoom, coords holds the zoom factor.
          double factor = Convert.ToDouble(properties["coords"]);
          
          Zoom(factor);
          break;
        case "DragImage":
          if (Extent != null)
          {
            // minx and miny give the dragged-to pixel, which becomes the new centre.
            int minX = Convert.ToInt32(properties["minx"]);
            int minY = Convert.ToInt32(properties["miny"]);
            CenterAt(new SD.Point(minX, minY));
          }
          
          shouldExecute = true;
          break;
        case "ZoomToFullExtent":

          ZoomToFullExtent();
          break;
        case "LayerVisibleChanged":
          {
            string layerName = properties["layername"];
            ADFWeb.DataSources.IMapResource imr = MapResourceManagerInstance.GetResource(layerName);
            if (imr == null) break;
            ADFWeb.DataSources.IMapFunctionality imf = GetFunctionality(imr);
            if (imf == null) break;
            bool v = properties["visible"] == "true";
            imf.DisplaySettings.Visible = v;
            break;
          }
        // Any other action is handled like a full postback.
        default:
          //in some cases built in tools might raise this call as well
          handlePostBack(eventArg, properties);
          break;
      }
      if (StateManager.IsOnPage)
      {
        // ChangeLevel and DragImage also raise MapClick, using minx, miny and the tool mode.
        if (shouldExecute)
        {
          int maxxx = Convert.ToInt32(properties["minx"]);
          int maxyy = Convert.ToInt32(properties["miny"]);
          string coordinates = properties[this.ClientID + "_mode"];
          Map self = this;
          PointEventArgs points = new PointEventArgs(self, coordinates, maxxx, maxyy);
          OnMapClick(points);
        }
      }

      return CallbackResults.ToString();
    }

    /// <summary>
    /// Points the client layer "&lt;ClientID&gt;_&lt;resource name&gt;" at the new service URL.
    /// </summary>
    internal void handleServiceUrlChange(ADFWeb.DataSources.ITileFunctionality itf)
    {
      string id = this.ClientID + "_" + itf.Resource.Name;
      CallbackResults.Add(CallbackResult.CreateJavaScript(string.Format("$find(\"{0}\").set_serverUrl('{1}');", id, itf.ServiceUrl)));
    }
    /// <summary>
    /// The error carries the request id and the layer id so the client can match it to its request.
    /// </summary>
    private void returnImageRequestError(string errorMessage, string requestID, string resourceName)
    {
      Dictionary<string, object> parameters = new Dictionary<string, object>();
      parameters.Add("id", requestID);
      parameters.Add("error", errorMessage);
      CallbackResults.Add(new CallbackResult((string)null, this.ClientID + '_' + resourceName, "GetImage", parameters));
    }

    private void returnImage(string resource, string requestID, MapImage mapImage)
    {
      string url = null;

      Dictionary<string, object> parameters = new Dictionary<string, object>();
      parameters.Add("id", requestID);

      if (mapImage != null)
      {
        // The URL comes from the image. Without one, MIME data is stored in session under a fresh
        // GUID key. With no image at all the url sent is null.
        if (!string.IsNullOrEmpty(mapImage.Url)) url = mapImage.Url;
        else if (mapImage.MimeData != null)
          url = mapImage.MimeData.StoreMimeInSession(Guid.NewGuid().ToString());

        if (mapImage.ImageExtent != null)
          parameters.Add("imageExtent", new double[] { mapImage.ImageExtent.XMin, mapImage.ImageExtent.YMin,
          mapImage.ImageExtent.XMax, mapImage.ImageExtent.YMax }); 
      }
      
      parameters.Add("url", url);
      CallbackResults.Add(new CallbackResult((string)null, this.ClientID + '_' + resource, "GetImage", parameters));
    }
  }
}
