using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using System.Data;
using System.Web.UI;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Describes the look and contents of a printable web page, including map image size and other map parameters. 
    /// </summary>
    /// <remarks>
    /// You use PagePrinter with Print tasks to customize the look and contents of printed output. 
    /// Use the PagePrinter object to specify the map image height and width, DPI of the generated image, 
    /// whether or not to preserve the map scale, include a Legend, North Arrow, Scalebar, or Copyright text.
    /// </remarks>
    [Serializable]
    public class PagePrinter
    {

        #region constant fields
        private const int FONT_SIZE = 10;
        const double PAGE_WIDTH = 7.5;
        #endregion

        #region fields
        List<string> legendResources;

        bool doLegend;
        bool doNorthArrow;
        bool doScalebar;
        bool legendCondensed;
        bool preserveScale;
        string northArrowFontName;
        int northArrowFontCharacter;
        int legendColumns;
        int legendColumnThreshold;

        private string _mapTitle;
        double sizeHeightInInches;
        double sizeWidthInInches;
        double _printResolution;
        private Color _printedMapImageBackColor = Color.Empty;
        /// <summary>
        /// Controls and result nodes are not serialized, so after deserialization they are null
        /// until they are reassigned.
        /// </summary>
        [NonSerialized]
        MapCopyrightText _copyrightCtrl;
        [NonSerialized]
        Map _mapCtrl;
        [NonSerialized]
        List<TreeViewPlusNode> _tvpNodes;

        string newlineString = "xxrnxx";

        #endregion

        #region constructor
        /// <summary>
        /// Constructs an instance of PagePrinter.
        /// </summary>
        public PagePrinter()
        {
        }

        /// <summary>
        /// Constructs an instance of PagePrinter using the specified Map control.
        /// </summary>
        /// <param name="mapControl">The map control on which to base the print page
        /// contents.
        /// </param>
        public PagePrinter(Map mapControl)
        {
            // The map-based constructor sets print defaults: 96 DPI, preserved scale, and a
            // 3-column condensed legend. The parameterless constructor leaves every field at its
            // type default, including a resolution of 0.
            CopyrightControl = null;
            MapControl = mapControl;
            SizeHeightInInches = 0;
            SizeWidthInInches = 0;
            PrintResolution = 96;
            PrintNorthArrow = false;
            PrintScalebar = false;
            Legend = false;
            LegendResources = null;
            LegendCondensed = true;
            LegendColumns = 3;
            LegendColumnThreshold = 3;
            PreserveScale = true;
        }
        #endregion

        #region properties
        /// <summary>
        /// List of layer names to include in the Legend to print.
        /// </summary>
        public List<string> LegendResources
        {
          get { return legendResources; }
            set { legendResources = value; }
        }

        /// <summary>
        /// Set to true to keep the center and scale of the current map view on the printed map.
        /// Set to false to fit the current map extent into the height and width dimension set for the printer.
        /// </summary>
        public bool PreserveScale
        {
            get { return preserveScale; }
            set { preserveScale = value; }
        }

        /// <summary>
        /// Set to true to include a Legend on the printed page.
        /// </summary>
        public bool Legend
        {
            get { return doLegend; }
            set { doLegend = value; }
        }

        /// <summary>
        /// Set to true to make use of a condensed Legend.
        /// </summary>
        public bool LegendCondensed
        {
            get { return legendCondensed; }
            set { legendCondensed = value; }
        }

        /// <summary>
        /// Defines the number of columns in your Legend.
        /// </summary>
        public int LegendColumns
        {
            get { return legendColumns; }
            set { legendColumns = value; }
        }

        /// <summary>
        /// The threshold value for a column. If a legend column has more than the threshold value, a new column is created for any remaining legend items.
        /// </summary>
        public int LegendColumnThreshold
        {
            get { return legendColumnThreshold; }
            set { legendColumnThreshold = value; }
        }

        /// <summary>
        /// Defines a title for the printed page.
        /// </summary>
        public string MapTitle
        {
            get { return _mapTitle; }
            set { _mapTitle = value; }
        }

        /// <summary>
        /// Height in inches of printed page.
        /// </summary>
        public double SizeHeightInInches
        {
            get { return sizeHeightInInches; }
            set { sizeHeightInInches = value; }
        }

        /// <summary>
        /// Width in inches of printed page.
        /// </summary>
        public double SizeWidthInInches
        {
            get { return sizeWidthInInches; }
            set { sizeWidthInInches = value; }
        }

        /// <summary>
        /// Specifies the resolution in dots per inch (DPI) for graphics on the page. For example, if you've specified the size to be 7.5 inches high and 6 inches tall, 
        /// to have a map image with dimensions of 750 pixels high and 600 pixels tall you should set PrintResolution to 100.
        /// </summary>
        public double PrintResolution
        {
            get { return _printResolution; }
            set { _printResolution = value; }
        }

        /// <summary>
        /// The map control whose contents are printed.
        /// </summary>
        [XmlIgnore]
        public Map MapControl
        {
            get { return _mapCtrl; }
            set { _mapCtrl = value; }
        }

        /// <summary>
        /// Defines copyright text to add to the printed page. 
        /// </summary>
        [XmlIgnore]
        public MapCopyrightText CopyrightControl
        {
            get { return _copyrightCtrl; }
            set { _copyrightCtrl = value; }
        }

        /// <summary>
        /// Indicates whether or not to print a North Arrow on a PagePrint.
        /// </summary>
        public bool PrintNorthArrow
        {
            get { return doNorthArrow; }
            set { doNorthArrow = value; }
        }

        /// <summary>
        /// Defines the color of the output page.
        /// </summary>
        public Color PrintedMapImageBackColor
        {
            get { return this._printedMapImageBackColor; }
            set { this._printedMapImageBackColor = value; }
        }

        /// <summary>
        /// Specifies name of font for North Arrow
        /// </summary>
        public string NorthArrowFontName
        {
            get { return northArrowFontName; }
            set { northArrowFontName = value; }
        }

        /// <summary>
        /// Specifies index of font character for North Arrow
        /// </summary>
        public int NorthArrowFontCharacter
        {
            get { return northArrowFontCharacter; }
            set { northArrowFontCharacter = value; }
        }

        /// <summary>
        /// Indicates whether or not to print a Scalebar on a PagePrint.
        /// </summary>
        public bool PrintScalebar
        {
            get { return doScalebar; }
            set { doScalebar = value; }
        }

        /// <summary>
        /// List of nodes in the Table of Contents to print the task results on the PagePrint.
        /// </summary>
        public List<TreeViewPlusNode> NodesToPrint
        {
            get { return _tvpNodes; }
            set { _tvpNodes = value; }
        }
        
        #endregion


        #region public methods

        /// <summary>
        /// Returns printing picture of mapcontrol region and task results. 
        /// </summary>
        public string CreatePrintPageContent(out string exceptionMsg)
        {
            exceptionMsg = string.Empty;
            StringBuilder sb = new StringBuilder(); //page content

            sb.Append("<html>");
            sb.Append(GetPrintTitle()); //title of page
            sb.Append("<body ");
            //check if control in rtl flow
            bool isRtl = false;
            // Walks up from the map through its ancestors. The first WebControl or
            // HtmlGenericControl with dir="rtl" makes the whole printed body right-to-left.
            for (Control ctl = this.MapControl; ctl != null; ctl = ctl.Parent)
            {
                System.Web.UI.AttributeCollection ac = null;
                if (ctl is System.Web.UI.WebControls.WebControl)
                    ac = ((System.Web.UI.WebControls.WebControl)ctl).Attributes;
                else if (ctl is System.Web.UI.HtmlControls.HtmlGenericControl)
                    ac = ((System.Web.UI.HtmlControls.HtmlGenericControl)ctl).Attributes;
                if (ac != null && ac["dir"] == "rtl")
                {
                    isRtl = true;
                    break;
                }
            }
            if (isRtl)
                sb.Append("dir='rtl' ");
            sb.Append("style='font-family:Verdana,sans-serif;'>");
            sb.Append(GetPrintHeader()); //title on printable page            
            if (MapControl != null)
            {
                string map = string.Empty;
                // The legend is added only when the map drew. On failure the fallback tag, if any,
                // is shown without a legend.
                if (GenerateAndStoreMap(out map, out exceptionMsg))
                {
                    sb.Append(map); //<map picture>
                    sb.Append(GetLegendHtml()); //legend for the map
                }
                else if (!string.IsNullOrEmpty(map))
                    sb.Append(map);
            }
            sb.Append(GetTaskResultsHtml()); //Table of Contents nodes        
            if (MapControl != null)
                sb.Append(GetCopyrightText());
            sb.Append("</body></html>");
            return sb.ToString();
        }

        internal bool GenerateMapImageUrl(out string printImageUrl, out string exceptionMsg)
        {
            bool success = false;
            exceptionMsg = string.Empty;
            printImageUrl = string.Empty;
            if (MapControl != null)
            {
                // Pixel sizes are worked out at a screen resolution of 96 DPI and then multiplied
                // by this factor. For example, 7.5 in at PrintResolution 192 gives a scale of 2,
                // so 720 screen pixels become a 1440-pixel image.
                double scale = PrintResolution / 96;
                // These stay at 96 DPI. They size the extent when scale is preserved, and they are
                // scaled again for the scalebar and north arrow overlay.
                double mapPixelHeight = SizeHeightInInches * 96;
                double mapPixelWidth = SizeWidthInInches * 96;

                double mapScreenHeight = mapPixelHeight;
                double mapScreenWidth = mapPixelWidth;

                ESRI.ArcGIS.ADF.Web.Geometry.Envelope printingEnv;

                // With scale preserved, the printed extent keeps the current map center. It spans
                // as many map units as the page would cover on screen at 96 DPI, so page size
                // changes coverage, not scale.
                if (PreserveScale)
                {
                    //Build print extent based on current map height and width
                    double x = MapControl.Extent.XMin + MapControl.Extent.Width / 2; //center X
                    double y = MapControl.Extent.YMin + MapControl.Extent.Height / 2; //center Y                    
                    // get map-to-screen conversions
                    ESRI.ArcGIS.ADF.Web.Geometry.TransformationParams mapToScreenTransformationParams =
                        MapControl.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen);
                    // Half-width in map units: screen pixels times map units per pixel, divided by
                    // two. At 720 px and 10 units per pixel, dX is 3600.
                    double dX = mapScreenWidth * mapToScreenTransformationParams.XMapToScreenRatio / 2;
                    double dY = mapScreenHeight * mapToScreenTransformationParams.YMapToScreenRatio / 2;
                    printingEnv = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope(x - dX, y - dY, x + dX, y + dY);
                }
                else
                {
                    // Without preserved scale, the current extent is used as is. AdjustExtent
                    // below then reshapes it to the image's aspect ratio.
                    printingEnv = MapControl.Extent;
                }
                // The envelope carries the map's spatial reference so the draw utility can match
                // it to each resource.
                printingEnv.SpatialReference = MapControl.SpatialReference;

                // Only the image pixel count grows with DPI. The extent is already fixed, so a
                // higher resolution adds detail, not area.
                if (PrintResolution != 96)
                {
                    mapScreenHeight *= scale;
                    mapScreenWidth *= scale;
                }
                //when the scale is not preserved, the extent is adjusted to the image size
                if (!PreserveScale)
                    printingEnv = ESRI.ArcGIS.ADF.Web.NavigationUtility.AdjustExtent(printingEnv,
                        (int)Math.Round(mapScreenWidth), (int)Math.Round(mapScreenHeight));
                MapDrawUtility mdu = new MapDrawUtility(MapControl);
                mdu.PerformValidation = true;
                mdu.GenerateImageOnException = false;
                ESRI.ArcGIS.ADF.Web.MapImage image = null;

                List<GraphicsLayer> newGraphicsLayers = new List<GraphicsLayer>();
                Dictionary<string, Exception> extraParams;
                Bitmap mapImage;
                ESRI.ArcGIS.ADF.Web.Geometry.Envelope mapEnv;
                try
                {
                    //find all graphicslayers from resources and set them to be rendered on the server. they are set back after printing.
                    ESRI.ArcGIS.ADF.Web.UI.WebControls.MapResourceManager mrm = MapControl.MapResourceManagerInstance;
                    // Client-rendered graphics layers would be missing from a server-drawn image.
                    // They are switched to server rendering for the print only.
                    foreach (MapResourceItem item in mrm.ResourceItems)
                    {
                        ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource gmr = item.Resource as ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource;
                        if (gmr != null)
                        {
                            foreach (GraphicsLayer layer in gmr.Graphics.Tables)
                            {
                                if (layer.RenderOnClient)
                                {
                                    // Only layers this loop switched are remembered, so the
                                    // finally block restores exactly those and leaves
                                    // server-rendered layers alone.
                                    newGraphicsLayers.Add(layer);
                                    layer.RenderOnClient = false;
                                }
                            }
                        }
                    }
                    image = mdu.Print(printingEnv, (int)mapScreenWidth, (int)mapScreenHeight, (int)PrintResolution,ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG24, out extraParams); 
                }
                finally
                {
                    // This runs even if Print throws, so client rendering is always restored for
                    // the live map.
                    foreach (GraphicsLayer layer in newGraphicsLayers)
                    {
                        layer.RenderOnClient = true;
                    }
                }
                {
                    mapImage = null;
                    mapEnv = null;                    
                    // When there are no errors and no image, a transparent blank of the requested
                    // size stands in. The background, scalebar and north arrow can then still be
                    // drawn on it.
                    if (extraParams.Count == 0 && image == null) //workaround. Map draw utility doesn't generate image when there are no layers.
                    {
                        System.Drawing.Graphics g;
                        mapImage = ESRI.ArcGIS.ADF.Web.Display.Drawing.GdiUtility.CreateBlankBitmap(out g, Color.Transparent, (int)mapScreenWidth, (int)mapScreenHeight);
                        g.Dispose();
                        mapEnv = printingEnv;
                    }
                    else if (image != null)
                    {
                        mapImage = image.GetImage();
                        mapEnv = image.ImageExtent;
                    }
                    if (mapImage != null)
                    {
                        // Background precedence is the explicit print color, then a
                        // non-transparent, non-empty map back color, then white.
                        Color backColor = Color.White;
                        if (PrintedMapImageBackColor != Color.Empty)
                            backColor = PrintedMapImageBackColor;
                        else
                            if (MapControl.BackColor != Color.Transparent && MapControl.BackColor != Color.Empty)
                            backColor = MapControl.BackColor;
                        
                        // Replaces mapImage with an opaque copy, so every later overlay draws over
                        // the chosen background.
                        ApplyBackgroundColor(ref mapImage, backColor);
                        string imageMimeId = image != null && image.MimeID != null ? image.MimeID : string.Empty;
                        // Overlays are sized from the 96-DPI pixel size times scale. This matches
                        // the image dimensions, apart from rounding.
                        if (AddScalebarAndNorthArrow(ref mapImage, mapEnv, (int)(mapPixelWidth * scale), (int)(mapPixelHeight * scale)))
                        {
                            //Need to adjust the MimeId in Session and the server side url if scalebar or northarrow are added.
                            if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Session != null)
                                System.Web.HttpContext.Current.Session.Remove(imageMimeId);
                            // When the image came from a server URL with no in-memory data, the
                            // overlaid bitmap is attached as PNG data so it replaces the URL
                            // below.
                            if (image != null && !string.IsNullOrEmpty(image.Url) && image.MimeData == null)
                                image.MimeData = new ESRI.ArcGIS.ADF.Web.MimeData(Converter.ToByteArray(mapImage, System.Drawing.Imaging.ImageFormat.Png), ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG24);
                        }
                        ESRI.ArcGIS.ADF.Web.MimeData mimeData;
                        if (image != null)
                        {
                            string url = image.Url;
                            // The URL, ID and data flag are read before image is replaced by the
                            // new MapImage built from the final bitmap.
                            imageMimeId = image.MimeID;
                            bool useMimeData = image.MimeData != null;
                            image = new ESRI.ArcGIS.ADF.Web.MapImage(ESRI.ArcGIS.ADF.Web.Display.Drawing.GdiUtility.GetMimeFromBitmap(mapImage, ESRI.ArcGIS.ADF.Web.ImageFormat.PNG32));
                            // A plain server URL is used only if no overlay data was attached.
                            // Otherwise the image is served from the session through its mime ID.
                            if (!useMimeData && !string.IsNullOrEmpty(url))
                                printImageUrl = url;
                            else if (!string.IsNullOrEmpty(imageMimeId))
                                printImageUrl = ESRI.ArcGIS.ADF.Web.MimeData.GetMimeUrl(imageMimeId, 1, false, true);

                            // If the session no longer holds data under the old ID, the new image
                            // data is stored and its own URL is used.
                            if (useMimeData && System.Web.HttpContext.Current.Session != null && System.Web.HttpContext.Current.Session[imageMimeId] == null)
                                printImageUrl = image.MimeData.StoreMimeInSession(null);
                        }
                        else 
                        {
                            // A blank or locally built bitmap has no URL, so it is always served
                            // from the session.
                            mimeData = ESRI.ArcGIS.ADF.Web.Display.Drawing.GdiUtility.GetMimeFromBitmap(mapImage, ESRI.ArcGIS.ADF.Web.ImageFormat.PNG32);
                            printImageUrl = mimeData.StoreMimeInSession(null);
                        }
                        success = true;
                    }
                    else
                    {
                        // A missing bitmap is reported as an error entry, so exceptionMsg is never
                        // empty when success is false.
                        extraParams.Add("MapNotCreated", new Exception(Utility.GetStringResource("PrintErrorMapNotCreated")));
                    }
                    if (extraParams.Count > 0)
                    {
                        // Errors are joined with newlineString rather than real line breaks.
                        exceptionMsg = "The following errors occured while rendering the map image:" + newlineString;
                        foreach (KeyValuePair<string, Exception> kvp in extraParams)
                        {
                            exceptionMsg += string.Format("{0}: {1}{2}", kvp.Key, kvp.Value.Message, newlineString);
                        }  
                    }
                }
            }
            return success;
        }


        private bool GenerateAndStoreMap(out string printImageTag, out string exceptionMsg)
        {
            printImageTag = string.Empty;
            string printImgUrl = string.Empty;
            bool success = GenerateMapImageUrl(out printImgUrl, out exceptionMsg);
            // The tick count is appended to the image URL so each print fetches a fresh image
            // instead of a cached one. The URL is assumed to already contain a query string, since
            // "&t=" is appended.
            printImageTag = string.Format(
                "<div style='Border:Black Solid 2px; width:{0}in; height:{1}in;'><img id='preview' src='{2}&t={5}' style=\"width:{3}in; height:{4}in;\"",
                SizeWidthInInches, SizeHeightInInches, printImgUrl, SizeWidthInInches, SizeHeightInInches, DateTime.Now.Ticks);
            if (MapControl.BackColor != Color.Empty)
                printImageTag += string.Format(" style='background-color:{0}'", System.Drawing.ColorTranslator.ToHtml(MapControl.BackColor));
            printImageTag += "></div><br/>";
            return success;
        }


        private void ApplyBackgroundColor(ref Bitmap mapImage, Color color)
        {
            // A new bitmap keeps the source DPI, so later merges that depend on PrintResolution
            // place overlays consistently.
            Bitmap backgroundColorImage = new Bitmap(mapImage.Width, mapImage.Height);
            backgroundColorImage.SetResolution(mapImage.HorizontalResolution, mapImage.VerticalResolution);
            Graphics gr = Graphics.FromImage(backgroundColorImage);
            gr.Clear(color);
            gr.DrawImageUnscaled(mapImage, 0, 0);
            gr.Dispose();
            mapImage = backgroundColorImage;
        }

        private bool AddScalebarAndNorthArrow(ref Bitmap mapImage, ESRI.ArcGIS.ADF.Web.Geometry.Envelope mapEnv, int mapWidth, int mapHeight)
        {
            bool ret = false;

            if (PrintScalebar)
            {
                ESRI.ArcGIS.ADF.Web.ScaleBarUnits units = ESRI.ArcGIS.ADF.Web.ScaleBarUnits.Kilometers;
                //get the desired scalebar units
                List<System.Web.UI.Control> scaleBarList = null;
                // The scalebar uses the units of the first ScaleBar on the page bound to this map.
                // Without one it defaults to kilometers.
                Utility.FindControls(typeof(ScaleBar), this.MapControl.Page.Controls, ref scaleBarList);
                foreach (System.Web.UI.Control ctrl in scaleBarList)
                {
                    ScaleBar sb = (ScaleBar)ctrl;
                    if (sb.Map == this.MapControl.ID)
                    {
                        units = sb.BarUnits;
                        break;
                    }
                }
                Web.CartoImage scaleBarImage = ScaleBar.Draw(MapControl, (int)PrintResolution, mapEnv, mapWidth, mapHeight, units);
                if (scaleBarImage != null)
                {
                    Bitmap bmpScaleBarImage = scaleBarImage.GetImage();
                    // The DPI is forced to the print resolution so the merge places the bar at the
                    // same scale as the map.
                    bmpScaleBarImage.SetResolution((int)PrintResolution, (int)PrintResolution); // make sure they are the same
                    PrintTaskUtil.MergeImageLocation(ref mapImage, bmpScaleBarImage, false, PrintResolution);
                    ret = true;
                }
            }
            if (PrintNorthArrow)
            {
                Web.CartoImage northArrowImage = ESRI.ArcGIS.ADF.Web.UI.WebControls.Navigation.Draw(MapControl, NorthArrowFontName, NorthArrowFontCharacter, (int)PrintResolution, 50);
                if (northArrowImage != null)
                {
                    Bitmap bmpNorthArrowImage = northArrowImage.GetImage();
                    PrintTaskUtil.MergeImageLocation(ref mapImage, bmpNorthArrowImage, true, PrintResolution);
                    ret = true;
                }
            }
            // True if either overlay was merged. The caller then has to replace any cached copy of
            // the original image.
            return ret;
        }

        private string GetCopyrightText()
        {
           
            string copyrightPageText = string.Empty;
            string copyrightText = string.Empty;
            if (CopyrightControl != null)
            {
                copyrightText = CopyrightControl.GetCopyrightText(MapControl);
                if (!string.IsNullOrEmpty(copyrightText))
                {

                    string copyrightHtmlText = string.Empty;
                    string copyrightPadding = string.Empty;
                    string subtitleStr = string.Empty;

                    if (!string.IsNullOrEmpty(CopyrightControl.CalloutWindowTitleText))
                    {
                        subtitleStr = string.Format("<br/><div style='font-weight: bold; font-size: {0}px'>{1}</div>", 12, CopyrightControl.CalloutWindowTitleText);
                        copyrightPadding = "0px 5px 5px 5px";
                    }
                    else
                    {
                        subtitleStr = "<br/>";
                        copyrightPadding = "0px 0px 0px 0px";
                    }
                    copyrightHtmlText = string.Format("<div style='padding: {0}; font-size: {1}px'>{2}</div>", copyrightPadding, FONT_SIZE, copyrightText);
                    copyrightPageText = subtitleStr + copyrightHtmlText;
                }
            }
            return copyrightPageText;
        }

        private string GetTaskResultsHtml()
        {
            StringBuilder sb = new StringBuilder();
            if (NodesToPrint != null)
            {
                //get html from table
                TaskResultNode toplevelTrs = null;
                GraphicsLayerNode graphicsTrs = null;
                GraphicsLayer features = null;
                System.Web.UI.WebControls.GridView gv = null;
                string tableHtml = null;

                foreach (TreeViewPlusNode tvpn in NodesToPrint)
                {
                    if (tvpn is TaskResultNode)
                    {
                        toplevelTrs = (TaskResultNode)tvpn;
                        // The top-level result heading has anchors removed from its text. Child
                        // node text is inserted as is.
                        sb.Append(string.Format("<div style='font-weight: bold; font-size: {0}px'>{1}</div>", 12, Utility.RemoveAnchors(toplevelTrs.Text)));
                    }

                    foreach (TreeViewPlusNode childNode in tvpn.Nodes)
                    {
                        if (childNode is GraphicsLayerNode)
                        {
                            sb.Append(string.Format("<br/><div style='padding: 0px 5px 5px 5px; font-size: {0}px'>{1}</div>", FONT_SIZE, childNode.Text)); //child node text
                            graphicsTrs = (GraphicsLayerNode)childNode;
                            features = graphicsTrs.Layer;
                            gv = new System.Web.UI.WebControls.GridView();
                            gv.Font.Size = 8;
                            gv.DataSource = CreatePrintableTable(features);
                            gv.DataBind();
                            tableHtml = PrintTaskUtil.RenderControlHtml(gv);
                            // Line breaks in the rendered grid are replaced with newlineString,
                            // matching the legend output.
                            tableHtml = tableHtml.Replace("\r\n", newlineString);
                            sb.Append(string.Format("<div style='padding: 0px 5px 5px 5px; font-size: {0}px'>{1}</div>", FONT_SIZE, tableHtml));
                        }
                    }
                    sb.Append("<br/>");
                }
            }
            if (sb.Length > 0)
            {
                // The leading break is added only when at least one result was written, so an
                // empty list adds no space.
                sb.Insert(0, "<br/>"); //gives spacing between legend and subsequent taskresult              
            }
            return sb.ToString();
        }

        internal List<DataTable> GetTaskResultsTables(out List<string> tableCaptions, out List<TaskResultNodeInfo> taskResultNodeInfos)
        {
            tableCaptions = new List<string>();
            taskResultNodeInfos = new List<TaskResultNodeInfo>();
            List<DataTable> printableTables = new List<DataTable>();
            if (NodesToPrint != null)
            {
                foreach (TreeViewPlusNode tvpn in NodesToPrint)
                {
                    // One info entry is added per node, even when the node has no graphics layer
                    // children, so it can have fewer tables than entries.
                    TaskResultNodeInfo trInfo = new TaskResultNodeInfo();
                    trInfo.nodeText = Utility.RemoveAnchors(tvpn.Text);
                    TaskResultNode trn = tvpn as TaskResultNode;
                    if (trn != null)
                        trInfo.taskID = trn.TaskID;
                    taskResultNodeInfos.Add(trInfo);
                    foreach (TreeViewPlusNode childNode in tvpn.Nodes)
                    {
                        if (childNode is GraphicsLayerNode)
                        {
                            tableCaptions.Add(childNode.Text);
                            printableTables.Add(CreatePrintableTable(((GraphicsLayerNode)childNode).Layer));
                        }
                    }
                }
            }
            return printableTables;
        }


        /// create a printable DataTable (no hidden columns)
        private DataTable CreatePrintableTable(DataTable inputTable)
        {
            DataTable printableTable = new DataTable();
            List<int> columnIndices = new List<int>();
            bool addColumn;
            // Coded values are converted to their display form before copying, so the printed
            // table shows descriptions.
            DataTable displayTable = ESRI.ArcGIS.ADF.Web.Display.CodedValueTableInfo.ConvertTable(inputTable);
            //loop through columns
            for (int i = 0; i < displayTable.Columns.Count; i++)
            {
                addColumn = true;
                // chech for visible the column
                if (displayTable.Columns[i].ExtendedProperties.ContainsKey("ADF Visibility") &&
                    (String)displayTable.Columns[i].ExtendedProperties["ADF Visibility"] == "false")
                {
                    addColumn = false;
                }
                else if (displayTable.Columns[i].ColumnName == "GRAPHICS_ID" || displayTable.Columns[i].ColumnName == "IS_SELECTED" ||
                    displayTable.Columns[i].ColumnName == "ADF Relates")
                {
                    addColumn = false;
                }
                if (addColumn)
                    columnIndices.Add(i);
            }
            foreach (int colIndex in columnIndices)
            {
                string columnName = !string.IsNullOrEmpty(displayTable.Columns[colIndex].Caption) ? 
                    displayTable.Columns[colIndex].Caption : displayTable.Columns[colIndex].ColumnName;
                // Captions can repeat. Each clash gets a trailing space, so two "Name" columns
                // become "Name" and "Name ".
                while (printableTable.Columns.Contains(columnName)) // cannot add columns with the same name
                {
                    columnName += " ";
                }
                printableTable.Columns.Add(columnName, displayTable.Columns[colIndex].DataType);
            }
            int j;
            foreach (DataRow row in displayTable.Rows)
            {
                DataRow newRow = printableTable.NewRow();
                for (j = 0; j < columnIndices.Count; j++)
                {
                    // New column j maps to original column columnIndices[j]. Both lists were built
                    // in the same order.
                    newRow[j] = row[columnIndices[j]];
                }
                printableTable.Rows.Add(newRow);
            }
            return printableTable;
        }

        private string GetLegendHtml() //take base legend and arrange into columns. also adjust size of symbol and text as desired.
        {
            if (!Legend)
                return "";
            // The legend is laid out for the fixed 7.5-inch PAGE_WIDTH, whatever the map size
            // setting.
            string newText = "<br/>" + ESRI.ArcGIS.ADF.Web.UI.WebControls.Toc.RenderLegendHtml(MapControl, LegendResources, "^^^", LegendCondensed, LegendColumns, LegendColumnThreshold, FONT_SIZE, PAGE_WIDTH);
            return newText.Replace("\r\n", newlineString);
        }

        internal TreeViewPlus BuildLegendTree()
        {
            // Uses the same arguments as GetLegendHtml, so the tree and the HTML legend agree.
            return ESRI.ArcGIS.ADF.Web.UI.WebControls.Toc.CreateLegendNodeTree(MapControl, LegendResources, "^^^", LegendCondensed, LegendColumns, LegendColumnThreshold, FONT_SIZE, PAGE_WIDTH);
        }

        private string GetPrintTitle() //puts title into <title> tag
        {
            if (!string.IsNullOrEmpty(MapTitle))
                return string.Format("<title>{0}</title>", MapTitle);
            else
                return string.Empty;
        }
        
        private string GetPrintHeader() //puts title onto printable page.
        {
            if (!string.IsNullOrEmpty(MapTitle))
                return string.Format("<h1>{0}</h1>", MapTitle);
            else
                return "";
        }
        #endregion
    }

}
