using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

using AjaxControlToolkit;

using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// The Magnifier is a pop-up window that allows you to zoom nested main map there.
  /// </summary>
  [ToolboxData(
@"<{0}:Magnifier runat=""server"" Width=""200px"" Height=""200px"" Transparency=""35"" BackColor=""White"" TitleBarColor=""WhiteSmoke"" TitleBarSeparatorLine=""False"" TitleBarHeight=""20px"" BorderColor=""Gray"" BorderStyle=""Solid"" BorderWidth=""1px"" Font-Names=""Verdana"" Font-Size=""8pt"" ForeColor=""Black"" Title=""Magnifier""> </{0}:Magnifier>")]
  [Designer(typeof(MagnifierDesigner), typeof(IDesigner))]
  [RequiredScript(typeof(DragDropScripts))]
  [DefaultProperty("Map")]
  [global::System.Drawing.ToolboxBitmap(typeof(Magnifier))]
  [global::AjaxControlToolkit.ClientScriptResourceAttribute("ESRI.ADF.UI.Navigation", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.Navigation.release.js")]
  public class Magnifier : FloatingPanel, IBuddyControlSupport
  {
    /// <summary>
    /// Private maximum magnification factor.
    /// </summary>
    const int MAX_MAG_FACTOR = 10;
    Map map; // Private maintained buddy control object instance
    MapResourceManager mapResourceManager; // Private maintained MapResourceManager instance
    DataSources.IMapResource mapResource; // Private maintained IMapResource instance

    // Default magnification factor
    int _defMagFactor = 2;

    /// Constructor
    /// <summary>
    /// The Magnifier is a pop-up window that allows you to zoom nested main map there.
    /// </summary>
    public Magnifier()
      : base()
    {
      // These defaults match the 200px size in the toolbox markup.
      this.Width = new Unit(200);
      this.Height = new Unit(200);
    }

    #region Public Properties
    /// <summary>
    /// The Map control associated with the Magnifier.
    /// </summary>
    [ResCategory("WebControlCategoryBuddyControls")]
    [ResDescription("MagnifierMap")]
    [Editor(typeof(BuddyControlEditor), typeof(UITypeEditor))]
    [PersistenceMode(PersistenceMode.Attribute)]
    [NotifyParentProperty(true)]
    public string Map
    {
      get
      {
        string s = StateManager.GetProperty("MagMap") as string;
        // An unset value reads as an empty string, never null.
        return s == null ? "" : s;
      }
      set
      {
        StateManager.SetProperty("MagMap", value);
        map = null; // Remove any cached reference to the associated Map
      }
    }

    /// <summary>
    /// Identifies the MapResourceManager that this navigation tool works with.
    /// </summary>
    [ResCategory("WebControlResources")]
    [ResDescription("MagnifierMapResourceManager")]
    [PersistenceMode(PersistenceMode.Attribute)]
    [NotifyParentProperty(true)]
    [DefaultValue("")]
    [Editor(typeof(MapResourceManagerEditor), typeof(UITypeEditor))]
    public string MapResourceManager
    {
      get
      {
        object s = StateManager.GetProperty("mrm");
        return s == null ? "" : s as string;
      }
      set
      {
        StateManager.SetProperty("mrm", value);
        mapResourceManager = null; // Remove any cached reference to the associated MapResourceManager instance.
      }
    }

    /// <summary>
    /// Identifies the map service (MapResource) that will be used in the magnifier window.
    /// </summary>
    [ResCategory("WebControlResources")]
    [ResDescription("MagnifierMapResource")]
    [NotifyParentProperty(true)]
    [DefaultValue("")]
    [Editor(typeof(MapResourceEditor), typeof(UITypeEditor))]
    public string MagnifierMapResource
    {

        get
        {
            object s = ViewState["magMapRes"];
            return s == null ? string.Empty : s as string;
        }
        set
        {
            ViewState["magMapRes"] = value;
            // The cached resource is dropped so the next access looks up the newly named one.
            mapResource = null;
        }
    }

    /// <summary>
    /// The magnification factor of the Magnifier, between 2 and 10.
    /// </summary>
    [ResCategory("WebControlCategoryMagnify")]
    [ResDescription("MagnifierMagnificationFactor")]
    public int MagnificationFactor
    {
      get { return _defMagFactor; }
      set
      {
        // Values are clamped rather than rejected, so 0 becomes 2 and 15 becomes MAX_MAG_FACTOR
        // (10).
        if (value < 2) _defMagFactor = 2;
        else if (value > Magnifier.MAX_MAG_FACTOR)
          _defMagFactor = Magnifier.MAX_MAG_FACTOR;
        else _defMagFactor = value;
      }
    }

    /// <summary>
    /// Defines the line color of the area of interest box and crosshair.
    /// </summary>
    [ResCategory("WebControlCategoryAppearance")]
    [ResDescription("MagnifierAreaOfInterestLineColor")]
    [Bindable(true)]
    [ResDefaultValue(typeof(global::System.Drawing.Color), "WebControlColorRed")]
    [TypeConverter(typeof(WebColorConverter))]
    public System.Drawing.Color AreaOfInterestLineColor
    {
      get
      {
        object s = StateManager.GetProperty("aoilc");
        // An unset color reads as Red, matching the ResDefaultValue above.
        return s == null ? System.Drawing.Color.Red : (System.Drawing.Color)s;
      }
      set { StateManager.SetProperty("aoilc", value); }
    }

    [ResCategory("WebControlCategoryExtent")]
    [ResDescription("MagnifierExtent")]
    [Browsable(false)]
    public ESRI.ArcGIS.ADF.Web.Geometry.Envelope Extent
    {
      get
      {
        object s = StateManager.GetProperty("magext");
        return s == null ? null : s as ESRI.ArcGIS.ADF.Web.Geometry.Envelope;
      }
      set { StateManager.SetProperty("magext", value); }
    }

    #endregion // Public Properties

    #region Event Handlers
    private void map_TilingSchemeInitialized(object sender, EventArgs args)
    {
      if (WaitingForTilingScheme)
      {
        // Drawing needs an AOI and an image size, which only a prior NewExtent callback supplies.
        // Before that the AOI is Empty and the sizes read 0.
        if (Page.IsCallback && AOI != System.Drawing.Rectangle.Empty && ImageWidth > 0 && ImageHeight > 0)
        {
          Draw();
          // During this request the results are gathered by the Map, so the Magnifier's image
          // result is copied into the Map's callback results.
          MapInstance.CallbackResults.CopyFrom(CallbackResults);
        }
        // The flag is cleared even when nothing was drawn, so one pending wait is served only
        // once.
        WaitingForTilingScheme = false;
      }
    }

    private void map_ExtentChanged(object sender, ExtentEventArgs args)
    {
      // Extent changes that arrive before the Map has a tiling scheme cannot be drawn yet. The
      // flag is kept in state, and map_TilingSchemeInitialized does the deferred draw once the
      // scheme exists.
      Map m = sender as Map;
      if (m == null)
        return;
      if (m.TilingScheme == null)
      {
        WaitingForTilingScheme = true;
        return;
      }
      if (IsAsync && Visible && AOI != System.Drawing.Rectangle.Empty && ImageWidth > 0 && ImageHeight > 0)
      {
        Draw();
        // The magnifier image is added to the Map's callback results so it returns in the same
        // response as the new map extent.
        m.CallbackResults.CopyFrom(CallbackResults);
      }
    }
    #endregion // Event Handlers

    /// <summary>
    /// Registers for the extent and tiling scheme events of the associated Map.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);

      // Register for ExtentChanged event only when the control is NOT in DesignMode
      if (!this.DesignMode && !string.IsNullOrEmpty(this.Map) && MapInstance != null)
      {
        // The handlers are attached during Init, before the Map can raise extent changes later in
        // the page lifecycle.
        MapInstance.ExtentChanged += new MapExtentChangeEventHandler(map_ExtentChanged);
        MapInstance.TilingSchemeInitialized += new TilingSchemeInitializeEventHandler(map_TilingSchemeInitialized);
      }
    }

    #region Render
    /// <summary>
    /// Render this control to the output parameter specified.
    /// </summary>
    protected override void Render(System.Web.UI.HtmlTextWriter writer)
    {
      if (DesignMode)
      {
        // Check for and render a warning indicating any missing properties
        DesignModeWarnings dmw = new DesignModeWarnings();
        GetDesignModeWarnings(dmw);
        // When properties are missing, only the warnings are rendered and the normal panel output
        // is skipped.
        if (dmw.HasWarnings)
        {
          dmw.RenderDesignModeWarnings(writer, this);
          return;
        }
      }
      base.Render(writer);

      // no need to add the attachment if we are in design mode
      if (!DesignMode)
      {
        if (ScriptManager == null)
        {
          StringBuilder builder = new StringBuilder();
          string blank = Utility.GetImageResourceURL(typeof(Magnifier), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.blank.gif");
          builder.Append("Sys.Application.add_init(function() {");
          // Doubled braces are literal braces in the JSON. Argument 5 fills the map component and
          // argument 6 fills the floating panel.
          builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,
            "$create(ESRI.ADF.UI.Magnifier, {{\"blankImagePath\":\"{0}\",\"callbackFunctionString\":\"{1}\",\"magnifyFactor\":{2},\"transparency\":{3},\"uniqueID\":\"{4}\"}}, null, {{\"floatingPanel\":\"{6}\",\"map\":\"{5}\"}});}});",
            blank, CallbackFunctionString, MagnificationFactor, Transparency, UniqueID, MapInstance.ClientID, this.ClientID);

          if (!this.Page.ClientScript.IsStartupScriptRegistered(this.ClientID + "_startup"))
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID + "_MagnifierStartup", builder.ToString(), true);
        }
        else
          ScriptManager.RegisterScriptDescriptors(this);
      }
    }

    /// <summary>
    /// Renders the inside of the component panel as an HtmlTextWriter.
    /// </summary>
    protected override void RenderContents(HtmlTextWriter output)
    {
      base.RenderContents(output);
      // Handle design mode rendering differently
      if (DesignMode)
      {
        // The design view is a static preview with percentage layout and only the current factor
        // listed.
        RenderDesignContents(output);
        return;
      }

      string aoiColor = Utility.ColorToHexString(AreaOfInterestLineColor);

      // Render as a table:
      // Render an image with area of interest inside: 
      // Render a drop-down box for selecting magnification factor [2,10]
      StringBuilder sb = new StringBuilder(512);
      sb.AppendFormat(@"<table id=""{0}_Content"" cellpadding=""1"" cellspacing=""0"" width=""100%"" height=""100%"" ", this.ClientID);
      sb.Append(@"style=""position: relative; top: 0px; margin: 0px 0px 0px 0px;"">" + "\n"); // Render the table full size and restrict with a div
      sb.Append(@"<tr>" + "\n");
      sb.AppendFormat(@"<td colspan=""2"" id=""{0}_ContentDiv"" style=""" +
        @" width: 100%; height: 180px; overflow: hidden;"" >" + "\n", this.ClientID);
      // Area of Interest box and crosslines are contained within this div
      sb.AppendFormat(@"<div id=""{0}_AOIBox"" style=""position: absolute; left: 50px; top: 50px; width: 100px; height: 100px; border: dashed {1} thin;""></div>" + "\n", this.ClientID, aoiColor);
      sb.AppendFormat(@"<div id=""{0}_Crosshair"" style=""position: absolute; left: 89px; top: 89px; width: 20px; height: 20px; "">" + "\n", this.ClientID);
      // The crosshair lines sit at 9–11px, the middle of the 20px crosshair box.
      sb.AppendFormat(@"<div id=""{0}_VertCrosshair"" style=""position: absolute; left: 9px; top: 0px; width: 2px; height: 20px; background-color: {1}; overflow: hidden; ""></div>" + "\n", this.ClientID, aoiColor);
      sb.AppendFormat(@"<div id=""{0}_HorizCrosshair"" style=""position: absolute; left: 0px; top: 9px; width: 20px; height: 2px; background-color: {1}; overflow: hidden; ""></div>" + "\n", this.ClientID, aoiColor);
      sb.Append(@"</div>" + "\n"); // Close crosslines div
      sb.AppendFormat(@"<div id=""{0}_MapArea"" style=""position: absolute; margin: 0px 0px 0px 0px; left: 0px; top: 0px; width: 100%; height: 100%; overflow: hidden; border: solid 1px black"" >" + "\n", this.ClientID);
      // The image starts as a blank placeholder, and the client replaces its src from the mapimage
      // callback result.
      string blank = Utility.GetImageResourceURL(typeof(Magnifier), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.blank.gif");
      sb.AppendFormat(@"<img id=""{0}_MapImage"" src=""{1}"" style=""position: absolute; left: 0px; top: 0px;margin: 0px 0px 0px 0px; width: 100%; height: 100%; visibility: visible;"" alt="""" title="""" />" + "\n", this.ClientID, blank);
      sb.Append(@"</div>" + "\n"); // Close MapArea div
      sb.Append(@"</td>" + "\n");
      sb.Append(@"</tr>" + "\n");
      sb.AppendFormat(@"<tr id=""{0}_FactorRow"" style=""height: 18px; background-color: WhiteSmoke; color: Black; font: Verdana small;"">" + "\n", this.ClientID);
      sb.Append(@"<td style=""height: 18px;"">" + "\n");
      sb.AppendFormat(@"<select id=""{0}_MagFactor"" style=""height: 18px; font-size: xx-small;"">" + "\n", this.ClientID, this.ClientID);
      // The offered options span the same 2..MAX_MAG_FACTOR range as the clamp, and the current
      // factor is preselected.
      for (int i = 2; i <= Magnifier.MAX_MAG_FACTOR; i++)
      {
        if (_defMagFactor == i)
          sb.AppendFormat(@"<option selected value=""{0}"" >{1}x</option>""" + "\n", i, i);
        else
          sb.AppendFormat(@"<option value=""{0}"" >{1}x</option>""" + "\n", i, i);
      }
      sb.Append(@"</select>" + "\n");
      sb.Append(@"</td>" + "\n");
      sb.Append(@"</tr>" + "\n");
      sb.Append(@"</table>" + "\n\n");

      output.Write(sb.ToString());
    }
    #endregion // Render

    #region DesignModeWarnings and RenderDesignContents
    /// <summary>
    /// Magnifier DesignModeWarning object for special treatment of Map, MapResourceManager and MagnifierMapResource properties.
    /// </summary>
    protected override void GetDesignModeWarnings(DesignModeWarnings warnings)
    {
      if (string.IsNullOrEmpty(this.Map))
        warnings.AddMissingPropertyWarning("Map");
      if (string.IsNullOrEmpty(this.MapResourceManager))
        warnings.AddMissingPropertyWarning("MapResourceManager");
      if (string.IsNullOrEmpty(MagnifierMapResource))
        warnings.AddMissingPropertyWarning("MagnifierMapResource");
    }

    /// <summary>
    /// Renders the contents of the Magnifier at design time.
    /// </summary>
    private void RenderDesignContents(HtmlTextWriter output)
    {
      string aoiColor = Utility.ColorToHexString(AreaOfInterestLineColor);

      StringBuilder sb = new StringBuilder(512);
      sb.AppendFormat(@"<table cellpadding=""0"" cellspacing=""0"" width=""100%"" height=""90%"" ");
      sb.Append(@"style=""position: absolute; top: 0px; margin: 0px 0px 0px 0px;"">" + "\n"); // Render the table full size and restrict with a div
      sb.Append(@"<tr>");
      sb.Append(@"<td colspan=""2"" style="" width: 100%; height: 100%; overflow: hidden;"" >");
      sb.Append(@"<div style='float:left; height:25%; width:100%; margin-top:-36px;'></div>");
      sb.Append(@"<div style='float:left; width:25%; height: 1px;'></div>");
      sb.AppendFormat(@"<div style='width: 50%; height: 50%; border: dashed {0} thin; float:left;'>", aoiColor);
      sb.AppendFormat(@"<div style='position: relative; width:2px; height:20%; left:50%; top:40%; background-color: {0}; overflow: hidden;'></div>", aoiColor);
      sb.AppendFormat(@"<div style='position: relative; width:20%; height:2px; left:40%; top:30%; background-color: {0}; overflow: hidden;'></div>", aoiColor);
      sb.Append(@"</div>");
      sb.Append(@"</td>");
      sb.Append(@"</tr>");
      sb.Append(@"</table>");
      sb.Append(@"<div style=""position:absolute; top:100%; height: 18px; width:100%; margin-top:-16px; background-color: WhiteSmoke; color: Black; font: Verdana small;"">");
      sb.AppendFormat(@"<select style=""height: 18px; font-size: xx-small;"" >");
      sb.AppendFormat(@"<option selected value=""{0}"" >{1}x</option>"" </select>", _defMagFactor, _defMagFactor);
      sb.Append(@"</div>");
      output.Write(sb.ToString());
    }
    #endregion // DesignModeWarnings and RenderDesignContents

    /// <summary>
    /// Draws the area of interest from the magnifier map resource and adds the image to the callback results.
    /// </summary>
    protected virtual void Draw()
    {
      TransformationParams tp = MapInstance.GetTransformationParams(TransformationDirection.ToMap);
      // Rectangle.Bottom is Top + Height, and screen y grows downward, so Left/Bottom gives the
      // lower-left map corner and Right/Top the upper-right. With AOI (10, 20, 100, 100), the
      // pixels used are (10, 120) and (110, 20).
      Point lowerLeft = Point.ToMapPoint(AOI.Left, AOI.Bottom, tp);
      Point upperRight = Point.ToMapPoint(AOI.Right, AOI.Top, tp);
      Envelope drawExtent = new Envelope(lowerLeft, upperRight);

      // MapResourceInstance throws when no MapResourceManager is found or MagnifierMapResource is
      // empty. It returns null when the named item is not in the manager, and in that case nothing
      // is drawn.
      DataSources.IGISResource resource = MapResourceInstance;
      if (resource == null)
        return;

      DataSources.IMapFunctionality mf = (DataSources.IMapFunctionality)resource.CreateFunctionality(typeof(DataSources.IMapFunctionality), "whatever");
      mf.DisplaySettings.ImageDescriptor.Width = ImageWidth;
      mf.DisplaySettings.ImageDescriptor.Height = ImageHeight;
      // The magnifier image is requested in the main map's spatial reference so the drawn extent
      // matches the AOI taken from the map.
      mf.SpatialReference = MapInstance.SpatialReference;
      if (drawExtent == null)
      {
        if (Extent == null)
          drawExtent = ((DataSources.IMapResource)mf.Resource).MapInformation.DefaultExtent;
        else
          drawExtent = Extent;
      }

      string url = null;
      MapImage mapImage = null;
      if (mf.Supports("DrawExtent"))
      {
        // A drawing failure is swallowed here, and the "data not available" image below is used in
        // its place.
        try
        {
          mapImage = mf.DrawExtent(drawExtent);
        }
        catch
        {
          mapImage = null;
        }
      }
      else
        mapImage = TileDrawExtent.DrawExtent(MapInstance.GetTileFunctionality(mf.Resource as DataSources.IMapResource), mf.Name, drawExtent, mf.DisplaySettings.ImageDescriptor, true);

      if (mapImage == null)
      {
        // The placeholder image carries no extent of its own, so it is given the requested one.
        // This keeps Extent and the callback bounds defined.
        mapImage = DataNotAvailableDrawingUtility.DrawMapImage(ImageWidth, ImageHeight, mf.Resource.Name, 0);
        mapImage.ImageExtent = drawExtent;
      }
      // Storing the drawn extent keeps it in state. The callback below also reports it, and it may
      // differ from the requested AOI extent.
      Extent = mapImage.ImageExtent;

      if (string.IsNullOrEmpty(mapImage.Url))
      {
        // Images returned as raw MIME data are put in session under a new GUID key and served
        // through a MIME URL. If the image has neither a URL nor data, url stays null.
        if (mapImage.MimeData != null)
        {
          string key = Guid.NewGuid().ToString();
          url = MimeData.GetMimeUrl(key, 1, false, true);
          this.Page.Session.Add(key, mapImage.MimeData);
        }
      }
      else
        url = mapImage.Url;

      // The client receives the image element id, its URL and the extent bounds in XMin, YMin,
      // XMax, YMax order.
      CallbackResult result = new CallbackResult("", this.ClientID + "_Magnifier", "mapimage",
        new object[] { this.ClientID + "_MapImage", url, Extent.XMin, Extent.YMin, Extent.XMax, Extent.YMax });
      CallbackResults.Add(result);
    }

    #region Private properties maintained
    /// <summary>
    /// The aoi rectangle.
    /// </summary>
    protected virtual System.Drawing.Rectangle AOI
    {
      get
      {
        object r = StateManager.GetProperty("aoi");
        return r == null ? System.Drawing.Rectangle.Empty : (System.Drawing.Rectangle)r;
      }
      set { StateManager.SetProperty("aoi", value); }
    }

    /// <summary>
    /// The width of the magnification image.
    /// </summary>
    protected virtual int ImageWidth
    {
      get
      {
        object w = StateManager.GetProperty("imgWidth");
        // Unset state reads as 0, and callers treat 0 as "size not yet known".
        return w == null ? 0 : Convert.ToInt32(w);
      }
      set { StateManager.SetProperty("imgWidth", value); }
    }

    /// <summary>
    /// The height of the magnification image.
    /// </summary>
    protected virtual int ImageHeight
    {
      get
      {
        object h = StateManager.GetProperty("imgHeight");
        return h == null ? 0 : Convert.ToInt32(h);
      }
      set { StateManager.SetProperty("imgHeight", value); }
    }

    /// <summary>
    /// Indicates we're waiting for the Map's TilingScheme to initialize.
    /// </summary>
    protected virtual bool WaitingForTilingScheme
    {
      get
      {
        object w = StateManager.GetProperty("wfts");
        return w == null ? false : Convert.ToBoolean(w);
      }
      set { StateManager.SetProperty("wfts", value); }
    }

    #endregion // Private properties maintained

    #region Private properties

    /// <summary>
    /// Gets the MapResourceManager that this component works with.
    /// </summary>
    protected virtual MapResourceManager MapResourceManagerInstance
    {
      get
      {
        if (mapResourceManager == null && !string.IsNullOrEmpty(this.MapResourceManager))
          mapResourceManager = Utility.FindControl(this.MapResourceManager, this.Page) as MapResourceManager;
        return mapResourceManager;
      }
    }

    /// <summary>
    /// Gets a reference to the selected MapResource, if any
    /// </summary>
    private DataSources.IMapResource MapResourceInstance
    {
      get
      {
        // The same exception is used for a missing manager and an empty resource name.
        if (MapResourceManagerInstance == null)
          throw new ArgumentException(ResourceUtility.GetStringResource("MagnifierExceptionMustSpecifyMapResource"));

        if (mapResource == null)
        {
          if (!string.IsNullOrEmpty(MagnifierMapResource))
          {
            MapResourceItem mri = MapResourceManagerInstance.ResourceItems.Find(MagnifierMapResource);
            if (mri != null)
            {
              // The resource is initialized on first use only when it does not exist yet or is not
              // initialized.
              if (mri.Resource == null || !mri.Resource.Initialized)
                mri.InitializeResource();

              // The cached value stays null if the resource is not an IMapResource, so the lookup
              // runs again on the next access.
              mapResource = mri.Resource as DataSources.IMapResource;
            }
          }
          else
            throw new ArgumentException(ResourceUtility.GetStringResource("MagnifierExceptionMustSpecifyMapResource"));
        }
        return mapResource;
      }
    }

    /// <summary>
    /// Gets the Map control which the Magnifier supports
    /// </summary>
    protected virtual Map MapInstance
    {
      get
      {
        if (map == null && !string.IsNullOrEmpty(this.Map))
          map = Utility.FindControl(this.Map, this.Page) as Map;
        return map;
      }
    }
    #endregion // Private properties

    /// <summary>
    /// Get the result of the specified getResult callback.
    /// </summary>
    public override string GetCallbackResult()
    {
      System.Collections.Specialized.NameValueCollection qs = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
      string eventarg = qs["EventArg"];
      if (eventarg == "NewExtent")
      {
        // Missing width or height values convert to 0, and Draw then asks for a zero-size image.
        ImageWidth = Convert.ToInt32(qs["width"]);
        ImageHeight = Convert.ToInt32(qs["height"]);
        string coords = qs["coords"];
        // Coords arrive as "x0,y0,x1,y1" in pixels. For example, "10,20,110,120" becomes
        // Rectangle(10, 20, 100, 100). A missing coords value or fewer than four entries throws.
        string[] cs = coords.Split(char.Parse(","));
        int x0 = Convert.ToInt32(cs[0]);
        int y0 = Convert.ToInt32(cs[1]);
        int width = Convert.ToInt32(cs[2]) - x0;
        int height = Convert.ToInt32(cs[3]) - y0;
        AOI = new System.Drawing.Rectangle(x0, y0, width, height);
        Draw();
      }
      return base.GetCallbackResult();
    }

    #region IBuddyControlSupport Members
    /// <summary>
    /// Main Map control that the Magnifier works with.
    /// </summary>
    public Type[] GetSupportedBuddyControlTypes()
    {
      // Only a Map can be chosen as the buddy control.
      Type[] types = { typeof(Map) };
      return types;
    }
    #endregion

    /// <summary>
    /// Method used to get all component ScriptDescriptors that describe the client component.
    /// </summary>
    /// <returns>All component ScriptDescriptors that describe the client component.</returns>
    public override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
    {
      ScriptComponentDescriptor descriptor = new ScriptComponentDescriptor("ESRI.ADF.UI.Magnifier");

      descriptor.AddComponentProperty("floatingPanel", this.ClientID);

      descriptor.AddProperty("uniqueID", UniqueID);
      descriptor.AddProperty("callbackFunctionString", CallbackFunctionString);
      // The map component property is only set when the named Map is found on the page.
      if (MapInstance != null)
        descriptor.AddComponentProperty("map", MapInstance.ClientID);
      descriptor.AddProperty("transparency", Transparency);
      descriptor.AddProperty("magnifyFactor", MagnificationFactor);
      string blank = Utility.GetImageResourceURL(typeof(OverviewMap), this.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.blank.gif");
      descriptor.AddProperty("blankImagePath", blank);
      return new ScriptDescriptor[] { descriptor };
    }
  }
  #region FloatingPanelContentRenderedEventArgs class
  /// <summary>
  /// The arguments pass to the ContentRenderedEventHandler.
  /// </summary>
  public class FloatingPanelContentsRenderedEventArgs : System.EventArgs
  {
    private System.Web.UI.HtmlTextWriter writer;
    /// <summary>
    /// Main constructor.
    /// </summary>
    /// <param name="writer"></param>
    public FloatingPanelContentsRenderedEventArgs(HtmlTextWriter writer)
    {
      this.writer = writer;
    }
    /// <summary>
    /// The HtmlTextWriter from RenderContent.
    /// </summary>
    public System.Web.UI.HtmlTextWriter Writer
    {
      get { return writer; }
    }
  }
  #endregion // FloatingPanelContentRenderedEventArgs class
}
