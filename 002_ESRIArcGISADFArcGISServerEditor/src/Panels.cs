/*
 * Builds the floating panels of the web editor task. EditorPanel copies colours, font and
 * title-bar styling from its owning EditorTask, docks itself as a fixed panel with no close
 * button, and can change its title on the client through a JavaScript callback result.
 * CreateFeaturePanel holds a hidden toolbar with a CreateFeature tool whose client action follows
 * the selected layer's geometry, and shows an HTML palette of symbol swatches instead, cached per
 * layer in the state manager. When the editor raises LayerChanged, the panel retitles itself,
 * repoints the hidden tool, refreshes, queues image preloads and copies its callback results into
 * the editor's. WritableTable renders the palette to a string for that cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools;


namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    public abstract class EditorPanel : ESRI.ArcGIS.ADF.Web.UI.WebControls.FloatingPanel
    {
        private EditorTask task;
        /// <summary>
        /// task is dereferenced immediately, so it must not be null; every styling value is read
        /// from the task once, here, rather than on each render.
        /// </summary>
        public EditorPanel(string title, EditorTask task, string ID)
        {
            this.task = task;
            this.ID = ID;
            this.UseDefaultWebResources = task.UseDefaultWebResources;
            this.WebResourceLocation = task.WebResourceLocation;
            this.Title = title;
            this.BackColor = task.BackColor;
            this.ForeColor = task.ForeColor;
            this.BorderWidth = task.BorderWidth;
            this.BorderColor = task.BorderColor;
            this.BorderStyle = task.BorderStyle;
            this.Font.Name = task.Font.Name;
            this.Font.Size = task.Font.Size;
            //override base class default colors
            this.TitleBarColor = task.TitleBarColor;
            this.TitleBarForeColor = task.TitleBarForeColor;
            this.TitleBarBackgroundImage = task.TitleBarBackgroundImage;
            this.TitleBarCssClass = task.TitleBarCssClass;
            this.TitleBarHeight = task.TitleBarHeight;
            // Full width plus vertical auto overflow lets the panel fill its container and scroll
            // when its contents are taller than the space given.
            Style[HtmlTextWriterStyle.Width] = "100%";
            Style["overflow-y"] = "auto";
            Style[HtmlTextWriterStyle.MarginBottom] = "5px";

            this.Draggable = false;
            this.Transparency = 0;
            this.WidthResizable = false;
            this.UseDefaultWebResources = this.UseDefaultWebResources;
            this.CloseButton = false;
            Style[HtmlTextWriterStyle.Position] = "relative";
            ShowDockedContextMenu = true;
            Docked = true;
        }

        [Browsable(false)]
        public EditorTask Task
        {
            get
            {
                return task;
            }

        }

        [Browsable(false)]
        public Editor ParentEditor
        {
            get
            {
                return Task.Editor;
            }
        }

        /// <summary>
        /// Resolved on each access through Task.Editor, so it reflects whatever layer the editor
        /// holds at that moment rather than a value stored in the panel.
        /// </summary>
        [Browsable(false)]
        public ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer
        {
            get
            {
                return ParentEditor.FeatureLayer;
            }
        }

        /// <summary>
        /// Normal weight is queued for the panel's own opening tag so the outer element is not
        /// bold; bold is then queued for whichever tag the writer opens next.
        /// </summary>
        public override void RenderBeginTag(System.Web.UI.HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "normal");
            base.RenderBeginTag(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
        }

        protected void UpdateTitle(string title)
        {
            // Backslashes are doubled before quotes are escaped; doing it the other way round
            // would double the backslash added for each quote. Example: it's a\b becomes it\'s
            // a\\b, which survives inside the single-quoted JavaScript literal. A null title ends
            // up as an empty string.
            string safeTitle = title == null ? null : title.Replace("\\", "\\\\").Replace("'", "\\'");
            // The script targets the element whose id is the panel's ClientID followed by
            // _TitleCell and replaces its inner HTML, so the title changes without re-rendering
            // the panel.
            string code = string.Format("document.getElementById('{0}').innerHTML = '{1}';", this.ClientID + "_TitleCell", safeTitle);
            CallbackResults.Add(this, "javascript", new object[] { code });
        }

    }

    [Serializable]
    public class CreateFeaturePanel : EditorPanel
    {
        private Toolbar m_hiddenToolbar;
        private List<string> imageUrls;
        /// <summary>
        /// The base title is empty; OnPreRender and the LayerChanged handler fill it in when the
        /// task has no custom CreateNewFeatureTitle.
        /// </summary>
        public CreateFeaturePanel(EditorTask task)
            : base("", task, "createFeaturePanel")
        {

        }
        //cache label and save to state manager to recall on create toolbar item
        internal string FeatureLabel
        {
            get
            {
                // Stays null until GetCallbackResult has handled a swatch click and stored the
                // label.
                return StateManager.GetProperty("ftrLabel") as string;
            }
        }

        protected virtual string DefaultTitle
        {
            get
            {
                return string.Format(EditorUtilities.GetStringResource("CreateFeaturePanelTitle"), ParentEditor.SelectedLayerName);
            }

        }

        /// <summary>
        /// Only the NewFeatureSwatchClicked event is acted on: the clicked swatch label is stored
        /// so that later palette builds pass it to FeaturePalette. Any other event just returns the
        /// results already queued.
        /// </summary>
        public override string GetCallbackResult()
        {
            //get arguments embedded in javascript of clicked toolbar button
            System.Collections.Specialized.NameValueCollection cbArgs = ESRI.ArcGIS.ADF.Web.UI.WebControls.CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventName = cbArgs["EventArg"];
            switch (eventName)
            {
                case "NewFeatureSwatchClicked":
                    //cache the swatch label 
                    string swatch = cbArgs["swatch"];
                    StateManager.SetProperty("ftrLabel", swatch);
                    break;
            }

            return CallbackResults.ToString();
        }
        private string FeaturePaletteHtml
        {
            get
            {
                // The key combines pk with the selected layer ID, so layer 3 is cached under pk3
                // and each layer keeps its own palette; ClearLayerSwatchCache builds the same key.
                string key = "pk" + ParentEditor.SelectedLayerID.ToString();
                string html = StateManager.GetProperty(key) as string;
                // On a first, non-postback request the palette is always rebuilt, discarding stale
                // cached HTML; on later requests it is rebuilt only when nothing is cached for the
                // layer.
                if (html == null || !Page.IsPostBack)
                {

                    WritableTable table = CreateFeaturePalette();
                    html = table.RenderToString();
                    StateManager.SetProperty(key, html);//cache
                }

                return html;
            }
        }
        //create the an html table to display symbology swatches for layer and read image URLs to preload
        //function returns HTML string of the symbology swatches for display in the Create Features toolbar
        //function also sets array of image urls to pre load
        private WritableTable CreateFeaturePalette()
        {
            WritableTable table = new WritableTable();
            table.Style.Add(HtmlTextWriterStyle.TextAlign, "left");
            // Removing every overflow entry keeps the table itself from scrolling, leaving
            // scrolling to the panel's own overflow-y style.
            table.Style["overflow"] = null;
            table.Style["overflow-x"] = null;
            table.Style["overflow-y"] = null;
            table.BackColor = System.Drawing.Color.White;
            table.CellPadding = 4;
            table.CellSpacing = 4;
            // FeaturePalette needs the hidden toolbar's ClientID, so CreateChildControls must
            // already have created m_hiddenToolbar or this line throws.
            FeaturePalette paletteRenderer = new FeaturePalette(ParentEditor, FeatureLabel, ParentEditor.SelectedLayerID, m_hiddenToolbar.ClientID, this.Page);
            paletteRenderer.Create(table);
            // imageUrls is assigned only here, so it holds URLs only when the palette has actually
            // been rebuilt, not when the HTML came from the cache.
            imageUrls = paletteRenderer.ImageUrls;
            return table;

        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This subscription is the only path by which the panel reacts to the user choosing
            // another layer.
            ParentEditor.LayerChanged += new Editor.LayerChangedHandler(ParentTask_LayerChanged);


        }
        //Sequence for LayerChanged: 
        //1)Set Title, 2)get geom type, 3)select tool, 4)refresh palette
        private void ParentTask_LayerChanged(ESRI.ArcGIS.Carto.IFeatureLayer featureLayer)
        {
            //Always change title to match selected layer title
            if (Task.CreateNewFeatureTitle == "")
            {
                UpdateTitle(DefaultTitle);
            }

            // A null layer is treated as a point layer. For example, esriGeometryPolygon maps to
            // ToolGeometry.Polygon and then to MapPolygon; any geometry other than point, polygon
            // or line leaves toolName empty.
            string geomType = (featureLayer == null) ? "esriGeometryPoint" : featureLayer.FeatureClass.ShapeType.ToString();
            ToolGeometry geom = EditorUtilities.GeomtypeFromString(geomType);
            string toolName = "";
            switch (geom)
            {
                case ToolGeometry.Point:
                    toolName = "MapPoint";
                    break;
                case ToolGeometry.Polygon:
                    toolName = "MapPolygon";
                    break;
                case ToolGeometry.Line:
                    toolName = "MapPolyline";
                    break;
            }

            // The CreateFeature item's clientAction is rewritten in the browser, so the tool takes
            // the new geometry without the toolbar being rendered again.
            string code = string.Format("Toolbars['{0}'].items['CreateFeature'].clientAction='{1}';", m_hiddenToolbar.ClientID, toolName);
            CallbackResults.Add(CallbackResult.CreateJavaScript(code));

            this.Refresh();

            // Preloading runs only when palette HTML exists and this request rebuilt it, since
            // imageUrls stays null when the cache was used.
            if (!string.IsNullOrEmpty(FeaturePaletteHtml) && imageUrls != null && imageUrls.Count > 0)//if we have swatches, preload new images
            {
                StringBuilder sb = new StringBuilder();
                foreach (string imageUrl in imageUrls)
                {
                    // Each URL becomes a statement such as (new Image()).src = "url"; so the
                    // browser fetches the swatch images before they are shown.
                    sb.AppendFormat("(new Image()).src = \"{0}\";",
                        imageUrl);
                }
                CallbackResults.Add(CallbackResult.CreateJavaScript(sb.ToString()));
            }
            // The panel's queued scripts are copied into the editor's results so that they go back
            // with the callback response that raised LayerChanged.
            ParentEditor.CallbackResults.CopyFrom(CallbackResults);
        }
        //Create the tool in a toolbar and add to controls. Postback
        //to server to invoke tool and create new feature
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // The toolbar is created even though it is never shown, because the palette is given
            // its ClientID and LayerChanged rewrites its tool on the client.
            m_hiddenToolbar = new Toolbar();
            m_hiddenToolbar.ID = "htoolbar";
            m_hiddenToolbar.Group = "EditorToolbarGroup";
            m_hiddenToolbar.BuddyControlType = BuddyControlType.Map;
            m_hiddenToolbar.BuddyControls.Add(new BuddyControl(ParentEditor.Map.ID));
            m_hiddenToolbar.ToolbarStyle = ToolbarStyle.ImageOnly;
            m_hiddenToolbar.ToolbarItemDefaultStyle.BackColor = Task.BackColor;
            m_hiddenToolbar.ToolbarItemHoverStyle.BackColor = Task.BackColor;
            //compensate for formatting
            m_hiddenToolbar.Width = 60;
            // Without a map resource the toolbar is added with no items.
            if (ParentEditor.MapResource != null)
            {
                string geomType = ParentEditor.FeatureLayer == null ? "esriGeometryPoint" : ParentEditor.FeatureLayer.FeatureClass.ShapeType.ToString();
                string clientAction;
                // These initial actions are named Point, Polyline and Polygon, unlike the
                // MapPoint, MapPolyline and MapPolygon names used on LayerChanged; any unknown
                // shape type falls back to Point.
                switch (geomType)
                {
                    case "esriGeometryPoint":
                        clientAction = "Point";
                        break;
                    case "esriGeometryPolyline":
                        clientAction = "Polyline";
                        break;
                    case "esriGeometryPolygon":
                        clientAction = "Polygon";
                        break;
                    default:
                        clientAction = "Point";
                        break;
                }

                Tool createFeatureTool = new Tool("CreateFeature");
                createFeatureTool.ClientAction = clientAction;
                createFeatureTool.DefaultImage = "/aspnet_client/ESRI/WebADF/Toolbar/ArcGIS/Images/pan.GIF";
                createFeatureTool.HoverImage = "/aspnet_client/ESRI/WebADF/Toolbar/ArcGIS/Images/panU.gif";
                createFeatureTool.SelectedImage = "/aspnet_client/ESRI/WebADF/Toolbar/ArcGIS/Images/panD.gif";
                // The server action is found by assembly and class name strings, so renaming or
                // moving the CreateFeature tool class breaks this link without any build error.
                createFeatureTool.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
                createFeatureTool.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.CreateFeature";
                createFeatureTool.Text = EditorUtilities.GetStringResource("CreateFeaturePanelCreateFeature");
                createFeatureTool.ToolTip = createFeatureTool.Text;
                createFeatureTool.Cursor = "crosshair";
                m_hiddenToolbar.ToolbarItems.Add(createFeatureTool);


            }

            Controls.Add(m_hiddenToolbar);
        }
        protected override void OnPreRender(EventArgs e)
        {

            base.OnPreRender(e);
            // An empty CreateNewFeatureTitle means no custom title was set, so the title is
            // recomputed from the selected layer's name on each render.
            if (Task.CreateNewFeatureTitle == "")
            {
                Title = DefaultTitle;
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            //Hide the automatic toolbar in favor of using paint swatches
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            // The display:none queued just before applies to this wrapping div, so the toolbar is
            // in the page but hidden; the swatch palette HTML is written after it.
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
            m_hiddenToolbar.RenderControl(writer);
            writer.RenderEndTag();
            writer.Write(FeaturePaletteHtml);
        }
        //for next time used, clear cache  
        public void ClearLayerSwatchCache(int layerId)
        {
            // Setting the key to null makes the next FeaturePaletteHtml read for this layer
            // rebuild the palette; layerId must be the same ID that SelectedLayerID uses.
            StateManager.SetProperty("pk" + layerId.ToString(), null);
        }
    }
    /// <summary>
    /// Add method to output to string.
    /// </summary>
    internal class WritableTable : System.Web.UI.WebControls.Table
    {
        /// <summary>
        /// Subclassing gives access to the protected Render method, which writes the table with all
        /// its rows and cells into an in-memory writer whose text is returned for caching.
        /// </summary>
        internal string RenderToString()
        {
            using (System.IO.StringWriter sw = new System.IO.StringWriter())
            {
                System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(sw);
                Render(writer);
                return sw.ToString();
            }
        }
    }
    
}
