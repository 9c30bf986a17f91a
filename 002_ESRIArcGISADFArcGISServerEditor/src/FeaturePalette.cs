/*
 * Builds the HTML swatch palette from which the user starts creating features on one layer of a
 * local ArcGIS Server map resource. Create chooses between a single geometry-type button, used
 * when the layer is found and its renderer is not a unique-value renderer, and one swatch per
 * legend class for everything else. On the legend path, Create opens three embedded background
 * images. getTocDataFrame then fetches legend info and walks the layer tree through getTocLayer.
 * AddSwatchToTable blends each legend symbol onto each background, keeps the JPEG bytes in session
 * and appends an img tag to the table's first cell.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Collections;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF;
using System.IO;
using System.Drawing;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using ESRI.ArcGIS.ADF.Web;
using System.Collections.Generic;
using System.Web.UI;
using Page = System.Web.UI.Page;
using System.Web;
using ESRI.ArcGIS.Geometry;
using System;
using ResourceUtility = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility;
using WebControl = ESRI.ArcGIS.ADF.Web.UI.WebControls.WebControl;
using ImageFormat = System.Drawing.Imaging.ImageFormat;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    using esriGeometryType = ESRI.ArcGIS.Geometry.esriGeometryType;
    using esriImageFormat = ESRI.ArcGIS.Carto.esriImageFormat;
    using esriImageReturnType = ESRI.ArcGIS.Carto.esriImageReturnType;
    /// <summary>
    /// Holds the state of a palette build for one editor, layer and toolbar: the legend patch, the
    /// open background streams and every swatch URL made so far.
    /// </summary>
    internal class FeaturePalette
    {
        #region Member variables

        /// <summary>
        /// Taken from the editor; the legend path casts its MapResource to MapResourceLocal, so
        /// that path needs a local resource with a server context.
        /// </summary>
        private ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapFunctionality mapFunctionality;
        /// <summary>
        /// Grows by three URLs per legend swatch, in the order normal, mouse-over, pressed; the
        /// single-button path adds nothing.
        /// </summary>
        private List<string> imageUrls = new List<string>();
        /// <summary>
        /// Set by getDefaultPatch in Create and passed to GetLegendInfo so every symbol image comes
        /// back at 32x32.
        /// </summary>
        private IMapServerLegendPatch PatchFormat;
        Editor editor;
        /// <summary>
        /// A value of -1 makes getTocDataFrame pass null layer IDs to GetLegendInfo instead of a
        /// one-element array.
        /// </summary>
        int layerID;
        string selectedSwatch;
        string toolbarClientID;    
        /// <summary>
        /// Opened in Create just before getTocDataFrame and closed right after;
        /// BlendSwatchWithBackground rewinds each one after reading so it can be decoded again for
        /// the next swatch.
        /// </summary>
        Stream bgImgStream;
        Stream bgImgOverStream;
        Stream bgImgOnStream;
        /// <summary>
        /// Its Session holds the blended swatch image bytes under generated keys.
        /// </summary>
        Page page;
        #endregion

        #region Constructor

        /// <summary>
        /// Only copies its arguments and caches the editor's map functionality; no server objects
        /// are created until Create.
        /// </summary>
        public FeaturePalette(Editor editor, string selectedSwatch, int layerID, string toolbarClientID,Page page)
        {
            this.editor = editor;
            this.mapFunctionality = this.editor.MapFunctionality;
            this.layerID = layerID;
            this.selectedSwatch = selectedSwatch;
            this.toolbarClientID = toolbarClientID;
            this.page=page;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every blended swatch URL generated by this instance, three per legend class.
        /// </summary>
        public List<string> ImageUrls
        {
            get { return imageUrls; }
        }

        #endregion        

        #region Methods

        /// <summary>
        /// Fills swatchTable with either one generic create button or a set of legend swatches,
        /// depending on the layer and its renderer.
        /// </summary>
        public void Create(Table swatchTable)            
        {
            IGeoFeatureLayer geoFtLayer = EditorUtilities.GetFeatureLayerbyID(this.mapFunctionality, this.layerID) as IGeoFeatureLayer;
            // A layer lookup that yields null is not caught here and falls through to the legend
            // path.
            if (geoFtLayer != null && !(geoFtLayer.Renderer is IUniqueValueRenderer))
            {
                this.CreateSimplePrototype(swatchTable, geoFtLayer);
            }
            else
            {
                IServerContext context = ((MapResourceLocal)this.mapFunctionality.MapResource).ServerContextInfo.ServerContext;
                PatchFormat = getDefaultPatch(context);
                
                IImageType imageType = context.CreateObject("esriCarto.ImageType") as IImageType;
                // Requesting PNG24 as MIME data puts the symbol bytes in SymbolImage.MimeData,
                // which AddSwatchToTable decodes with Bitmap.
                imageType.Format = esriImageFormat.esriImagePNG24;
                imageType.ReturnType = esriImageReturnType.esriImageReturnMimeData;

                Type t = typeof(Editor);
                // Resource names are built from Editor's namespace; for example, namespace N gives
                // "N.Resources.images.edBlank.jpg".
                string fileName = t.Namespace + ".Resources.images.edBlank.jpg";
                this.bgImgStream = t.Assembly.GetManifestResourceStream(fileName);

                fileName = t.Namespace + ".Resources.images.edBlank-OVER.jpg";
                this.bgImgOverStream = t.Assembly.GetManifestResourceStream(fileName);

                fileName = t.Namespace + ".Resources.images.edBlank-ON.jpg";
                this.bgImgOnStream = t.Assembly.GetManifestResourceStream(fileName);

                // Must run while the three background streams are open, because each swatch is
                // blended from them.
                getTocDataFrame(imageType, swatchTable);

                // After these calls the streams can't be read, so blending can only happen inside
                // getTocDataFrame.
                bgImgStream.Close();
                bgImgOverStream.Close();
                bgImgOnStream.Close();

                ComReleaser.ReleaseCOMObject(imageType);
            }
        }
        /// <summary>
        /// Adds a new row whose single cell holds one 32x32 create button, with icons chosen by the
        /// layer's geometry type.
        /// </summary>
        private void CreateSimplePrototype(Table tblResults, IGeoFeatureLayer glayer)
        {
            TableRow tr = null;
            TableCell tc = null;

            tr = new TableRow();
            tblResults.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);

            string onSrc = string.Empty;
            string offSrc = string.Empty;
            string mouseOverSrc = string.Empty;
            esriGeometryType type = glayer.FeatureClass.ShapeType;
            // Multipoint shares the point icons. Polygon and every other geometry type fall into
            // the polygon icons through the default label.
            switch (type)
            {
                case (esriGeometryType.esriGeometryMultipoint):
                case (esriGeometryType.esriGeometryPoint):
                    {
                        onSrc = ResourceUtility.GetImage("edCreate-point-ON.gif", this.editor, typeof(Editor));
                        offSrc = ResourceUtility.GetImage("edCreate-point.gif", this.editor, typeof(Editor));
                        mouseOverSrc = ResourceUtility.GetImage("edCreate-point-OVER.gif", this.editor, typeof(Editor));
                        break;
                    }
                case (esriGeometryType.esriGeometryPolyline):
                    {
                        onSrc = ResourceUtility.GetImage("edCreate-line-ON.gif", this.editor, typeof(Editor));
                        offSrc = ResourceUtility.GetImage("edCreate-line.gif", this.editor, typeof(Editor));
                        mouseOverSrc = ResourceUtility.GetImage("edCreate-line-OVER.gif", this.editor, typeof(Editor));
                        break;
                    }
                case (esriGeometryType.esriGeometryPolygon):
                default:
                    {
                        onSrc = ResourceUtility.GetImage("edCreate-polygon-ON.gif", this.editor, typeof(Editor));
                        offSrc = ResourceUtility.GetImage("edCreate-polygon.gif", this.editor, typeof(Editor));
                        mouseOverSrc = ResourceUtility.GetImage("edCreate-polygon-OVER.gif", this.editor, typeof(Editor));
                        break;
                    }
            }
            
            // The click script enables snap tips on the editor's client component, activates the
            // CreateFeature tool on the toolbar and then calls swatchMouseDown with the map ID and
            // the feature-creator callback.
            string enableSnapTipsScript = string.Format("$find('{0}')._enableSnapTips();",this.editor.ClientID);            
            
            string onClick = string.Format("{0}ToolbarMouseDown( '{1}', 'CreateFeature', 'Tool', event);",enableSnapTipsScript,toolbarClientID);
            
            string onClickFunct = string.Format("javascript:{0};swatchMouseDown(this,\"{1}\",\"{2}\");",
                    onClick, this.editor.Map.ClientID, this.editor.NewFeatureCreator.CallbackFunctionString);
            string onMouseOver = string.Format("this.src='{0}';", mouseOverSrc);
            string onMouseOut = "javascript:swatchMouseOut(this)";

            // Encoded because the script holds double quotes and goes inside a double-quoted
            // onmousedown attribute; the browser decodes the entities before it runs the handler.
            onClickFunct = HttpUtility.HtmlEncode(onClickFunct);

            string title = EditorUtilities.GetStringResource("CreateFeaturePanelCreateFeature");

            // imgSrcOn and imgSrcOff carry the pressed and normal icon URLs for the client swatch
            // functions. The same resource string fills both alt and title.
            tc.Text = tc.Text + string.Format("<img id=\"editorswatch_createFtr\" imgSrcOn=\"{0}\" imgSrcOff=\"{1}\" " +
                    "onmousedown=\"{2}\" onmouseover=\"{3}\" onmouseout=\"{4}\" src='" +
                    offSrc + "' alt='{5}' title='{6}' style='width:32px;height:32px;cursor:pointer'/> ",
                    onSrc, offSrc, onClickFunct, onMouseOver, onMouseOut, title, title);

        }
        /// <summary>
        /// Asks the map server for legend info on the current data frame and indexes it by layer
        /// ID. It then starts getTocLayer at each top-level layer, so swatches appear in layer-tree
        /// order.
        /// </summary>
        private void getTocDataFrame(IImageType imageType,Table swatchTable)
        {
            string dataFrameName = this.mapFunctionality.MapDescription.Name;
            using (ComReleaser comReleaser = new ComReleaser())
            {
                IMapLayerInfos mapLayerInfos = ((MapResourceLocal)this.mapFunctionality.MapResource).MapServer.GetServerInfo(dataFrameName).MapLayerInfos; 
                
                Hashtable hashLegendInfos = null;
                IMapServerLegendInfos mapServerLegendInfos = null;
                IMapServerLegendInfo mapServerLegendInfo = null;
                ILongArray layerIDs = null;

                if (this.layerID != -1)
                {
                    IServerContext context = ((MapResourceLocal)this.mapFunctionality.MapResource).ServerContextInfo.ServerContext;
                    layerIDs = context.CreateObject("esriSystem.LongArray") as ILongArray;
                    layerIDs.Add(this.layerID);
                }
                mapServerLegendInfos = ((MapResourceLocal)this.mapFunctionality.MapResource).MapServer.GetLegendInfo(dataFrameName, layerIDs,this.PatchFormat, imageType);

                // Keyed by LayerID; Hashtable.Add throws if two legend infos report the same ID.
                hashLegendInfos = new Hashtable(mapServerLegendInfos.Count);
                for (int i = 0; i < mapServerLegendInfos.Count; ++i)
                {
                    mapServerLegendInfo = mapServerLegendInfos.get_Element(i);
                    hashLegendInfos.Add(mapServerLegendInfo.LayerID, mapServerLegendInfo);
                }
                // Released once the legend request is done; it is still null when layerID is -1.
                ComReleaser.ReleaseCOMObject(layerIDs);

                IMapLayerInfo mapLayerInfo = null;
                for (int i = 0; i < mapLayerInfos.Count; i++)
                {
                    mapLayerInfo = mapLayerInfos.get_Element(i);
                    // Only roots (ParentLayerID -1) start a walk; sublayers are reached through
                    // their parent's recursion.
                    if (mapLayerInfo.ParentLayerID == -1)
                    {
                        getTocLayer(mapLayerInfo, mapLayerInfos, hashLegendInfos,swatchTable);
                    }
                }
                // Only the last element held by each loop variable, plus the collections, is
                // handed to the releaser; it frees them when the using block ends.
                comReleaser.ManageLifetime(mapServerLegendInfos);
                comReleaser.ManageLifetime(mapServerLegendInfo);
                comReleaser.ManageLifetime(mapLayerInfo);
                comReleaser.ManageLifetime(mapLayerInfos);
            }

        }
        /// <summary>
        /// Creates a 32x32 legend patch whose area patch is the envelope (0,0)-(32,32), with the
        /// horizontal resolution of a new 32x32 Bitmap as its resolution. The patch itself is
        /// returned unreleased for use as PatchFormat.
        /// </summary>
        private IMapServerLegendPatch getDefaultPatch(IServerContext context)
        {
            IMapServerLegendPatch patch = null;

            using (ComReleaser comReleaser = new ComReleaser())
            {
                double width = 32;
                double height = 32;

                Bitmap bm = new Bitmap(32, 32);
                double res = bm.HorizontalResolution;
                bm.Dispose();

                patch = context.CreateObject("esriCarto.MapServerLegendPatch") as IMapServerLegendPatch;

                patch.PatchHeight = height;
                patch.PatchWidth = width;
                patch.PatchResolution = res;

                IPatch areaPatch = context.CreateObject("esriCarto.AreaPatch") as IPatch;

                IEnvelope env = context.CreateObject("esriGeometry.Envelope") as IEnvelope;
                env.PutCoords(0, 0, width, height);

                areaPatch.Geometry = env as IGeometry;
                // The area patch and envelope are released when the using block ends, after they
                // have been assigned to the patch.
                comReleaser.ManageLifetime(areaPatch);
                comReleaser.ManageLifetime(env);

                patch.AreaPatch = areaPatch as IAreaPatch;
                // With no line patch set, only the area patch shape is given here.
                patch.LinePatch = null;
            }

            return patch;
        }
        /// <summary>
        /// Walks the layer tree depth-first. A leaf layer adds one swatch for each legend class
        /// across all of its legend groups. A group layer recurses into each sublayer found.
        /// </summary>
        private void getTocLayer(IMapLayerInfo layerInfo, 
                                 IMapLayerInfos layerInfos, 
                                 Hashtable hashLegendInfos,Table swatchTable)
        {
            using (ComReleaser comReleaser = new ComReleaser())
            {
                if (layerInfo.SubLayers == null || layerInfo.SubLayers.Count == 0)
                {
                    IMapServerLegendInfo mapServerLegendInfo = null;
                    IMapServerLegendGroups mapServerLegendGroups = null;
                    IMapServerLegendGroup mapServerLegendGroup = null;
                    IMapServerLegendClasses mapServerLegendClasses = null;
                    IMapServerLegendClass mapServerLegendClass = null;
                    IImageResult imageResult = null;

                    if (hashLegendInfos != null)
                    {
                        // The as-cast yields null when the hashtable has no entry for this ID.
                        mapServerLegendInfo = hashLegendInfos[layerInfo.ID] as IMapServerLegendInfo;
                    }
                    
                    //If no legend, don't show the layer
                    if (mapServerLegendInfo == null)
                    {
                        return;
                    }                    

                    // Groups with a null Classes collection are skipped without adding a swatch.
                    mapServerLegendGroups = mapServerLegendInfo.LegendGroups;
                    for (int groupIndex = 0; groupIndex < mapServerLegendGroups.Count; ++groupIndex)
                    {
                        mapServerLegendGroup = mapServerLegendGroups.get_Element(groupIndex);
                        mapServerLegendClasses = mapServerLegendGroup.Classes;
                        if (mapServerLegendClasses != null)
                        {
                            for (int classIndex = 0; classIndex < mapServerLegendClasses.Count; ++classIndex)
                            {
                                mapServerLegendClass = mapServerLegendClasses.get_Element(classIndex);
                                imageResult = mapServerLegendClass.SymbolImage;
                                string label =  mapServerLegendClass.Label;
                                if (string.IsNullOrEmpty(label))
                                {
                                    // A class with an empty label is named after its layer; for
                                    // example, layer "Roads" gives "(Roads)".
                                    label = String.Format("({0})", mapServerLegendInfo.LayerName);
                                }
                                this.AddSwatchToTable(swatchTable, label, imageResult.MimeData);                                                               
                            }
                        }
                    }
                    comReleaser.ManageLifetime(mapServerLegendInfo);
                    comReleaser.ManageLifetime(mapServerLegendGroups);
                    comReleaser.ManageLifetime(mapServerLegendGroup);
                    comReleaser.ManageLifetime(mapServerLegendClass);
                    comReleaser.ManageLifetime(imageResult);
                }
                else
                {
                    IMapLayerInfo mapLayerInfo = null;
                    for (int i = 0; i < layerInfo.SubLayers.Count; i++)
                    {
                        // The value read from SubLayers is used as the argument to
                        // layerInfos.get_Element, and a null result is skipped.
                        mapLayerInfo = layerInfos.get_Element(layerInfo.SubLayers.get_Element(i));

                        if (mapLayerInfo != null)
                        {
                            this.getTocLayer(mapLayerInfo, layerInfos, hashLegendInfos,swatchTable);
                        }
                    }
                    comReleaser.ManageLifetime(mapLayerInfo);
                }
            }
        }
        /// <summary>
        /// Decodes one legend symbol, blends it onto the three backgrounds and appends an img tag
        /// to the first cell of the first row, creating that row and cell if the table is empty.
        /// </summary>
        private void AddSwatchToTable(Table tblResults, string sDesc, byte[] image)
        {
            string normalSwatchUrl;
            string mouseOverSwatchUrl;
            string onSwatchUrl;

            using (Stream iStream = new MemoryStream(image))
            {
                using (Bitmap bmap = new Bitmap(iStream))
                {
                    // Makes the bitmap's default transparent color clear, so the background shows
                    // through around the symbol when it is drawn.
                    bmap.MakeTransparent();
                    normalSwatchUrl = this.BlendSwatchWithBackground(bmap, bgImgStream);
                    mouseOverSwatchUrl = this.BlendSwatchWithBackground(bmap, bgImgOverStream);
                    onSwatchUrl = this.BlendSwatchWithBackground(bmap, bgImgOnStream);
                    imageUrls.Add(normalSwatchUrl);
                    imageUrls.Add(mouseOverSwatchUrl);
                    imageUrls.Add(onSwatchUrl);
                }
            }
            
            TableRow tr = null;
            TableCell tc = null;
            // All swatches share one cell so they flow inline. Whenever rows already exist, the
            // cell's border color is reset to the editor's BorderColor.
            if (tblResults.Rows.Count == 0)
            {
                tr = new TableRow();
                tblResults.Rows.Add(tr);

                tc = new TableCell();
                tr.Cells.Add(tc);
            }
            else
            {
                tr = tblResults.Rows[0];
                tc = tr.Cells[0];
                tc.Style.Add(HtmlTextWriterStyle.BorderColor, System.Drawing.ColorTranslator.ToHtml(((System.Web.UI.WebControls.WebControl)this.editor).BorderColor));
            }

            string enableSnapTipsScript = string.Format("$find('{0}')._enableSnapTips();",this.editor.ClientID);

            string onClick = string.Format("{0}ToolbarMouseDown( '{1}', 'CreateFeature', 'Tool', event);",enableSnapTipsScript,toolbarClientID);
                    
            // Same script as the single button, but without the trailing semicolon.
            string onClickFunct = string.Format("javascript:{0};swatchMouseDown(this,\"{1}\",\"{2}\")",
                    onClick, this.editor.Map.ClientID, this.editor.NewFeatureCreator.CallbackFunctionString);
            string onMouseOver = string.Format("this.src='{0}';", mouseOverSwatchUrl);
            string onMouseOut = "javascript:swatchMouseOut(this)";        
                    
            onClickFunct = HttpUtility.HtmlEncode(onClickFunct);
            // The label is encoded once and used in the id ("editorswatch_" + label), alt and
            // title, so quotes or angle brackets in a class label can't break the tag.
            string encodedDesc = HttpUtility.HtmlEncode(sDesc);
            tc.Text = tc.Text + string.Format("<img id=\"editorswatch_{0}\" imgSrcOn=\"{1}\" imgSrcOff=\"{2}\" " +
                    "onmousedown=\"{3}\" onmouseover=\"{4}\" onmouseout=\"{5}\" src='" +
                    normalSwatchUrl + "' alt=\"{0}\" title=\"{0}\" style='width:32px;height:32px;cursor:pointer'/> ", 
                    encodedDesc, onSwatchUrl, normalSwatchUrl, onClickFunct, onMouseOver, onMouseOut);
        }
        /// <summary>
        /// Draws the swatch with a drop shadow onto a fresh decode of the given background and
        /// saves the result as JPEG. The bytes are stored in session under a new GUID, and a MIME
        /// URL for them is returned with "&amp;kc=2" appended.
        /// </summary>
        private string BlendSwatchWithBackground(Bitmap swatch, Stream stream)
        {
            string url;
            using (Bitmap background = (Bitmap)Bitmap.FromStream(stream))
            {
                // Rewinds the shared stream so the next swatch can decode the same background from
                // the start.
                stream.Seek(0, SeekOrigin.Begin);

                Graphics graphics = Graphics.FromImage(background);
                // The shadow is drawn at (4,4) at 28x28 and the swatch at (2,2) at 26x26, so the
                // shadow shows about 2 px down and right of the symbol.
                DrawShadow(graphics, swatch, new Rectangle(4, 4, 28, 28));
                graphics.DrawImage(swatch, new Rectangle(2, 2, 26, 26), 0, 0, swatch.Width, swatch.Height, GraphicsUnit.Pixel);
                graphics.Dispose();

                MemoryStream memoryStream = new MemoryStream();
                background.Save(memoryStream, ImageFormat.Jpeg);

                memoryStream.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[memoryStream.Length];
                memoryStream.Read(bytes, 0, (int)memoryStream.Length);

                MimeData mimeData = new MimeData(bytes, WebImageFormat.GIF);

                // A new GUID per image keeps the session entries for every swatch and state from
                // colliding.
                string fileID = Guid.NewGuid().ToString();
                url = MimeData.GetMimeUrl(fileID, 1, false, false) + "&kc=2";
                this.page.Session.Add(fileID, mimeData);
            }
            return url;
        }
        /// <summary>
        /// Draws the image as a faint black shape. ColorMatrix starts as identity, so zeroing the
        /// red, green and blue scales maps every color to black while alpha stays proportional.
        /// </summary>
        private void DrawShadow(Graphics g, System.Drawing.Image image, Rectangle rect)
        {
            ImageAttributes shadowAttribs = new ImageAttributes();
            ColorMatrix cm = new ColorMatrix();
            
            cm.Matrix00 = 0;
            cm.Matrix11 = 0;
            cm.Matrix22 = 0;

            // Alpha is multiplied by 0.12; for example, an opaque pixel (alpha 255) gives a shadow
            // alpha of about 31, and pixels already made transparent stay invisible.
            cm.Matrix33 = .12f;

            shadowAttribs.SetColorMatrix(cm);
            
            g.DrawImage(image,                  // image
                        rect,          // dest rect
                        0, 0,           // source rect
                            image.Width, image.Height,
                        GraphicsUnit.Pixel,
                        shadowAttribs);
        }

        #endregion
    }
}
