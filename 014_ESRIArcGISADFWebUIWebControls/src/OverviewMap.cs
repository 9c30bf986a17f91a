/*
 * Renders an ASP.NET control as a div that shows a small overview image of a buddy Map and a box
 * (the AOI) marking the map's current extent in the image's pixel coordinates. Settings live in
 * StateManager. OnLoad hooks the map's ExtentChanged event, so each extent change runs AOIZoom and
 * queues an "aoiextent" callback result holding the AOI box and the image URL. Rendering emits a
 * client-side $create call, either through ScriptManager or as a startup script. In StaticMode the
 * drawn image is kept in Application and Session state under a per-control key and reused while
 * the extent and resource definitions match. Otherwise each zoom draws a new image around an
 * expanded map extent.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.Collections.Generic;
using System.Collections;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// The toolbox markup drops the control at 200x200 pixels. The constructor gives 150x100 when
	/// the control is created from code or markup without a size.
	/// </summary>
	[System.Web.UI.ToolboxData("<{0}:OverviewMap runat='server' Height='200px' Width='200px'></{0}:OverviewMap>"), Designer(typeof(OverviewMapDesigner), typeof(System.ComponentModel.Design.IDesigner)), DefaultProperty("Map"), ClientScriptResource("ESRI.ADF.UI.Navigation", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.Navigation.release.js"), System.Drawing.ToolboxBitmap(typeof(OverviewMap)), RequiredScript(typeof(DragDropScripts))]
    public class OverviewMap : WebControl, IScriptControl, IBuddyControlSupport 
	{
		#region Constructors
		public OverviewMap()
		{
			// The int-to-Unit conversion yields pixel units. The drawing code later reads
			// Width.Value and Height.Value as the image size in pixels.
			Width = (Unit)150;
			Height = (Unit)100;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Smallest AOI box side, in pixels, in static mode. adjustRectangle grows narrower boxes
		/// to this size, and the client gets it as the minimum box size. Non-static mode sends 15
		/// instead.
		/// </summary>
		private const int ovMinSizeForStaticMode = 5;

        /// <summary>
        /// True to enable overview map updates, false otherwise.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior"), ResDescription("OverviewMapEnabled"), DefaultValue(true), NotifyParentProperty(true), PersistenceMode(PersistenceMode.Attribute)]
		public bool Enabled
		{
			get
			{
				object val = StateManager.GetProperty("enabled");
				// No stored value means the default, true.
				return val==null?true:Convert.ToBoolean(val);

			}
			
			set
			{
				StateManager.SetProperty("enabled", value);
			}
		}

        /// <summary>
        /// Gets and sets the overview map resource manager ID to query from the map
        /// </summary>
        [ResCategory("WebControlCategoryResources"), ResDescription("OverviewMapMapResourceManager"), DefaultValue(""), NotifyParentProperty(true), PersistenceMode(PersistenceMode.Attribute)]
        [Editor(typeof(MapResourceManagerEditor), typeof(UITypeEditor))]
        public string MapResourceManager
        {
            get
            {
                object val = StateManager.GetProperty("mrm");
                // An unset value reads as an empty string. A stored non-string value reads as null
                // through the as-cast.
                return val != null ? val as string: "" ;
            }
            set
            {
                StateManager.SetProperty("mrm", value);
            }
        }

        /// <summary>
        /// Gets and sets the overview map extent to query from overview map resource manager.
        /// </summary>
        [ResCategory("WebControlCategoryExtent"), ResDescription("OVExtent"), Browsable(false)]
        public Envelope Extent
		{
			get
			{
				// The map-coordinate envelope that the current overview image covers. The drawing
				// code sets it from the drawn image's extent. It is the base for converting the
				// map extent into the AOI pixel box.
				object val = StateManager.GetProperty("ovext");
				return val==null? null :val as Envelope;
			}

			set
			{
                // A public assignment in static mode also drops the cached static image for this
                // control. Internal code that has just read that cache calls setExtent instead, so
                // the entry it used is not discarded.
                setExtent(value);
                if (this.StaticMode) OverviewMapStaticState.Clear(this.Page, appKey);
            }
        }

        /// <summary>
        /// Stores the extent without touching the static image cache.
        /// </summary>
        private void setExtent(Envelope value)
        {
			StateManager.SetProperty("ovext", value);
        }


        /// <summary>
        /// Gets and sets the overview map initial extent.
        /// </summary>
        [ResCategory("WebControlCategoryExtent"), ResDescription("OVFullExtent"), Browsable(false)]
        public Envelope FullExtent
        {
            get
            {
                // Filled lazily from the map's full extent by drawExtent and AOIZoom. In static
                // mode it is the extent drawn when no Extent exists yet.
                object val = StateManager.GetProperty("ovfext");
                return val == null ? null : val as Envelope;
            }

            set
            {
                StateManager.SetProperty("ovfext", value);
            }
        }

        /// <summary>
        /// Gets and sets the reference map control name to attach to.
        /// </summary>
        [ResCategory("WebControlCategoryBuddyControls"), ResDescription("OverviewMapMapControl"), NotifyParentProperty(true), PersistenceMode(PersistenceMode.Attribute)]
        [Editor(typeof(BuddyControlEditor), typeof(UITypeEditor))]
        public string Map
        {
            get
            {
                string map = StateManager.GetProperty("map") as string;
                return map != null ? map as string : "";
            }
            set
            {
                // The property holds the buddy Map's ID.
                StateManager.SetProperty("map", value);
                // Drops the cached Map reference so MapInstance resolves the new ID on next use.
                map = null;
            }
        }

        /// <summary>
        /// Gets and sets the overview map resource namekey defined in the resources of a resource manager from the map
        /// </summary>
        [ResCategory("WebControlCategoryResources"), ResDescription("OverviewMapResource"), DefaultValue(""), NotifyParentProperty(true)]
        [Editor(typeof(MapResourceEditor), typeof(UITypeEditor))]
        public string OverviewMapResource
        {
            get
			{
				object val = StateManager.GetProperty("ovMapRes");
				return val==null? string.Empty :val as string;
			}
            set
            {
                // Only a real change has any effect, so assigning the same name keeps the cached
                // image and resource instance.
                if (value != OverviewMapResource)
                {
                    // The static cache is keyed by control, not by resource. An image drawn from
                    // the old resource is therefore discarded when a previous name existed.
                    if (!string.IsNullOrEmpty(OverviewMapResource))
                    {
                        OverviewMapStaticState.Clear(this.Page, appKey);
                    }
                    StateManager.SetProperty("ovMapRes", value);
                    // Forces the next read of OverviewMapResourceInstance to look up and
                    // initialize the newly named resource.
                    OverviewMapResourceInstance = null;
                }
            }
        }

        /// <summary>
        /// Looks the resource item up by name in the resource manager. Returns null when no name is
        /// set, when the manager control cannot be found, or when Find returns null.
        /// </summary>
        private MapResourceItem getOverviewMapResourceItem()
        {
            if (OverviewMapResource != null && OverviewMapResource != String.Empty && MapResourceManagerInstance != null)
            {
                MapResourceItem mri = MapResourceManagerInstance.ResourceItems.Find(OverviewMapResource);
                return mri;
            }
            return null;
        }
        
        private ESRI.ArcGIS.ADF.Web.DataSources.IMapResource m_ovMapResourceInstance;
        /// <summary>
        /// Lazily resolves the overview resource and caches it in m_ovMapResourceInstance. An empty
        /// OverviewMapResource throws ArgumentException. A missing item, or a resource that is not
        /// an IMapResource, returns null and leaves the field null, so the lookup runs again on the
        /// next read.
        /// </summary>
        private ESRI.ArcGIS.ADF.Web.DataSources.IMapResource OverviewMapResourceInstance
        {
            get
            {
                if (m_ovMapResourceInstance == (ESRI.ArcGIS.ADF.Web.DataSources.IMapResource)null)
                {
                    if (OverviewMapResource != null && OverviewMapResource != String.Empty)
                    {
                        MapResourceItem mri = getOverviewMapResourceItem();
                        if (mri != null)
                        {
                            // The item is initialized before its Resource is read, so the cached
                            // resource is ready to create functionalities.
                            if (!MapResourceManagerInstance.IsInitialized(mri))
                            {
                                MapResourceManagerInstance.Initialize(mri);
                            }
                            m_ovMapResourceInstance = mri.Resource as
                                ESRI.ArcGIS.ADF.Web.DataSources.IMapResource;
                        }
                    }
                    else
                    {
                        throw (new ArgumentException(ResourceUtility.GetStringResource("OverviewMapExceptionMustSpecifyMapResource")));
                    }
                }
                return m_ovMapResourceInstance;
            }
            set
            {
                m_ovMapResourceInstance = value;
            }
        }

        /// <summary>
        /// Gets and sets the area of interest expand percentage.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior"), ResDescription("ExpandPercentage"), DefaultValue(500), NotifyParentProperty(true), PersistenceMode(PersistenceMode.Attribute)]
        public double ExpandPercentage
        {
            get
            {
                object val = StateManager.GetProperty("xpercent");
                // The default, 500, is passed to Envelope.Expand around the map extent in
                // non-static AOIZoom.
                return val != null ? Convert.ToDouble(val) : 500.0;
            }
            set
            {
                StateManager.SetProperty("xpercent", value);
            }
        }

        /// <summary>
        /// Gets and sets the area of interest line color.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance"), ResDescription("AreaOfInterestLineColor"), ResDefaultValue(typeof(Color), "WebControlColorRed"), Bindable(true), TypeConverter(typeof(WebColorConverter))]
        public Color AreaOfInterestLineColor
        {
            get
            {
                object val = StateManager.GetProperty("aoilc");
                // Red when unset. The script descriptor sends it to the client as an HTML color
                // string through ColorTranslator.ToHtml.
                return val == null ? Color.Red : (Color)val;
            }
            set
            {
                StateManager.SetProperty("aoilc", value);
            }
        }

        /// <summary>
        /// Gets or sets a value specifying whether static mode is enabled.
        /// </summary>
        [ResCategory("OverViewMapStaticModeCategory"), ResDescription("OverViewMapStaticModeDescription"), DefaultValue(true), NotifyParentProperty(true), PersistenceMode(PersistenceMode.Attribute)]
        public bool StaticMode
        {
            get
            {
                object val = StateManager.GetProperty("static");
                // Defaults to true. In static mode the image is cached and reused, and the client
                // box can be neither dragged nor resized.
                return val == null ? true : Convert.ToBoolean(val);
            }
            set
            {
                StateManager.SetProperty("static", value);
            }
        }
		#endregion

		/// <summary>
		/// Builds the client $create call for the overview component from the control's current
		/// state.
		/// </summary>
		private class OverviewMapScriptDescriptor : ScriptDescriptor 
		{
			private OverviewMap _ovm;
			public OverviewMapScriptDescriptor(OverviewMap ovm)
			{
				_ovm = ovm;
			}
			protected override string GetScript()
			{
				// AOIZoom runs first because it draws or looks up the image and sets AOI and
				// Extent as side effects. The AOI values read in the format call below depend on
				// that.
				string aoiZoomImageSrc = _ovm.AOIZoom(_ovm.MapInstance.Extent);
				string blankImgSrc = Utility.GetImageResourceURL(typeof(OverviewMap), _ovm.Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.blank.gif");
				// When no image is available, the blank gif is used, so the client always gets an
				// image URL.
				if (aoiZoomImageSrc == null)
					aoiZoomImageSrc = blankImgSrc;
				bool aoiResizable = !_ovm.StaticMode;
				bool aoiDraggable = !_ovm.StaticMode;
                int minW = _ovm.StaticMode ? ovMinSizeForStaticMode : 15;
                int minH = _ovm.StaticMode ? ovMinSizeForStaticMode : 15;

				// The doubled braces are string.Format escapes for the literal braces of the
				// JSON-like options. The bool values are lowercased so they become the JavaScript
				// literals true and false. The map's ClientID is passed as the "map" component
				// reference, and $get finds this control's div as the element.
				return string.Format(
					"$create(ESRI.ADF.UI.OverviewMap, {{\"width\":{0},\"height\":{1},\"boxLeft\":{2},\"boxTop\":{3},\"boxWidth\":{4},\"boxHeight\":{5},\"imageURL\":\"{6}\",\"blankURL\":\"{7}\",\"tooltip\":\"{8}\",\"boxColor\":\"{9}\",\"lineWidth\":{10},\"lineType\":\"{11}\",\"aoiResizable\":{12},\"aoiDraggable\":{13},\"aoiMinWidth\":{14},\"aoiMinHeight\":{15}}}, null, {{\"map\":\"{16}\"}}, $get('{17}'));",
					(int)_ovm.Width.Value, (int)_ovm.Height.Value, _ovm.AOI.Left, _ovm.AOI.Top, _ovm.AOI.Width, _ovm.AOI.Height, aoiZoomImageSrc, 
					blankImgSrc, _ovm.ToolTip, ColorTranslator.ToHtml(_ovm.AreaOfInterestLineColor)
						                   , 3/*line width*/, "solid"/*line type*/, aoiResizable.ToString().ToLower(), aoiDraggable.ToString().ToLower(), 
                    minW, minH,
					_ovm.MapInstance.ClientID, _ovm.ClientID);
			}
            #region "IScriptControlDescriptor Members"

            /// <summary>
            /// Exposes GetScript so that RenderRuntime can build the startup script itself when no
            /// ScriptManager exists.
            /// </summary>
            public string GetCreateScript()
            {
                return GetScript();
            }
            #endregion
        }

        /// <summary>
        /// Renders the control's outer element as a div.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }

        /// <summary>
        /// The base contents come first, followed by the design-time placeholder or the runtime
        /// script registration.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
		{
            base.RenderContents(writer);

            if (DesignMode)
                RenderDesignTime(writer);
            else RenderRuntime(writer);
		}

		private void RenderRuntime(HtmlTextWriter writer)
		{
            // When IsAsync is true, no creation script is registered.
            if (IsAsync)
                return;
            if (ScriptManager == null)
            {
				// The key ClientID + "_startup" makes the registration happen at most once per
				// page for this control. The create call is wrapped in Sys.Application.add_init so
				// it runs when the client application initializes.
				if (!this.Page.ClientScript.IsStartupScriptRegistered(this.ClientID + "_startup"))
				{
					string script = string.Format(
						"Sys.Application.add_init(function() {{ {0} }});" 
						, new OverviewMapScriptDescriptor(this).GetCreateScript());
					this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID + "_startup", script.ToString(), true);
				}
			}
			else
			{
				// With a ScriptManager, registration goes through GetScriptDescriptors instead.
				ScriptManager.RegisterScriptDescriptors(this);
			}
		}

		protected override void OnLoad(System.EventArgs e) 
		{
			// MapInstance is dereferenced here, so Map must name a Map control that FindControl
			// can locate before Load.
			MapInstance.ExtentChanged += new MapExtentChangeEventHandler(MapInstance_ExtentChanged);
			base.OnLoad(e);
		}

		#region ExtentEventHandlers
		
		private void MapInstance_ExtentChanged(object sender, ExtentEventArgs args)
		{
			// Recomputes the image and AOI for the new extent. AOIZoom updates AOI before it is
			// read on the next lines.
			string s = AOIZoom(args.NewExtent);
			// Any earlier "aoiextent" result is removed so the map's callback response carries
			// only the latest box and image for this control.
			MapInstance.CallbackResults.RemoveAll( delegate(CallbackResult cr) { return cr.EventArg == "aoiextent"; });
			// The arguments are the AOI left, top, width and height in overview pixels, then the
			// image URL.
			MapInstance.CallbackResults.Add(new CallbackResult(this,"aoiextent", new object[] { AOI.Left, AOI.Top, AOI.Width, AOI.Height, s }) );
		}
		#endregion
	
		#region OverviewMapFunctionality
		/// <summary>
		/// Adds one missing-property warning for each of the three required settings that is empty.
		/// </summary>
		protected override void GetDesignModeWarnings(DesignModeWarnings warnings)
        {
            if (string.IsNullOrEmpty(this.Map))
            {
                warnings.AddMissingPropertyWarning("Map");
            }
            if (string.IsNullOrEmpty(this.MapResourceManager))
            {
                warnings.AddMissingPropertyWarning("MapResourceManager");
            }
            if (string.IsNullOrEmpty(this.OverviewMapResource))
            {
                warnings.AddMissingPropertyWarning("OverviewMapResource");
            }
        }

        /// <summary>
        /// Resolves the resource manager control by ID on first use and caches it in
        /// mapResourceManager. When nothing is found the field stays null, and the search runs
        /// again on the next read.
        /// </summary>
        protected virtual MapResourceManager MapResourceManagerInstance
        {
            get
            {
                if (this.mapResourceManager == null && !string.IsNullOrEmpty(this.MapResourceManager))
                {
                    mapResourceManager = Utility.FindControl(this.MapResourceManager, this.Page) as MapResourceManager;
                }
                return this.mapResourceManager;
            }
        }

        /// <summary>
        /// Resolves the buddy Map by ID and caches it. The Map setter clears the cache.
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

        /// <summary>
        /// Design-time placeholder showing the type name, the client ID and a descriptive resource
        /// string. Utility._CheckDTIsInUpdatePanel is then called with the writer.
        /// </summary>
        private void RenderDesignTime(HtmlTextWriter writer)
		{
            writer.WriteLine("<span style='font-weight:bold'>{0}</span> - {1}<br><br>", GetType().Name, ClientID);
            writer.WriteLine(ResourceUtility.GetStringResource("OverviewMapWebControl"));

            Utility._CheckDTIsInUpdatePanel(this, writer);
		}

        /// <summary>
        /// The AOI box in pixels relative to the overview image. An all-zero rectangle is the "no
        /// box" value used whenever drawing or the extent is missing.
        /// </summary>
        protected virtual System.Drawing.Rectangle AOI
        {
            get
            {
                object val = StateManager.GetProperty("aoi");
                return val == null ? new System.Drawing.Rectangle(0, 0, 0, 0) : (System.Drawing.Rectangle)val;
            }
            set
            {
                StateManager.SetProperty("aoi", value);
            }
        }

        /// <summary>
        /// Uses the map's current extent.
        /// </summary>
        protected virtual string AOIZoom()
        {
            return AOIZoom(MapInstance.Extent);
        }

        /// <summary>
        /// Unlike the ExtentChanged handler, this adds the result to the overview control's own
        /// CallbackResults, and it does not remove earlier entries.
        /// </summary>
        public override void Refresh()
        {
            string s = AOIZoom(MapInstance.Extent);
            CallbackResults.Add(new ESRI.ArcGIS.ADF.Web.UI.WebControls.CallbackResult(this, "aoiextent", new object[] { AOI.Left, AOI.Top, AOI.Width, AOI.Height, s }));
        }
        
        /// <summary>
        /// Created lazily by drawExtent from the overview resource and reused for every later draw
        /// by this instance.
        /// </summary>
        private ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality m_mapFunctionality;

        private Map map;

        /// <summary>
        /// Set when drawing failed and a placeholder image was made. AOIZoom and AOIPan then report
        /// an empty AOI.
        /// </summary>
        private bool resourceNotAvailable;


        /// <summary>
        /// Passing true clears this control's Application and current Session cache entries first,
        /// so the following draw cannot reuse a stored static image.
        /// </summary>
        public void Refresh(bool refreshStaticImage)
        {
            if (refreshStaticImage)
                OverviewMapStaticState.Clear(this.Page, appKey);
                
            Refresh();
        }

        /// <summary>
        /// Static-mode redraw. Without an Extent, drawExtent draws from scratch. Otherwise the
        /// cache is looked up by the current Extent's string. On a hit the cached image's extent is
        /// adopted through setExtent, which keeps the cache entry. On a miss drawExtent(null) draws
        /// again using Extent. Returns null when the resource item cannot be found.
        /// </summary>
        private string drawStaticImage()
        {
            if (Extent == null)
                return drawExtent(null);

            Envelope ovextent;
            ESRI.ArcGIS.ADF.Web.UI.WebControls.MapResourceItem mri = getOverviewMapResourceItem();
            if (mri == null) return null;
            string url = OverviewMap.OverviewMapStaticState.GetImageUrl(
                this.Page, appKey, 
                mri.Definition.ResourceDefinition,  mri.Definition.DataSourceDefinition, 
                Extent.ToString(),
                out ovextent);
            if (string.IsNullOrEmpty(url))
            {
                url = drawExtent(null);
            }
            else
            {
                this.setExtent (ovextent);
            }
            return url;
        }
        /// <summary>
        /// Draws the overview image and returns its URL, or null when no map functionality can be
        /// created. The steps are: prepare the functionality, size the image to the control, pick
        /// an extent when none is given, then either use the static cache or draw directly. A
        /// failed draw falls back to a "data not available" image.
        /// </summary>
        private string drawExtent(Envelope extent)
        {
            if (m_mapFunctionality == null && OverviewMapResourceInstance != null)
                m_mapFunctionality = OverviewMapResourceInstance.CreateFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality), "whatever") as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
          
            if (m_mapFunctionality == null)
                return null;

            bool setsr = true;

            // The spatial reference is set only before the first Initialize. The primary map
            // resource's default reference comes first, then the requested extent's. If neither
            // exists, setsr records that it must be taken from the extent chosen below.
            if (!m_mapFunctionality.Initialized)
            {
                if (MapInstance.PrimaryMapResourceInstance != null && 
                    MapInstance.PrimaryMapResourceInstance.MapInformation != null &&
                    MapInstance.PrimaryMapResourceInstance.MapInformation.DefaultSpatialReference != null)
                {
                    m_mapFunctionality.SpatialReference = MapInstance.PrimaryMapResourceInstance.MapInformation.DefaultSpatialReference;
                }
                else if (extent != null)
                {
                    m_mapFunctionality.SpatialReference = extent.SpatialReference;                    
                }
                else
                    setsr = false;
                m_mapFunctionality.Initialize();
            }

            // The image matches the control's pixel size, which keeps pixel-to-map conversions in
            // getTransformationParams consistent with the drawn image.
            m_mapFunctionality.DisplaySettings.ImageDescriptor.Width = (int)Width.Value;
            m_mapFunctionality.DisplaySettings.ImageDescriptor.Height = (int)Height.Value;

            if (FullExtent == null) FullExtent = MapInstance.GetFullExtent();

            // A null request means the existing Extent is redrawn. With no Extent yet, static mode
            // uses the full extent and dynamic mode uses the resource's default extent.
            if (extent == null)
            {        
                if (Extent == null)
                {
                    if (StaticMode)
                    {                      
                        extent = FullExtent;
                    }

                    else
                    {
                        extent = ((ESRI.ArcGIS.ADF.Web.DataSources.IMapResource)m_mapFunctionality.Resource).MapInformation.DefaultExtent;
                    }
                }
                else
                    extent = Extent;

                if (!setsr)
                    if (extent != null)
                        m_mapFunctionality.SpatialReference = extent.SpatialReference;
            }

            MapImage result = null;

            if (StaticMode)
            {
                // The extent string, together with the resource and data source definitions, forms
                // the cache match used by OverviewMapStaticState.GetImageUrl.
                string extstr = extent.ToString();
                Envelope ovextent;
                MapResourceItem mri = getOverviewMapResourceItem();
                
                if (mri == null) return null;
                
                string url = OverviewMapStaticState.GetImageUrl(this.Page, appKey, mri.Definition.ResourceDefinition, mri.Definition.DataSourceDefinition, extstr, out ovextent);

                if (string.IsNullOrEmpty(url))
                {
                    result = draw(extent);
                    if (result != null)
                    {
                        // Caches both the requested extent and the extent actually drawn. A later
                        // lookup with either string hits, and drawStaticImage looks up by the
                        // drawn one once Extent has been set to it.
                        OverviewMapStaticState state = new OverviewMapStaticState(extstr, result.ImageExtent.ToString(), result, mri.Definition.ResourceDefinition, mri.Definition.DataSourceDefinition);
                        ovextent = result.ImageExtent;

                        // Store puts the state into Application and Session state and returns a
                        // URL. When the image has no URL of its own, the URL points to MIME data
                        // kept in the session.
                        url = state.Store(this.Page, appKey);

                        result = new MapImage(url, ovextent);
                    }
                }
                else
                {
                    result = new MapImage(url, ovextent);
                }

                // A successful static draw or cache hit ends here. setExtent keeps the entry that
                // was just stored or read.
                if (result != null)
                {
                    this.setExtent(ovextent);
                    return url;
                }
            }
            else
            {
                result = draw(extent);
            }

            // Both direct drawing and the tile fallback failed. A placeholder image showing the
            // resource name is drawn, and it is given the requested extent so the AOI can still be
            // placed.
            if (result == null)
            {
                resourceNotAvailable = true;
                result = ESRI.ArcGIS.ADF.Web.UI.WebControls.DataNotAvailableDrawingUtility.DrawMapImage((int)this.Width.Value, (int)this.Height.Value, m_mapFunctionality.Resource.Name, 2);
                result.ImageExtent = extent;
            }

            if (result != null)
            {
                // This uses the public setter, so in static mode it also clears the cached image
                // for this control.
                this.Extent = result.ImageExtent;
            }

            return getImageUrl(result);
        }

        /// <summary>
        /// Tries DrawExtent first, treating any exception as no image. Without an image it falls
        /// back to tiles. Tiles are used only when the resource supports ITileFunctionality and the
        /// spatial references agree: both are null, or Compare returns true against the map's.
        /// Returns null when no path applies.
        /// </summary>
        private MapImage draw(Envelope extent)
        {
            MapImage result = null;

            if (m_mapFunctionality.Supports("DrawExtent"))
            {
                try
                {
                    result = m_mapFunctionality.DrawExtent(extent);
                }
                catch
                {
                    result = null;
                }
            }

            if (result == null)
            {
                if (!OverviewMapResourceInstance.SupportsFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality)) ||
                    (m_mapFunctionality.SpatialReference != null && !m_mapFunctionality.SpatialReference.Compare(MapInstance.SpatialReference)) ||
                    (m_mapFunctionality.SpatialReference == null && MapInstance.SpatialReference != null))
                {
                    return null;
                }

                ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality tlf = null;
                
                if (OverviewMapResourceInstance != null)
                {
                    tlf = OverviewMapResourceInstance.CreateFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality), "omap_tile") as ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality;
                }

                if (tlf == null)
                    return null;

                if (!tlf.Initialized)
                {
                    tlf.Initialize();
                }

                // The tiles are composed with the same image descriptor, so the result has the
                // control's pixel size.
                result = TileDrawExtent.DrawExtent(tlf, tlf.Name, extent, m_mapFunctionality.DisplaySettings.ImageDescriptor, true);
            }

            return result;
        }

        /// <summary>
        /// Records the image extent as Extent. Returns the image's own URL, or, when it has none,
        /// stores its MIME data in the session under a new GUID and returns a MIME URL for it.
        /// Returns null when there is neither a URL nor MIME data.
        /// </summary>
        private string getImageUrl(MapImage result)
        {
            string imageUrl = null;

            if (result != null)
            {
                Extent = result.ImageExtent;

                if (string.IsNullOrEmpty(result.Url))
                {
                    if (result.MimeData != null)
                    {
                        string name = System.Guid.NewGuid().ToString();
                        imageUrl = MimeData.GetMimeUrl(name, MIME_CACHE_TIME, true);
                        Page.Session.Add(name, result.MimeData);
                    }
                }
                else
                {
                    imageUrl = result.Url;
                }
            }

            return imageUrl;
        }

        /// <summary>
        /// Passed to MimeData.GetMimeUrl as the cache time for session-held images.
        /// </summary>
        private readonly int MIME_CACHE_TIME = 1;


        /// <summary>
        /// Key for this control's cache entries in both Application and Session state. It joins the
        /// page ID and UniqueID, for example "OverviewMapStatic_" + "p1" + "OverviewMap1".
        /// </summary>
        private string appKey
        {
            get { return string.Format("OverviewMapStatic_{0}{1}", this.StateManager.PageID, this.UniqueID); }
        }

        /// <summary>
        /// Serializable cache record of one drawn static image. It holds the extent string
        /// requested, the extent string of the image actually drawn, and the resource and data
        /// source definitions the image was drawn from.
        /// </summary>
        [Serializable]
        private class OverviewMapStaticState
        {
            public string RequestedExtent;
            public string DrawnExtent;
            public MapImage Image;
            public string ResourceDefinition;
            public string DataSourceDefinition;

            public OverviewMapStaticState(string requestedExtent, string drawnExtent, MapImage image, string resourceDefinition, string dataSourceDefinition)
            {
                this.RequestedExtent = requestedExtent;
                this.DrawnExtent = drawnExtent;
                this.Image = image;
                this.ResourceDefinition = resourceDefinition;
                this.DataSourceDefinition = dataSourceDefinition;
            }

            /// <summary>
            /// Returns null in design mode. The Application slot is filled only when empty, so the
            /// first stored state for a key stays shared until Clear. Each call also writes a fresh
            /// session record with the URL and any MIME id.
            /// </summary>
            public string Store(Page page, string appKey)
            {
                if (Utility.IsDesignMode(page))
                    return null;

                if (page.Application[appKey] == null)
                    page.Application[appKey] = this;

                string imageUrl = Image.Url;

                string mimeID = string.Empty;

                // Without a URL the image exists only as MIME data. It is kept in this session
                // under a new GUID, and that id is remembered so GetImageUrl can later check that
                // it is still present.
                if (string.IsNullOrEmpty(imageUrl))
                {
                    mimeID = System.Guid.NewGuid().ToString();
                    imageUrl = Image.MimeData.StoreMimeInSession(mimeID);
                }

                page.Session[appKey] = new OverviewMapStaticSessionState(imageUrl, mimeID, this);

                return imageUrl;
            }

            /// <summary>
            /// Returns a cached image URL and sets imageExtent to its extent. Returns null on a
            /// miss, in design mode, or without Application or Session state. The current session's
            /// record is checked first, then the Application record.
            /// </summary>
            public static string GetImageUrl(Page page, string appKey, string resourceDefintion, string dataSourceDefinition, string extent, out Envelope imageExtent)
            {
                imageExtent = null;

                if (page == null || Utility.IsDesignMode(page) || page.Application == null || page.Session == null)
                    return null;

                OverviewMapStaticState state = page.Application[appKey] as OverviewMapStaticState;

                OverviewMapStaticSessionState sessionState = page.Session[appKey] as OverviewMapStaticSessionState;

                if (sessionState != null)
                {
                    // A match needs the extent string to equal either the requested or the drawn
                    // extent. Both definitions must also match, so changing the resource
                    // invalidates the entry.
                    if (extent == sessionState.RequestedExtent || extent == sessionState.DrawnExtent)
                    {
                        if (sessionState.DataSourceDefinition == dataSourceDefinition && sessionState.ResourceDefinition == resourceDefintion)
                        {
                            string mimeID = sessionState.MimeID;
                            string imageUrl = null;

                            // The session URL is reused when no MIME data was involved or the MIME
                            // entry is still in the session. Otherwise Store runs again to put the
                            // MIME data back and get a new URL.
                            if (string.IsNullOrEmpty(mimeID) || page.Session[mimeID] != null)
                                imageUrl = sessionState.ImageUrl;

                            imageExtent = sessionState.Image.ImageExtent;

                            if (!string.IsNullOrEmpty(imageUrl))
                                return imageUrl;

                            return sessionState.Store(page, appKey);
                        }
                    }
                }

                if (state != null)
                {
                    // An Application-level hit goes through Store, which creates this session's
                    // own record and MIME entry for the shared image.
                    if (extent == state.RequestedExtent || extent == state.DrawnExtent)
                    {
                        if (state.DataSourceDefinition == dataSourceDefinition && state.ResourceDefinition == resourceDefintion)
                        {
                            imageExtent = state.Image.ImageExtent;
                            return state.Store(page, appKey);
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// Clears the shared Application entry and only the current session's entry for this
            /// key.
            /// </summary>
            public static void Clear(Page page, string appKey)
            {
                if (page != null && !Utility.IsDesignMode(page) && page.Application != null)
                {
                    page.Application[appKey] = null;

                    if (page.Session != null)
                        page.Session[appKey] = null;
                }
            }
        }

        /// <summary>
        /// Session copy of a cached state that also carries the URL handed out and the MIME id,
        /// empty when the image had its own URL.
        /// </summary>
        [Serializable]
        private class OverviewMapStaticSessionState : OverviewMapStaticState
        {
            public string ImageUrl;
            public string MimeID;

            public OverviewMapStaticSessionState(string imageUrl, string mimeID, OverviewMapStaticState appState)
                : base(appState.RequestedExtent, appState.DrawnExtent, appState.Image, appState.ResourceDefinition, appState.DataSourceDefinition)
            {
                this.ImageUrl = imageUrl;
                this.MimeID = mimeID;
            }
        }

        /// <summary>
        /// Maps between the overview image's pixels and map coordinates. It uses Extent as the
        /// image's extent, the control size in pixels, and the map's rotation and spatial
        /// reference.
        /// </summary>
        private ESRI.ArcGIS.ADF.Web.Geometry.TransformationParams getTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection direction)
        {
            return new ESRI.ArcGIS.ADF.Web.Geometry.TransformationParams(this.Extent, (int)this.Width.Value, (int)this.Height.Value, this.MapInstance.Rotation, direction, MapInstance.SpatialReference);
        }

        /// <summary>
        /// Converts the map's current extent into a pixel rectangle on the overview image. In
        /// static mode the rectangle is clamped by adjustRectangle. An exception is thrown if the
        /// clamped rectangle still lies outside the image bounds.
        /// </summary>
        private System.Drawing.Rectangle MapExtentToImageExtent(Envelope extent)
        {
            ESRI.ArcGIS.ADF.Web.Geometry.TransformationParams tParams;
            tParams = getTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen);
            System.Drawing.Rectangle result = this.MapInstance.Extent.ToScreenRectangle(tParams);
            if (this.StaticMode)
            {
                bool dummyRecChanged;
                adjustRectangle(ref result, out dummyRecChanged);

                if (result.Left < 0 || result.Top < 0 || result.Right > this.Width.Value || result.Bottom > this.Height.Value)
                    throw new Exception("Invalid overview map screen rectangle");
            }
            return result;
        }

        /// <summary>
        /// Clamps a screen rectangle into the image and grows sides shorter than
        /// ovMinSizeForStaticMode to that size, keeping them roughly centred. Example with a
        /// 150x100 image: (-10, 20, 30, 2). Left becomes 0 and width 20. Height 2 gives off = 1, so
        /// top becomes 19 and height 5. The result is (0, 19, 20, 5) with rectangleChanged true.
        /// </summary>
        private void adjustRectangle(ref System.Drawing.Rectangle screenRectangle, out bool rectangleChanged)
        {
            int left = screenRectangle.Left;
            int top = screenRectangle.Top;

            int imageWidth, imageHeight;
            imageWidth = (int)Width.Value;
            imageHeight = (int)Height.Value;

            int width = screenRectangle.Width;
            int height = screenRectangle.Height;

            if (top < 0)
            {
                top = 0;
                // Shortens the height by the part above the top edge, keeping the bottom edge
                // where it was.
                height -= screenRectangle.Top * -1;
            }
            if (left < 0)
            {
                left = 0;
                width -= screenRectangle.Left * -1;
            }

            // A box starting past the right or bottom edge is moved back so a minimum-size box
            // fits.
            if (left > imageWidth) left = imageWidth - ovMinSizeForStaticMode;
            if (top > imageHeight) top = imageHeight - ovMinSizeForStaticMode;

            if (left + width > imageWidth) width = imageWidth - left;
            if (top + height > imageHeight) height = imageHeight - top;

            int off;

            if (width < ovMinSizeForStaticMode)
            {
                // A negative width is treated as 0, which gives off = 2 before growing the width
                // to 5. The left edge moves only when it would not become negative.
                if (width < 0) width = 0;
                off = (ovMinSizeForStaticMode - width) / 2;
                if (left - off >= 0) left -= off;
                width = ovMinSizeForStaticMode;
                if (left + width > imageWidth)
                    left = imageWidth - width;
            }

            if (height < ovMinSizeForStaticMode)
            {
                if (height < 0) height = 0;
                off = (ovMinSizeForStaticMode - height) / 2;
                if (top - off >= 0) top -= off;
                height = ovMinSizeForStaticMode;
                if (top + height > imageHeight)
                    top = imageHeight - height;
            }

            // The rectangle is replaced only when a value differs, so rectangleChanged tells
            // callers whether clamping happened.
            rectangleChanged = false;

            if (left != screenRectangle.Left ||
                top != screenRectangle.Top ||
                width != screenRectangle.Width ||
                height != screenRectangle.Height)
            {
                screenRectangle = new System.Drawing.Rectangle(left, top, width, height);
                rectangleChanged = true;
            }
        }

        /// <summary>
        /// Returns an envelope the size of shiftExtent. On each axis where baseExtent reaches
        /// beyond shiftExtent, it is re-centred on baseExtent's centre. Example: shift X 0..100 and
        /// base X 90..110. Since 110 &gt; 100, X becomes 50..150, and Y is unchanged if base fits
        /// inside it.
        /// </summary>
        private Envelope panExtent(Envelope shiftExtent, Envelope baseExtent)
        {
            double width = shiftExtent.Width;
            double height = shiftExtent.Height;

            double hw = width / 2;
            double hh = height / 2;

            double x1 = shiftExtent.XMin;
            double y1 = shiftExtent.YMin;
            double x2 = shiftExtent.XMax;
            double y2 = shiftExtent.YMax;

            double baseExtentHW = baseExtent.Width / 2;
            double baseExtentHH = baseExtent.Height / 2;

            double baseExtentCenterX = baseExtent.XMin + baseExtentHW;
            double baseExtentCenterY = baseExtent.YMin + baseExtentHH;

            // vertical shift
            if ((baseExtent.YMax > shiftExtent.YMax) || (baseExtent.YMin < shiftExtent.YMin))
            {
                y1 = baseExtentCenterY - hh;
                y2 = baseExtentCenterY + hh;
            }

            // horizontal shift
            if ((baseExtent.XMax > shiftExtent.XMax) || (baseExtent.XMin < shiftExtent.XMin))
            {
                x1 = baseExtentCenterX - hw;
                x2 = baseExtentCenterX + hw;
            }

            return new Envelope(x1, y1, x2, y2);
        }

        /// <summary>
        /// Redraws or looks up the overview image for a map extent, updates AOI, and returns the
        /// image URL. It returns null when no Map is set or the extent is null. An empty string
        /// means the cached static image is kept as is.
        /// </summary>
        protected virtual string AOIZoom(Envelope mapext)
        {
            if (!string.IsNullOrEmpty(this.Map))
            {
                if (FullExtent == null) FullExtent = MapInstance.GetFullExtent();

                if (mapext == null)
                {
                    AOI = new System.Drawing.Rectangle(0, 0, 0, 0);
                    return null;
                }

 
                string  imageSrc = null;

                if (StaticMode)
                {
                    // During a callback or async postback, an existing cache entry for this
                    // control means no redraw. The AOI is still recomputed below against the
                    // current Extent.
                    if (Page.IsCallback || (ScriptManager != null && ScriptManager.IsInAsyncPostBack))
                    {
                        if (Page.Application[appKey] != null || Page.Session[appKey] != null)
                        {
                            imageSrc = string.Empty;
                        }
                    }
                    if (imageSrc == null)
                        imageSrc = drawStaticImage();
                }
                else
                {

                    Envelope expandedExt = mapext.Expand(ExpandPercentage);
                    if (expandedExt == null)
                    {
                        AOI = new System.Drawing.Rectangle(0, 0, 0, 0);
                        return null;
                    }

                    // When the expanded extent exceeds the full extent in both width and height, a
                    // smaller expansion of 20 is used instead.
                    if (expandedExt.Width > FullExtent.Width && expandedExt.Height > FullExtent.Height)
                    {
                        expandedExt = mapext.Expand(20);
                    }

                    imageSrc = drawExtent(expandedExt);
                }

                // No image, or a placeholder image, leaves no box to show.
                if (imageSrc == null || resourceNotAvailable)
                {
                    AOI = new System.Drawing.Rectangle(0, 0, 0, 0);
                }
                else if (Extent != null)
                {
                    AOI = MapExtentToImageExtent(mapext);
                }

                // The box is also hidden when the image extent is unknown or the map has no tiling
                // scheme.
                if (Extent == null || MapInstance.TilingScheme == null)
                    AOI = new System.Drawing.Rectangle(0, 0, 0, 0);

                return imageSrc;
            }
            return null;
        }

        /// <summary>
        /// Recomputes AOI from the map's current extent without drawing a new image. The AOI is
        /// emptied when no map functionality or image extent exists yet.
        /// </summary>
        protected virtual void UpdateAOIWithMapExtent()
        {
            if (m_mapFunctionality == null || Extent == null)
            {
                AOI = new System.Drawing.Rectangle(0, 0, 0, 0);
                return;
            }

            AOI = MapExtentToImageExtent(MapInstance.Extent);
        }

        /// <summary>
        /// In static mode this reuses or redraws the fixed static image. Otherwise the current
        /// overview extent is shifted with panExtent to take in the map's extent, and that area is
        /// drawn. Either way the AOI is then recomputed from the map's extent.
        /// </summary>
        protected virtual string AOIPan()
        {
            if (Extent == null || MapInstance.Extent == null)
            {
                AOI = new System.Drawing.Rectangle(0, 0, 0, 0);

                return null;
            }

            string imageSrc = null;

            if (StaticMode)
            {
                imageSrc = drawStaticImage();
            }
            else
            {
                Envelope panExt = panExtent(this.Extent, MapInstance.Extent);
                imageSrc = drawExtent(panExt);
            }

            if (imageSrc == null || resourceNotAvailable)
            {
                AOI = new System.Drawing.Rectangle(0, 0, 0, 0);
            }
            else
            {
                AOI = MapExtentToImageExtent(MapInstance.Extent);
            }

            return imageSrc;
        }

        #endregion


        #region IScriptControl Members

        /// <summary>
        /// Used on the ScriptManager path. It supplies the one descriptor that builds the $create
        /// call.
        /// </summary>
        public override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            return new ScriptDescriptor[] { new OverviewMapScriptDescriptor(this) };
        }

        #endregion

        #region IBuddyControlSupport Members

        /// <summary>
        /// Only a Map control can be chosen as this control's buddy.
        /// </summary>
        public Type[] GetSupportedBuddyControlTypes()
        {
            return new Type[] { typeof(Map) } ;
        }

        /// <summary>
        /// Cache for MapResourceManagerInstance. It stays null until the manager control is found
        /// on the page.
        /// </summary>
        private MapResourceManager mapResourceManager = null;

        #endregion
    }
}
