namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.Design;
    using System.Web.UI.WebControls;
    using ESRI.ArcGIS.ADF.Web.DataSources;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Collections.Generic;
    using ESRI.ArcGIS.ADF.Web.Geometry;
    using System.Web.Script.Serialization;
    using AjaxControlToolkit;
    using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

    /// <summary>
    /// Displays a ScaleBar that describes the size of the current extent
    /// </summary>
    [ToolboxBitmap(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.ScaleBar))]
    [DefaultProperty("Map")]
    [ToolboxData("<{0}:ScaleBar runat='server' Height='30px' Width='330px'></{0}:ScaleBar>")]
    [ClientScriptResource("ESRI.ADF.UI.ScaleBar", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.ScaleBar.release.js")]
    public class ScaleBar : WebControl, IBuddyControlSupport, INamingContainer
    {
        /// <summary>
        /// Gets the font for the WebControl.
        /// Starting at ArcGIS 9.3 the scalebar will use the <see cref="BarFont"/> as a default.
        /// </summary>
        /// <returns>The font information for the WebControl.</returns>
        [Browsable(false)]
        public override System.Web.UI.WebControls.FontInfo Font
        {
            get { return base.Font; }
        }

        /// <summary>
        /// Defines the BarFont used to draw ScaleBar text. Defaults to Verdana 8.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResDescription("BarFont")]
        [Editor(typeof(FontEditor), typeof(UITypeEditor))]
        public System.Drawing.Font BarFont
        {
            get
            {
                // A font stored in state wins; otherwise a new Verdana 8 font is built on every
                // read, so callers always get a fresh instance for the default.
                Font stateFont = StateManager.GetProperty("barfnt") as Font;
                if (stateFont != null)
                {
                    return stateFont;
                }
                return new Font(DEFAULT_FONT, DEFAULT_FONT_SIZE);
            }
            set
            {
                StateManager.SetProperty("barfnt", value);
            }
        }

        /// <summary>
        /// Get and set the MimeData request to the server
        /// </summary>
        [ResCategory("WebControlCategoryImageOutput")]
        [ResDescription("RequestMimeData")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [DefaultValue(true)]
        public bool RequestMimeData
        {
            get
            {
                object stateRequestMime = StateManager.GetProperty("requestMime");
                // An unset value counts as true, so mime data is requested unless it has been
                // turned off explicitly.
                return (stateRequestMime == null) || (bool)stateRequestMime; 
            }
            set
            {
                StateManager.SetProperty("requestMime", value);
            }
        }

        /// <summary>
        /// Get and set the height of the bar in the ScaleBar.
        /// </summary>
        /// <value>The height, in pixels, of the scale bar.</value>
        [ResCategory("WebControlCategoryAppearance")]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResDescription("BarHeight")]
        [DefaultValue(5)]
        public int BarHeight
        {
            get
            {
                // check property used to specify bar height
                object stateHeight = StateManager.GetProperty("barht");
                // With no stored height the default depends on the style: DoubleAlternating draws
                // two rows, so it gets twice the base height (5 becomes 10 pixels).
                if (stateHeight == null) 
                {
                    if (ScaleBarStyle == ScaleBarStyle.DoubleAlternating)
                    {
                        return DEFAULT_HEIGHT * 2;
                    }
                    else
                    {
                        return DEFAULT_HEIGHT;
                    }
                }
                else
                {
                    return (int)stateHeight;
                }                 
            } 
            set
            {
                StateManager.SetProperty("barht", value);
            }
        }

        /// <summary>
        /// Get and set the ScaleBar Color
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("BarColor")]
        [Bindable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [TypeConverter(typeof(WebColorConverter))] 
        [ResDefaultValue(typeof(System.Drawing.Color), "WebControlColorBlack")]
        public System.Drawing.Color BarColor
        {
            get
            {
                object color = StateManager.GetProperty("barclr");
                return (color == null) ? Color.Black : (Color)color;
            }
            set
            {
                StateManager.SetProperty("barclr", value);
            }
        }

        /// <summary>
        /// Get and set the ScaleBar BarUnits
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("BarUnits")]
        [Bindable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [DefaultValue(typeof(Units), "")]
        public ScaleBarUnits BarUnits
        {
            get
            {
                object unitsObj = StateManager.GetProperty("units");
                if (unitsObj != null)
                {
                    // The stored value is parsed from its string form, so a value saved as either
                    // the enum or its name reads back the same.
                    return (ScaleBarUnits)Enum.Parse(typeof(ScaleBarUnits), unitsObj.ToString());
                }

                // default on ArcGIS 9.3 should display Unit, but kept MilesFeet for backwards compatibility
                object secgObj = StateManager.GetProperty("sbucg");
                // With no explicit units, the conversion group picks the unit: KilometersMeters
                // gives Meters and MilesFeet gives Feet. Any other group, or no group, falls back
                // to Feet.
                if (unitsObj == null && secgObj != null)
                {
                    ScaleBarUnitConversionGroup sbucg = (ScaleBarUnitConversionGroup)secgObj;
                    if (sbucg == ScaleBarUnitConversionGroup.KilometersMeters)
                    {
                        return 
                            ScaleBarUnits.Meters;
                    }
                    else if (sbucg == ScaleBarUnitConversionGroup.MilesFeet)
                    {
                        return 
                            ScaleBarUnits.Feet;
                    }
                }
                return ScaleBarUnits.Feet;
            }
            set
            {
                StateManager.SetProperty("units", value);
            }
        }

        /// <summary>
        /// Sets the map control that this control will be associated with.
        /// </summary>
        [ResCategory("WebControlCategoryBuddyControls")]
        [ResDescription("BuddyControl")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [Editor(typeof(BuddyControlEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        public string Map
        {
            get
            {
                string map = StateManager.GetProperty("map") as string;
                return (map != null) ? map : "";
            }
            set
            {
                StateManager.SetProperty("map", value);
                // Clears the cached map control so that MapInstance looks up the newly named
                // control on its next read.
                this.map = null;
            }
        }

        /// <summary>
        /// If true, the ScaleBar is rendered on the client-side. 
        /// If false, the ScaleBar is rendered on the server-side and periodically updated.
        /// The scaleBar will always be rendered on the client-side if the WebBrowser does not support async updates through AJAX.
        /// </summary>
        [ResDescription("ScaleBarRenderOnClient")]
        [DefaultValue(true)]
        public bool RenderOnClient
        {
            get
            {
                object stateRenderOnClient = StateManager.GetProperty("roc");
                // An unset value counts as true, so client-side rendering is the default.
                return (stateRenderOnClient == null) || (bool)stateRenderOnClient;
            }
            set
            {
                StateManager.SetProperty("roc", value);
            }
        }

        /// <summary>
        /// Style of the bar in the ScaleBar.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("ScaleBarScaleBarStyle")]
        [DefaultValue(ScaleBarStyle.Alternating)]
        public ScaleBarStyle ScaleBarStyle
        {
            get
            {
                object scaleBarStyle = StateManager.GetProperty("sbs");
                return (scaleBarStyle == null) ? ScaleBarStyle.Alternating : (ScaleBarStyle)scaleBarStyle;
            }
            set
            {
                StateManager.SetProperty("sbs", value);
            }
        }

        /// <summary>
        /// Position of tick numbering in the ScaleBar.
        /// </summary>
        [ResDescription("ScaleBarScaleBarNumberPosition")]
        [ResCategory("WebControlCategoryAppearance")]
        [DefaultValue(ScaleBarNumberPosition.Above)]
        public ScaleBarNumberPosition ScaleBarNumberPosition
        {
            get
            {
                object numberPosition = StateManager.GetProperty("sbnp");
                return (numberPosition == null) ? ScaleBarNumberPosition.Above : (ScaleBarNumberPosition)numberPosition;
            }
            set
            {
                StateManager.SetProperty("sbnp", value);
            }
        }

        /// <summary>
        /// Display units conversion from mapUnit to display unit
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [DefaultValue(ScaleBarUnitConversionGroup.MilesFeet)]
        [ResDescription("ScaleBarConversionGroup")]
        public ScaleBarUnitConversionGroup ScaleBarUnitConversionGroup
        {
            get
            {
                object conversionGroup = StateManager.GetProperty("sbucg");
                if (conversionGroup != null)
                {
                    return (ScaleBarUnitConversionGroup)conversionGroup;
                }
                else
                {
                    // With no stored group, the group follows BarUnits: Meters or Kilometers give
                    // KilometersMeters and every other unit gives MilesFeet. BarUnits only reads
                    // "sbucg", which is null on this path, so the two getters cannot recurse into
                    // each other.
                    if (BarUnits == ScaleBarUnits.Meters || BarUnits == ScaleBarUnits.Kilometers)
                    {
                        return ScaleBarUnitConversionGroup.KilometersMeters;
                    }
                    return ScaleBarUnitConversionGroup.MilesFeet;
                }
            }
            set
            {
                StateManager.SetProperty("sbucg", value);
            }
        }

        /// <summary>
        /// Display label on the scale bar if there is only one time and not on a double alternating scale bar. Default is false.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [DefaultValue(false)]
        [ResDescription("ScaleBarLabelText")]
        public string LabelText
        {
            get
            {
                object state = StateManager.GetProperty("labelText");
                return (state == null) ? "" : (string)state;
            }
            set
            {
                StateManager.SetProperty("labelText", value);
            }
        }

        /// <summary>
        /// Gets and sets the number of significant digits used to format the label and ticks
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [DefaultValue(2)]
        [ResDescription("ScaleBarSignificantDigits")]
        public int SignificantDigits
        {
            get
            {
                object state = StateManager.GetProperty("sigdigits");
                return (state == null) ? 2 : (int)state;
            }
            set
            {
                StateManager.SetProperty("sigdigits", value);
            }
        }

        /// <summary>
        /// Passed to MimeData.GetMimeUrl as the cache time of each server-made image.
        /// </summary>
        private const int MIME_CACHE_TIME = 1;
        private const int DEFAULT_HEIGHT = 5; // pixels
        private const int DEFAULT_FONT_SIZE = 8;
        private const string DEFAULT_FONT = "Verdana";
        ImageFormat imageFormat = ImageFormat.PNG32;
        private bool functionalitiesInitialized = false;
        private IScaleBarFunctionality scaleBarFunctionality;

        private Map map; // cached reference to buddy map control.


        /// <summary>
        /// Applies the default size and, for server-side rendering, subscribes to the
        /// scale and extent changes of the buddy map.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // if Width not defined, add default
            if ((double)Width.Value < 1)
            {
                Width = new Unit(330, UnitType.Pixel);
            }
            if ((double)Height.Value < 1)
            {
                Height = new Unit(30, UnitType.Pixel);
            }
            // Only server-side rendering needs the map events, because a new image must be made
            // each time the map zooms or pans.
            if (!RenderOnClient && MapInstance != null)
            {
                MapInstance.ScaleChanged += MapInstance_ScaleChanged;
                MapInstance.ExtentChanged += MapInstance_ExtentChanged;
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (DesignMode)
            {
                base.RenderContents(writer);
                RenderDesignTimeContents(writer);
                return;
            }

            if (!RenderOnClient)
            {
                // The image starts hidden; the callback script shows it once a scale bar url has
                // been set.
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_scaleBarImg");
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// Registers the client side scale bar, or the server side scale bar image, before rendering.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The full setup runs only on a normal request. Async requests get their updates
            // through callback results instead.
            if (!IsAsync)
            {
                if (RenderOnClient)
                {
                    // Normal rendering - register client side script that creates the scale bar control and sets its properties.
                    StringBuilder sb = new StringBuilder();
                    // The control is created in Sys.Application init, so the client script and the
                    // page element exist before $create runs.
                    sb.Append("\r\nSys.Application.add_init(function() {");

                    sb.Append("$create(ESRI.ADF.UI.ScaleBar,");
                    
                    // client side objects to pass as arguments into the constructor of the scalebar client control
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    Units mapUnits = getMapUnits();
                    // Enum values go to the client as names of client-side enum members, for
                    // example "ESRI.ADF.UI.ScaleBarUnits.Feet".
                    dic.Add("mapUnit", string.Format("ESRI.ADF.UI.ScaleBarUnits.{0}", mapUnits));
                    dic.Add("displayUnit", string.Format("ESRI.ADF.UI.ScaleBarUnits.{0}", BarUnits.ToString()));
                    dic.Add("scaleBarUnitConversionGroup", string.Format("ESRI.ADF.UI.ScaleBarUnitConversionGroup.{0}", ScaleBarUnitConversionGroup.ToString()));
                    dic.Add("foreColor", colorToString(ForeColor));
                    dic.Add("backColor", colorToString(BackColor));
                    dic.Add("barColor", colorToString(BarColor));
                    dic.Add("scaleBarStyle", string.Format("ESRI.ADF.UI.ScaleBarStyle.{0}", ScaleBarStyle.ToString()));
                    dic.Add("scaleBarNumberPosition", string.Format("ESRI.ADF.UI.ScaleBarNumberPosition.{0}", ScaleBarNumberPosition.ToString()));
                    dic.Add("barFontSize", BarFont.Size);
                    dic.Add("serverWidth", Width.Value.ToString());
                    dic.Add("barHeight", BarHeight);
                    dic.Add("labelText", LabelText);
                    dic.Add("significantDigits", SignificantDigits);

                    // serialize the client side options
                    JavaScriptSerializer serializer = new JavaScriptSerializer();                    
                    sb.Append(serializer.Serialize(dic));

                    // finish off scalebar control constructor call with null second argument and properties as third argument
                    sb.Append(",null");
                    // The map name is written into a quoted script literal without escaping, so it
                    // must not contain a quote.
                    sb.AppendFormat(",{{'map':'{0}'}}", Map);
                    sb.AppendFormat(",$get('{0}')", ClientID);
                    sb.AppendLine(");});");

                    Page.ClientScript.RegisterStartupScript(typeof(ScaleBar), ClientID + "_init", sb.ToString(), true);

                    // force client side div to support up to scaling when zooming beyond size
                    Style.Add(HtmlTextWriterStyle.Overflow,"visible");

                    // done with render on client data.
                    return;
                }

                // With no pending callback results, the last image url is reused while its session
                // data is still present; otherwise a new image is drawn.
                if (CallbackResults == null || CallbackResults.Count < 1)
                {
                    if (string.IsNullOrEmpty(lastUrl))
                    {
                        updateScaleBarImage();
                    }
                    else
                    {
                        updateScaleBarImage(lastUrl);
                    }
                }
                // A pending script result is replayed as a startup script, so a full page render
                // still shows the current image.
                if (CallbackResults != null && CallbackResults.Count > 0 && CallbackResults[0].EventArg == "javascript")
                {
                    string js = CallbackResults[0].Parameters[0].ToString();
                    js = string.Format("Sys.Application.add_init(function(){{{0}}});", js);
                    Page.ClientScript.RegisterStartupScript(typeof(ScaleBar), ClientID + "_startup", js, true);
                }
            }
        }

        private string colorToString(Color color)
        {
            // An empty color becomes an empty string, so the client control can tell an unset
            // color from one that was set.
            if (color == Color.Empty)
            {
                return "";
            }
            if (color.IsNamedColor)
            {
                return color.Name;
            }
            else
            {
                // Non-named colors are written as hex ARGB, for example opaque red gives
                // "#ffff0000". The alpha byte is included and leading zeros are dropped.
                return string.Format("#{0:x}", color.ToArgb());
            }
        } 

        /// <summary>
        /// Gets a collection of DesignModeWarning objects that contains information about a component?s artifacts (behaviors
        /// and properties) that can cause design-time problems, such as missing properties that are required, invalid property
        /// settings, or references to other components that might not exist.
        /// </summary>
        /// <param name="warnings">A DesignModeWarnings object that contains the design-time warnings for this control.</param>
        protected override void GetDesignModeWarnings(DesignModeWarnings warnings)
        {
            // Required properties: Map - Since this object doesn't have a designer you cannot use the sync functionality
            // inside the GetDesignModeWarnings, therefore go with the simple approach of doing a null,empty string check
            if (string.IsNullOrEmpty(Map))
            {
                warnings.AddMissingPropertyWarning("Map");
            }
        }

        /// <summary>
        /// Renders the design-time description of the control.
        /// </summary>
        /// <param name="writer">output</param>
        private void RenderDesignTimeContents(HtmlTextWriter writer)
        {
            Utility._CheckDTIsInUpdatePanel(this, writer);
            writer.WriteLine("<span style='font-weight:bold'>{0}</span> - {1}<br><br>", GetType().Name, ClientID);
            writer.WriteLine(ResourceUtility.GetStringResource("ScaleBarWebControl"));
        }

        /// <summary>
        /// The TagName of the HtmlTextWriterTag used in RenderBeginTag,RenderEndTag. 
        /// </summary>
        /// <value>HtmlTextWriterTag.Div</value>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        /// <summary>
        /// Used by RenderBeginTag and RenderEndTag to write all the attributes of a ScaleBar  
        /// </summary>
        /// <param name="writer">A HtmlTextWriter</param>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            Style[HtmlTextWriterStyle.Height] = Height.ToString();
            // The left padding is half the font size, for example 4px for an 8 point font, so the
            // first tick label is not clipped at the edge.
            Style[HtmlTextWriterStyle.PaddingLeft] = ((int)(BarFont.Size / 2)).ToString() + "px"; 
            base.AddAttributesToRender(writer);
            if (DesignMode)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "hidden");
            }        
        }

        /// <summary>
        /// Draws a <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.ScaleBar"/> into an image using the extent and image size and scalebar units specified.
        /// </summary>
        /// <param name="map">Map to use as a reference when drawing. Creates necessary functionalities on a temporary MapServerResource instance.</param>
        /// <param name="dpi">DPI for image to create. Value must be greater than zero.</param>
        /// <param name="extent">Extent to draw ScaleBar for inside image.</param>
        /// <param name="mapWidth">Width in pixels for the image to draw to.</param>
        /// <param name="mapHeight">Height in pixels for the image to draw to.</param>
        /// <param name="sbUnits">Unit used for estimating size of bar.</param>
        /// <returns>CartoImage object with url to image or image bytes generated. Null if something goes wrong.</returns>
        public static CartoImage Draw(Map map, int dpi, Envelope extent, int mapWidth, int mapHeight, ScaleBarUnits sbUnits)
        {
            // Returns null rather than throwing when there is no map or the size is not positive.
            if (map == null || mapWidth <= 0 || mapHeight <= 0)
            {
                return null;
            }

            // A temporary control with a fixed 200 x 30 pixel size borrows the given map, so
            // drawing does not depend on any control on the page.
            ScaleBar sb = new ScaleBar();            
            sb.map = map;
            sb.Height = new Unit(30, UnitType.Pixel);
            sb.Width = new Unit(200, UnitType.Pixel);
            sb.BarUnits = sbUnits;
            return sb.Draw(dpi, extent, mapWidth, mapHeight);            
        }

        public CartoImage Draw()
        {
            if (MapInstance == null || MapInstance.PrimaryMapResourceInstance == null || MapInstance.ViewWidth <= 0 || MapInstance.ViewHeight <= 0)
            {
                return null;
            }
            IMapFunctionality mapFunc = MapInstance.GetFunctionality(MapInstance.PrimaryMapResourceInstance.Name) as IMapFunctionality;
            if (mapFunc == null)
            {
                return null;
            }

            GetFunctionality();
            if (scaleBarFunctionality == null)
            {
                return null; 
            }

            return scaleBarFunctionality.Draw(mapFunc.Name, MapInstance.Extent, MapInstance.ViewWidth, MapInstance.ViewHeight);                    
        }


        public CartoImage Draw(int dpi, Envelope extent, int mapWidth, int mapHeight)
        {
            if (MapInstance == null || MapInstance.PrimaryMapResourceInstance == null || mapWidth <= 0 || mapHeight <= 0)
            {
                return null;
            }
            IMapFunctionality mapFunc = MapInstance.GetFunctionality(MapInstance.PrimaryMapResourceInstance.Name) as IMapFunctionality;
            if (mapFunc == null)
            {
                return null;
            }

            GetFunctionality();
            if (scaleBarFunctionality == null)
            {
                return null;
            }
            CartoImage img = null;
            ImageDescriptor id = (ImageDescriptor)scaleBarFunctionality.ImageDescriptor.Clone();
            int barHeight = scaleBarFunctionality.Format.BarHeight;
            Font font = scaleBarFunctionality.Format.BarFont;
            // Sizes are scaled by the ratio of the new dpi to the current one. For example, 192
            // dpi over 96 gives 2, so a 200 x 30 image becomes 400 x 60. A current Dpi of zero
            // would make the ratio infinite.
            double ratio = (double)dpi / scaleBarFunctionality.ImageDescriptor.Dpi;
            scaleBarFunctionality.ImageDescriptor.Dpi = dpi;

            // The scaling only makes sense in pixels. The check runs after Dpi has been changed,
            // so a throw here leaves the functionality at the new dpi.
            if (this.Height.Type != UnitType.Pixel || this.Width.Type != UnitType.Pixel)
            {
                throw new Exception(ResourceUtility.GetStringResource("ScaleBarExceptionUnitTypeMustBePixel"));
            }
            scaleBarFunctionality.ImageDescriptor.Height = (int)(ratio * Height.Value);
            scaleBarFunctionality.ImageDescriptor.Width = (int)(ratio * Width.Value);
            scaleBarFunctionality.Format.BarHeight = (int)(ratio * scaleBarFunctionality.Format.BarHeight);
            scaleBarFunctionality.Format.BarFont = new Font(scaleBarFunctionality.Format.BarFont.Name, (float)ratio * scaleBarFunctionality.Format.BarFont.SizeInPoints, FontStyle.Regular);
            img = scaleBarFunctionality.Draw(mapFunc.Name, extent, mapWidth, mapHeight);
            // Restores the saved descriptor, bar height and font, so later draws from this shared
            // functionality use the original sizes.
            scaleBarFunctionality.ImageDescriptor = id;
            scaleBarFunctionality.Format.BarHeight = barHeight;
            scaleBarFunctionality.Format.BarFont = font;

            return img;
        }

        private void MapInstance_ScaleChanged(object sender, ScaleEventArgs args)
        {
            // Inside a callback that already has results, the update is skipped so the control is
            // not redrawn on every map event; the caller triggers the refresh explicitly.
            if (CallbackResults.Count > 0)
            {
                // For server sweeper, rendering ScaleBar is a noticeable performance hit.  Let the server sweeper tell us explicitly to update it.
                return;
            }
            updateScaleBarImage();
        }

        private void MapInstance_ExtentChanged(object sender, ExtentEventArgs args)
        {
            if (CallbackResults.Count > 0)
            {
                return;
            }
            updateScaleBarImage();
        }

        private string lastUrl
        {
            get
            {
                // check to see if the memory cache has expired, if so, refresh
                if (!(string.IsNullOrEmpty(lastMimeId)))
                {
                    if (System.Web.HttpContext.Current != null)
                    {
                        if (System.Web.HttpContext.Current.Session != null)
                        {
                            if (System.Web.HttpContext.Current.Session[lastMimeId] == null)
                            {
                                // object has expired from session, set url to null and scalebar will be regenerated
                                StateManager.SetProperty("lastUrl", null);
                            }
                        }
                    }
                }
                return StateManager.GetProperty("lastUrl") as string;
            }
            set
            {
                StateManager.SetProperty("lastUrl", value);
            }
        }

        private string lastMimeId
        {
            get
            {
                return StateManager.GetProperty("lastMimeId") as string;
            }
            set
            {
                StateManager.SetProperty("lastMimeId", value);
            }
        }

        private void updateScaleBarImage()
        {
            string url = DrawScaleBar();
            lastUrl = url;
            updateScaleBarImage(url);
        }

        private void updateScaleBarImage(string url)
        {
            if (!(string.IsNullOrEmpty(url)))
            {
                // use a short timeout to ensure that the portion of the UpdatePanel that updates the scalebar is rendered
                // before changing the image.  Otherwise, browser might download the image even before the font awaits.
                CallbackResults.Add(new CallbackResult(this, "javascript", string.Format(@"window.setTimeout(function() {{ var sbImg=$get('{0}_scaleBarImg'); if (sbImg!=null){{sbImg.style.display=''; switchImageSourceAndAlphaBlend(sbImg, '{1}', true);}}}},0);", ClientID, url)));

                // global script manager will hanle rendering these client callbacks at the end of the update panel.
                MapInstance.CallbackResults.CopyFrom(CallbackResults);
            }
        }

        /// <summary>
        /// Returns the Map instance associated with the MapName property
        /// </summary>
        protected virtual Map MapInstance
        {
            get
            {
                // The lookup runs once per instance and is cached. The cache is cleared when Map
                // is set, and it stays null while Map is empty.
                if (map == null && !string.IsNullOrEmpty(Map))
                {
                    map = Utility.FindControl(Map, Page) as Map;
                }
                return map;
            }
        }

        /// <summary>
        /// Utilizes the <see cref="IScaleBarFunctionality"/> to create image by drawing the ScaleBar.
        /// </summary>
        /// <returns>Returns Url to the ScaleBar image</returns>
        protected virtual string DrawScaleBar()
        {
            if (MapInstance == null 
                || MapInstance.PrimaryMapResourceInstance == null
                || MapInstance.ViewWidth <= 0 
                || MapInstance.ViewHeight <= 0)
            {
                return null;
            }
            IMapFunctionality mapFunc = MapInstance.GetFunctionality(MapInstance.PrimaryMapResourceInstance.Name) as IMapFunctionality;
            if (mapFunc == null)
            {
                return null;
            }

            GetFunctionality();
            if (scaleBarFunctionality == null)
            {
                return null; 
            }

            string url = null;

            CartoImage img = scaleBarFunctionality.Draw(mapFunc.Name, MapInstance.Extent, MapInstance.ViewWidth, MapInstance.ViewHeight);
            if (img != null)
            {
                if (img.MimeData != null)
                {
                    // Mime data is kept in session under a new GUID until the mime url serves it,
                    // so session state is required here.
                    if (Page.Session == null)
                    {
                        throw new NotSupportedException(ResourceUtility.GetStringResource("ScaleBarExceptionSessionMustBeAvailableWhenMimeDataIsReturned"));
                    }
                    string mimeDataId = Guid.NewGuid().ToString();
                    string urlPath = MimeData.GetMimeUrl(mimeDataId, MIME_CACHE_TIME, false, true);

                    Page.Session.Add(mimeDataId, img.MimeData);
                    // The id is remembered so that lastUrl can later find out when the session
                    // entry has expired.
                    lastMimeId = mimeDataId;
                    url = urlPath;
                }
                else
                {
                    url = img.Url;
                }
            }

            return url;
        }

        /// <summary>
        /// Initializes the scale bar functionality
        /// </summary>
        public void InitializeFunctionality()
        {
            // only initialize once
            if (!functionalitiesInitialized)
            {
                // MapInstance must not be null here. If the resource cannot supply a scale bar,
                // the flag stays false and initialization is tried again on the next call.
                IGISResource resource = MapInstance.PrimaryMapResourceInstance;
                if (resource == null)
                {
                    return;
                }

                if (!resource.SupportsFunctionality(typeof(IScaleBarFunctionality)))
                {
                    return;
                }

                scaleBarFunctionality = resource.CreateFunctionality(typeof(IScaleBarFunctionality), UniqueID) as IScaleBarFunctionality;
                scaleBarFunctionality.Initialize();

                scaleBarFunctionality.ImageDescriptor = new ImageDescriptor();
                // These 250 pixel values are overwritten by the control size a few lines below.
                scaleBarFunctionality.ImageDescriptor.Width = 250;
                scaleBarFunctionality.ImageDescriptor.Height = 250;
                scaleBarFunctionality.ImageDescriptor.ReturnMimeData = RequestMimeData;
                scaleBarFunctionality.ImageDescriptor.ImageFormat = imageFormat;
                scaleBarFunctionality.ImageDescriptor.TransparentBackground = true;

                // apply properties of control to functionality
                scaleBarFunctionality.ImageDescriptor.Width = (int)Width.Value;
                scaleBarFunctionality.ImageDescriptor.Height = (int)Height.Value;

                scaleBarFunctionality.Format = new ScaleBarFormat();                
                scaleBarFunctionality.Format.BarColor = BarColor;
                scaleBarFunctionality.Format.BarUnits = BarUnits;
                scaleBarFunctionality.Format.BarHeight = BarHeight;
                scaleBarFunctionality.Format.BarFont = BarFont;
                scaleBarFunctionality.Format.ForeColor = ForeColor;

                functionalitiesInitialized = true;
            }
        }

        /// <summary>
        /// Gets the <see cref="IScaleBarFunctionality" /> of the primary resource.
        /// </summary>
        /// <value>The instance of the <see cref="IScaleBarFunctionality" /> class. </value>
        protected virtual IScaleBarFunctionality GetFunctionality()
        {
            // Retries when a previous attempt produced no functionality.
            if (!functionalitiesInitialized || scaleBarFunctionality == null)
            {
                InitializeFunctionality();
            }
            return scaleBarFunctionality;
        }

        /// <summary>
        /// Refreshes the contents of the control. Normally called through a proxy to a containing date bound control.
        /// </summary>
        public override void Refresh()
        {
            
            // On the server path, nothing is added when no url could be drawn. On the client path,
            // the map unit is resent and the client refresh is invoked.
            if (!RenderOnClient)
            {
                base.Refresh();
                string url = DrawScaleBar();
                if (!string.IsNullOrEmpty(url))
                {
                    CallbackResults.Add(CallbackResult.CreateJavaScript(string.Format(@"var sbImg=$get('{0}_scaleBarImg'); if (sbImg!=null){{sbImg.style.display=''; switchImageSourceAndAlphaBlend(sbImg, '{1}', true);}}", ClientID, url)));
                    return;
                }
            }
            else
            {
                Units mapUnits = getMapUnits();
                 
                CallbackResults.Add(new CallbackResult(this, "set", string.Format("{{\"mapUnit\":{0}}}", string.Format("ESRI.ADF.UI.ScaleBarUnits.{0}",mapUnits))));
                CallbackResults.Add(new CallbackResult(this, "invoke", "__refresh"));
            }
        }

        private Units getMapUnits()
        {
            IMapResource activeResourceInstance = MapInstance.PrimaryMapResourceInstance;
            if (activeResourceInstance == null)
            {
                // Throws when there is no primary resource, so client setup and Refresh need a map
                // with a primary resource.
                throw new ApplicationException("No primary map resource found");
            }
            IMapFunctionality activeResourceFun = MapInstance.GetFunctionality(MapInstance.PrimaryMapResourceInstance.Name);

            Units mapUnits;
            try
            {
                mapUnits = activeResourceFun.Units;
            }
            catch
            {
                mapUnits = default(Units);
            }
            return mapUnits;
        } 

        #region IBuddyControlSupport Members

        /// <summary>
        /// Gets the list of control types the control can provide data services to. 
        /// </summary>
        /// <returns>Returns an array of control types that can be the buddy control of the current control.</returns>
        public System.Type[] GetSupportedBuddyControlTypes()
        {
            return new System.Type[] { typeof(Map) };
        }

        #endregion
    }
}
