/*
 * Runs a delayed identify at a map click. StartIdentify records the click's screen pixel, its map
 * point and an optional multipoint search geometry, then starts a timer whose interval is the
 * system double-click time; StopIdentify can cancel the search before the timer fires. When the
 * timer ticks, each visible, in-scale layer is searched in drawing order by a method chosen by
 * layer type, and every hit becomes an IdentifyItem on a shared IdentifyTag and raises a shared
 * hit counter. Feature, packaged and GeoRSS layers are searched through their tables, service
 * layers through their services and raster layers by cell value. ShowIdentify then opens a single
 * popup directly or passes all hits to the multiple-hits window, and CleanUp clears the previous
 * graphic, window and temporary raster folder at the start of the next tick.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;

using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;

using WebServices;
using Environment = System.Environment;

namespace ExplorerCore
{
    /// <summary>
    /// Each instance owns its own timer, but the result fields (_identifyTag, _clickGraphic,
    /// _totalFeaturesFound) are static. Every instance therefore writes into the same result set,
    /// and a tick from one instance replaces what another collected.
    /// </summary>
    class IdentifyHelper : IDisposable
    {
        #region Constructor and Dispose

        /// <summary>
        /// Creates the timer and wires its Tick handler. Because the interval is
        /// SystemInformation.DoubleClickTime, a search runs no sooner than one double-click time
        /// after StartIdentify.
        /// </summary>
        public IdentifyHelper()
        {
            if (_identifyTimer == null)
            {
                _identifyTimer = new ExplorerTimer();
                _identifyTimer.Tick += new EventHandler(IdentifyTimer_Tick);
                _identifyTimer.Interval = SystemInformation.DoubleClickTime;
            }
        }

        /// <summary>
        /// Stops, unhooks and disposes the timer, then sets it to null. StartIdentify and
        /// StopIdentify use the timer without a null check, so neither may be called after Dispose.
        /// A second Dispose call does nothing because of the null test.
        /// </summary>
        public void Dispose()
        {
            if (_identifyTimer != null)
            {
                _identifyTimer.Stop();
                _identifyTimer.Tick -= new EventHandler(IdentifyTimer_Tick);
                _identifyTimer.Dispose();
                _identifyTimer = null;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Saves the click pixel (X, Y), which the service-layer search and ShowIdentify use, and
        /// the map point, which the table and raster searches use. mpGeometry is used only for
        /// multipoint tables in 3D. The method then starts the countdown; nothing is searched until
        /// the tick.
        /// </summary>
        public void StartIdentify(int X, int Y, Point searchPoint, Geometry mpGeometry)
        {
            _x = X;
            _y = Y;
            _searchPoint = searchPoint;
            _mpGeometry = mpGeometry;
            _identifyTimer.Start();
        }

        /// <summary>
        /// Cancels an identify that has not ticked yet. The tick handler stops the timer itself as
        /// its first step, so this call has no effect on a search that is already running.
        /// </summary>
        public void StopIdentify()
        {
            if (_identifyTimer.Enabled)
            {
                _identifyTimer.Stop();
            }

        }

        #endregion

        #region IdentifyHelper Timer

        /// <summary>
        /// The timer is stopped first so that each StartIdentify produces one search. The previous
        /// result is then cleared, and a fresh IdentifyTag and counter are created before any layer
        /// is visited.
        /// </summary>
        private void IdentifyTimer_Tick(object sender, EventArgs e)
        {
            _identifyTimer.Stop();
            CleanUp();

            _identifyTag = new IdentifyTag();
            _totalFeaturesFound = 0;

            // The click point is projected to WGS 1984 once for all layers. SearchRows projects it
            // again only for polygon tables. Distance searches use these geographic coordinates
            // with a tolerance in degrees.
            Point searchPointInWGS1984 = GeometryOperations.Project(_searchPoint, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Point;

            // The loop runs over a copy of the drawing order, so changes to the map's layer list
            // while popups are built do not disturb the iteration.
            Collection<Layer> layers = new Collection<Layer>(new List<Layer>(MapView.ActiveView.MapDisplay.Map.LayerDrawingOrder));
            foreach (Layer layer in layers)
            {
                // Each layer has its own try/catch, so an exception from one layer skips only that
                // layer and the remaining layers are still identified.
                try
                {
                    if (!layer.Visible)
                        continue;

                    if (Util.IsOutOfScaleRange(layer))
                        continue;

                    // At most one branch runs per layer. Service layers get no point because they
                    // search with a pixel box built from _x and _y.
                    if (layer is FeatureLayer)
                    {
                        IdentifyFeatureLayer(layer, searchPointInWGS1984);
                    }
                    else if (layer is PackageLayer && layer.Visible)
                    {
                        IdentifyPackagedLayer(layer, searchPointInWGS1984);
                    }
                    else if (layer is GeoRssLayer)
                    {
                        IdentifyGeoRssLayer(layer, searchPointInWGS1984);
                    }
                    else if (layer is ServiceLayer)
                    {
                        IdentifyServiceLayer(layer);
                    }
                    else if (layer is RasterLayer)
                    {
                        IdentifyRasterLayer(layer, searchPointInWGS1984);
                    }
                }
                catch
                {
                }
            }

            // With no hits, nothing is shown. The only visible change is that a mini window which
            // is being initialised and is hidden is shown again.
            if (_identifyTag.IdentifiedFeatures.Count == 0)
            {
                if (MapView.IsMiniWindowInit && !MapView.MiniWindow.Visible)
                {
                    MapView.MiniWindow.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                }
                // The per-layer methods turn the wait cursor on when they find rows or contact a
                // service, so both exits of this method turn it off.
                MapView.ActiveView.MapDisplay.ShowWaitCursor(false);
                return;
            }
            
            ShowIdentify(searchPointInWGS1984, _x, _y);
            MapView.ActiveView.MapDisplay.ShowWaitCursor(false);
        }
        #endregion

        #region Identify Cleanup

        /// <summary>
        /// Removes what the previous identify left on screen. The click graphic and the
        /// multiple-hits form are removed only when the mini window is not being initialised; in
        /// that case ShowIdentify adds the new hits to the existing window. The raster image folder
        /// under the temp path is deleted recursively on every call, whether or not a raster was
        /// identified.
        /// </summary>
        public void CleanUp()
        {
            if (!MapView.IsMiniWindowInit)
            {
                if (MapView.IdentifyGraphic != null)
                {
                    MapView.ActiveView.MapDisplay.GraphicsInternal.Remove(MapView.IdentifyGraphic);
                }
                if (MapView.MiniWindow != null)
                {
                    MapView.MiniWindow.CloseMultipleHitsForm();
                }
            }
            // delete the temporary rasterImages from the temp folder

            string localRasterPath = System.IO.Path.GetTempPath();
            // The folder name is appended to the temp path, so a temp path ending in Temp\ gives
            // ...Temp\E3_rasterImages\.
            localRasterPath += @"E3_rasterImages\";

            if (System.IO.Directory.Exists(localRasterPath))
            {
                System.IO.Directory.Delete(localRasterPath, true);
            }
        }
        #endregion

       
        #region Identify GeoRSS Layer
      
        /// <summary>
        /// Builds the popup HTML for one GeoRSS entry. It starts with a fixed style block, then a
        /// blue heading, which is a link when link is set (showing the title, or the link itself
        /// when there is no title). The update text follows in grey, then the description. Link,
        /// title and updated are HTML-encoded. The description is appended without encoding, so its
        /// markup renders.
        /// </summary>
        private string ConstructGeoRssHtml(string link, string title, string updated, string description)
        {
            // The fixed styles set Arial sizes for text and Courier New for the code-like tags.
            // They also define table cell borders and the fname and even classes used by field
            // tables.
            string css = @"<style>body { font-family:Arial; font-size:x-small; } h1 { font-family:Arial; font-size:x-large; } h2 { font-family:Arial; font-size:large; } h3 { font-family:Arial; font-size:medium; } h4 { font-family:Arial; font-size:small; } h5 { font-family:Arial; font-size:x-small; } p { font-family:Arial; font-size:x-small } code { font-family:Courier New; font-size:x-small } kbd { font-family:Courier New; font-size:x-small } samp { font-family:Courier New; font-size:x-small } tt { font-family:Courier New; font-size:x-small } img { border-bottom-style:none; border-left-style:none; border-right-style:none; border-top-style:none } td{width: auto;vertical-align: top;padding-right: 2em;border: 1px solid #CCCCCC;} table {border-collapse: collapse;border: 1px solid #999999;width: auto;font-family: Arial;font-size: x-small;}.fname{text-align:right;color:#000000;background:#edf8ff;font-weight:bold;}.even{background:#edf8ff;}</style>";
            
            string html = css;
            html += "<font size=\"4\" face=\"calibri\" color=\"#187DB0\">";
            if (!String.IsNullOrEmpty(link))
            {
                string encodedLink = WebUtility.HtmlEncode(link);
                if (!String.IsNullOrEmpty(title))
                    html += string.Format("<b><a href=\"{0}\">{1}</a></b></br>", encodedLink, WebUtility.HtmlEncode(title));
                else
                    html += string.Format("<b><a href=\"{0}\">{1}</a></b></br>", encodedLink, encodedLink);
            }
            else if (!String.IsNullOrEmpty(title))
                html += string.Format("<b>{0}</b></br>", WebUtility.HtmlEncode(title));

            if (!String.IsNullOrEmpty(updated))
                html += string.Format("<font size=\"2\" color=\"#808080\">{0}<br></br>", WebUtility.HtmlEncode(updated));
            else
                html += string.Format("<font size=\"2\" color=\"#808080\"><br></br>");

            if (!String.IsNullOrEmpty(description))
            {
                html += "<font size-=\"\"\"3\" color=\"#000000\">";
                // A description still wrapped in a CDATA marker loses its nine-character opening.
                // Trailing ']' characters are trimmed when it ends with "]]". For example,
                // "<![CDATA[Hi]]" becomes "Hi]]" and then "Hi".
                if (description.StartsWith("<![CDATA["))
                {
                    description = description.Remove(0, 9);
                    if (description.EndsWith("]]"))
                        description = description.TrimEnd(']');
                }
                html += description;
            }

            return html;
        }

        /// <summary>
        /// Searches a GeoRSS layer's table at the click point and adds one item per hit. It reads
        /// the link, title, description (or summary) and updated (or pubDate) columns by name. All
        /// hits share the single symbol from the layer's renderer. Any exception ends this layer
        /// silently, and items added before it remain in the result.
        /// </summary>
        private void IdentifyGeoRssLayer(Layer layer, Point point)
        {
            GeoRssLayer identifyableGeoRssLayer = layer as GeoRssLayer;
            bool firstTime = true;
            try
            {
                Symbol symbol = identifyableGeoRssLayer.Renderer.GetSymbol();

                // Define the properties of the popup fields we want to get.
                PopupFeatureLayerProperties popupProps = new PopupFeatureLayerProperties();
                popupProps.HyperlinkField = "link";
                popupProps.PrimaryField = "title";

                CoordinateSystem queryCoordSystem = null;
                // The query coordinate system is the table's base geographic system, or else the
                // layer's system, or else null. When it is null, the WGS 1984 point is used
                // without further projection.
                if (identifyableGeoRssLayer.Table.CoordinateSystem != null)
                {
                    //call project with only the baseGeographicCoordinateSystem		
                    queryCoordSystem = identifyableGeoRssLayer.Table.CoordinateSystem.BaseGeographicCoordinateSystem;
                }
                else if (identifyableGeoRssLayer.CoordinateSystem != null)
                {
                    queryCoordSystem = identifyableGeoRssLayer.CoordinateSystem;
                }
                // Do the search.
                RowCollection rows = SearchRows(identifyableGeoRssLayer.Table, point, queryCoordSystem);
                // A null result means SearchRows failed, and processing of this layer ends. An
                // empty collection simply adds nothing.
                if (rows == null) { return; }

                if (rows.Count > 0)
                    MapView.ActiveView.MapDisplay.ShowWaitCursor(true);

                // Process the results.
                foreach (Row row in rows)
                {
                    if (!firstTime)
                    {
                        break;
                    }
                    // Construct the HTML to display
                    string link = "";
                    // FindColumn returns -1 for a missing column. Each text therefore falls back
                    // to an empty string when its column is absent or its value is null.
                    int linkIndex = row.Table.Columns.FindColumn(popupProps.HyperlinkField);
                    if ((linkIndex != -1) && (row.Values[linkIndex] != null))
                    {
                        link = row.Values[linkIndex].ToString();
                    }

                    string title = "";
                    int titleIndex = row.Table.Columns.FindColumn("title");
                    if ((titleIndex != -1) && (row.Values[titleIndex] != null))
                    {
                        title = row.Values[titleIndex].ToString();
                    }

                    string description = "";
                    // The description column is preferred; summary is tried only when the table
                    // has no description column.
                    int descriptionIndex = row.Table.Columns.FindColumn("description");
                    if (descriptionIndex == -1)
                    {
                        descriptionIndex = row.Table.Columns.FindColumn("summary");
                    }
                    if ((descriptionIndex != -1) && (row.Values[descriptionIndex] != null))
                    {
                        description = row.Values[descriptionIndex].ToString();
                    }

                    string date = "";
                    // The updated column is tried first; pubDate is used only when the table has
                    // no updated column.
                    int dateIndex = row.Table.Columns.FindColumn("updated");
                    if (dateIndex == -1)
                    {
                        dateIndex = row.Table.Columns.FindColumn("pubDate");
                    }
                    if (dateIndex != -1)
                    {
                        // The value must unbox as a DateTime; a null or non-date value throws, and
                        // the date stays empty. A time of unspecified kind keeps its ticks but is
                        // read as UTC. It is then converted to local time and formatted as the
                        // long date followed by the long time.
                        try
                        {
                            DateTime publishDate = (DateTime)row.Values[dateIndex];
                            if (publishDate.Kind == DateTimeKind.Unspecified)
                            {
                                DateTime UTCDate = new DateTime(publishDate.Ticks, DateTimeKind.Utc);
                                publishDate = UTCDate;
                            }
                            publishDate = publishDate.ToLocalTime();
                            date = publishDate.ToLongDateString();
                            date = date + " " + publishDate.ToLongTimeString();
                        }
                        catch
                        {
                            date = "";
                        }
                    }
                    String html = ConstructGeoRssHtml(link, title, date, description);

                    // GeoRSS items carry no Geometry. When such an item is the only hit,
                    // ShowIdentify uses the click point instead.
                    _identifyTag.IdentifiedFeatures.Add(new IdentifyItem() { MapItem = layer, ObjectID = row.ObjectID, Name = title, Symbol = symbol, Html = html, PopupProperties = layer.PopupSizePosition });

                    _totalFeaturesFound++;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Identify FeatureLayer

        /// <summary>
        /// Searches a feature layer's table and adds an item for each row through
        /// CreateIdentifyItem. When the layer has no PopupProperties, a new
        /// PopupFeatureLayerProperties is assigned to the layer itself. Layers whose popup type is
        /// None add nothing. Multipoint tables go through SearchMultipointFeature; all other tables
        /// go through SearchRows, with the coordinate system chosen the same way as for GeoRSS
        /// layers.
        /// </summary>
        private void IdentifyFeatureLayer(Layer layer, Point point)
        {
            FeatureLayer identifyableFeatureLayer = layer as FeatureLayer;

            try
            {
                if (identifyableFeatureLayer.PopupProperties == null)
                {
                    identifyableFeatureLayer.PopupProperties = new PopupFeatureLayerProperties();
                }

                if (identifyableFeatureLayer.PopupProperties.PopupType == PopupLayerType.None)
                {
                    return;
                }

                RowCollection rows;
                if (identifyableFeatureLayer.Table.GeometryType == GeometryType.Multipoint)
                {
                    rows = SearchMultipointFeature(point, identifyableFeatureLayer.Table);
                }
                else
                {
                    CoordinateSystem queryCoordSystem = null;
                    if (identifyableFeatureLayer.Table.CoordinateSystem != null)
                    {
                        queryCoordSystem = identifyableFeatureLayer.Table.CoordinateSystem.BaseGeographicCoordinateSystem;
                    }
                    else if (identifyableFeatureLayer.CoordinateSystem != null)
                    {
                        queryCoordSystem = identifyableFeatureLayer.CoordinateSystem;
                    }
                    rows = SearchRows(identifyableFeatureLayer.Table, point, queryCoordSystem);
                }
                // A null result (a failed search, or a 3D multipoint search without a geometry)
                // and an empty result both stop here, before the wait cursor is shown.
                if (rows == null) { return; }

                if (rows.Count == 0)
                    return;

                MapView.ActiveView.MapDisplay.ShowWaitCursor(true);
                foreach (Row row in rows)
                {
                    IdentifyItem item = CreateIdentifyItem(identifyableFeatureLayer, row);
                    if (item != null)
                    {
                        _identifyTag.IdentifiedFeatures.Add(item);
                        _totalFeaturesFound++;
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Turns one feature row into an IdentifyItem. For hyperlink popups, Html is the trimmed
        /// text of the hyperlink field. For field popups, the row's popup fields are written into
        /// the XML template and transformed with the field stylesheet. When a primary field is set,
        /// its value is the name, and a null value gives an empty name rather than a fallback.
        /// Field popups without a primary field use the name field, then the object ID; for
        /// example, ObjectID 17 gives the name "17".
        /// </summary>
        public static IdentifyItem CreateIdentifyItem(FeatureLayer layer, Row row)
        {
            PopupFeatureLayerProperties popupProperties = layer.PopupProperties;
            Symbol symbol = layer.Renderer.GetSymbol();
            Geometry clickedGeometry = row.Geometry;
            // Multipatch geometry is kept as it is. Every other geometry is projected to the
            // display's coordinate system, as the comment below describes.
            if (row.Geometry.GeometryType != GeometryType.Multipatch)
            {
                // for center-around we need the geometry in the same coordinate system 
                // as the map display (for searches around geometry we need it in the coord system of the layer to search against)
                clickedGeometry = GeometryOperations.Project(row.Geometry, MapView.ActiveView.MapDisplay.CurrentCoordinateSystem);
            }

            if (popupProperties.PopupType == PopupLayerType.PopupHyperlink)
            {
                // Check to see if there is a hyperlink.
                int positionOfHyperlink = row.Table.Columns.FindColumn(popupProperties.HyperlinkField);
                object linkValue = row.Values[positionOfHyperlink];
                // A null hyperlink value produces an item with an empty name and empty Html rather
                // than null, so the caller still counts it as a hit.
                if (linkValue != null)
                {
                    // The "as string" cast gives null for a non-string value, and Trim then
                    // throws. The exception ends the caller's layer through its catch.
                    string html = row.Values[positionOfHyperlink] as string;
                    html = html.Trim();

                    string title = ""; // start with empty title

                    // If we have a value specified to show as the primary (name) field then get it and display it.
                    if(popupProperties.PrimaryField!="")
                    {
                        if (row.Values[row.Table.Columns.FindColumn(popupProperties.PrimaryField)] != null)
                        {
                            title = row.Values[row.Table.Columns.FindColumn(popupProperties.PrimaryField)].ToString();
                        }
                    }

                    return new IdentifyItem() { MapItem = layer, ObjectID = row.ObjectID, Name = title, Symbol = symbol, Html = html, Geometry = clickedGeometry, PopupProperties = layer.PopupSizePosition };
                }
                else
                {
                    //if no value, return empty, so display window will not show
                    return new IdentifyItem() { MapItem = layer, ObjectID = row.ObjectID, Name = "", Symbol = symbol, Html = "", Geometry = clickedGeometry, PopupProperties = layer.PopupSizePosition };
                }
            }
            else
            {
                XmlDocument xmlToDisplay = new XmlDocument();
                // The same Template resource is used by the raster and service helpers below,
                // which append Field entries under its FieldsDoc/Fields node.
                xmlToDisplay.LoadXml(Properties.Resources.Template);
                Util.CreateXMLRow(xmlToDisplay, row, popupProperties.PopupFields);
                
                string html = Util.TransformXMLtoHTML(xmlToDisplay, Properties.Resources.e3fieldpopup);
                
                if(popupProperties.PrimaryField!="")
                {
                    string title = "";
                    if (row.Values[row.Table.Columns.FindColumn(popupProperties.PrimaryField)] != null)
                    {
                        title = row.Values[row.Table.Columns.FindColumn(popupProperties.PrimaryField)].ToString();
                    }                      
                    
                    return new IdentifyItem() { MapItem = layer, ObjectID = row.ObjectID, Name = title, Symbol = symbol, Html = html, Geometry = clickedGeometry, PopupProperties = layer.PopupSizePosition };
                }
                else
                {
                    int nameIndex = Util.GetNameFieldIndex(row);
                    if (nameIndex > -1 && row.Values[nameIndex] != null)
                    {
                        return new IdentifyItem() { MapItem = layer, ObjectID = row.ObjectID, Name = row.Values[nameIndex].ToString(), Symbol = symbol, Html = html, Geometry = clickedGeometry, PopupProperties = layer.PopupSizePosition };
                    }
                    return new IdentifyItem() { MapItem = layer, ObjectID = row.ObjectID, Name = row.ObjectID.ToString(), Symbol = symbol, Html = html, Geometry = clickedGeometry, PopupProperties = layer.PopupSizePosition };
                }
            }
        }
        #endregion

        #region Identify PackageLayer
        /// <summary>
        /// Identifies a packaged layer only through its HTML popup infos. Each info that has an
        /// HTML popup and whose map item is within scale is searched. Its rows become items that
        /// share the package layer's popup size and position. Infos without an HTML popup add
        /// nothing.
        /// </summary>
        private void IdentifyPackagedLayer(Layer layer, Point point)
        {
            PackageLayer identifyablePackagedLayer = layer as PackageLayer;
            if (identifyablePackagedLayer == null)
                return;

            try
            {
                // See if the layer has any HTML popups, if it does only return those and 
                // do not continue with normal layer identifying.
                ReadOnlyCollection<PackageHTMLPopupInfo> info = identifyablePackagedLayer.GetHTMLPopupInfos();
                foreach (PackageHTMLPopupInfo i in info)
                {
                    if (i.HasHTMLPopup && !Util.IsOutOfScaleRange(i.MapItem))
                    {
                        CoordinateSystem queryCoordSystem = null;
                        if (i.Table.CoordinateSystem != null)
                        {
                            queryCoordSystem = i.Table.CoordinateSystem.BaseGeographicCoordinateSystem;
                        }
                        else if (identifyablePackagedLayer.CoordinateSystem != null)
                        {
                            queryCoordSystem = identifyablePackagedLayer.CoordinateSystem;
                        }
                        RowCollection rows = SearchRows(i.Table, point, queryCoordSystem);
                        // A failed search returns from the whole method, so later popup infos are
                        // skipped. An empty result moves on to the next info.
                        if (rows == null) { return; }

                        if (rows.Count == 0)
                            continue;

                        MapView.ActiveView.MapDisplay.ShowWaitCursor(true);
                        foreach (Row row in rows)
                        {
                            IdentifyItem item = CreateIdentifyItem(i, row, identifyablePackagedLayer.PopupSizePosition);
                            if (item != null)
                            {
                                _identifyTag.IdentifiedFeatures.Add(item);
                                _totalFeaturesFound++;
                            }
                        }
                    }
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Builds an item for one package hit, or returns null when the popup style produces empty
        /// text. Items have no symbol and keep the row geometry without projection. MapItem is the
        /// map item from the popup info, not the package layer.
        /// </summary>
        public static IdentifyItem CreateIdentifyItem(PackageHTMLPopupInfo popupInfo, Row row, PopupSizePositionProperties popupSettings)
        {
            PackageHTMLPopupInfo.PopupInfoType popupType = popupInfo.HTMLPopupStyle;
            int nameIndex = Util.GetNameFieldIndex(row);
            string rowName = "";
            // The name is the name field's value, or the ObjectID when that value is null. Without
            // a name field, the loop leaves the last string-typed column's name (the column name,
            // not its value) in rowName. When the table has no string columns, the ObjectID is
            // used.
            if (nameIndex > -1)
            {
                if (row.Values[nameIndex] != null)
                    rowName = row.Values[nameIndex].ToString();
                else
                    rowName = row.ObjectID.ToString();
            }
            else
            {
                foreach (Column c in row.Table.Columns)
                {
                    if (c.Type == ColumnType.String)
                    {
                        rowName = c.Name;
                    }
                }
                if (string.IsNullOrEmpty(rowName))
                    rowName = row.ObjectID.ToString();
            }

            // The hyperlink style concatenates prefix, field value and suffix; for example,
            // "page_" + 5 + ".htm" gives "page_5.htm". A null value leaves only the prefix and
            // suffix. Only when all three parts are empty does the method fall through and return
            // null.
            if (popupType == PackageHTMLPopupInfo.PopupInfoType.Hyperlink)
            {
                string hyperlink = popupInfo.HTMLPopupPrefixHyperlink;
                string tag = popupInfo.HTMLPopupHyperlink;
                if (row.Values[tag] != null)
                {
                    hyperlink += row.Values[tag].ToString();
                }
                hyperlink += popupInfo.HTMLPopupSuffixHyperlink;
                if (hyperlink.Length > 0)
                {
                    return new IdentifyItem() { MapItem = popupInfo.MapItem, ObjectID = row.ObjectID, Name = rowName, Symbol = null, Html = hyperlink, Geometry = row.Geometry, PopupProperties = popupSettings };
                }
            }
            else if (popupType == PackageHTMLPopupInfo.PopupInfoType.SelectedFields)
            {
                // The field stylesheet is assigned to the popup info before HTMLExploreFields
                // runs, and the same stylesheet is used for the transform.
                popupInfo.StyleSheet = Properties.Resources.e3fieldpopup;

                // HTMLExploreFields, handles getting all the fields for a hit, creates xml from them, gets the stylesheet, and does the transform.
                string xml = popupInfo.HTMLExploreFields(row);
                XmlDocument xmlToDisplay = new XmlDocument();
                xmlToDisplay.LoadXml(xml);

                string popUp = Util.TransformXMLtoHTML(xmlToDisplay, Properties.Resources.e3fieldpopup);

                if (popUp.Length > 0)
                {
                    return new IdentifyItem() { MapItem = popupInfo.MapItem, ObjectID = row.ObjectID, Name = rowName, Symbol = null, Html = popUp, Geometry = row.Geometry, PopupProperties = popupSettings };
                }
            }
            else
            {
                // HTMLExploreFields, handles getting all the fields for a hit, creates xml from them, gets the stylesheet, and does the transform.
                // The StyleSheet should be setup in the developers script.
                string xml = popupInfo.HTMLExploreFields(row);
                XmlDocument xmlToDisplay = new XmlDocument();
                xmlToDisplay.LoadXml(xml);

                // Modify the xfr's so that the Attachment links point to the local drive on the host machine instead of the raw path from the e3 file.
                // This allows the attachments to be opened in a browser without having to load it into E3.
                XmlNodeList attachmentList = xmlToDisplay.SelectNodes("//Attachment");
                if (attachmentList != null)
                {
                    String machineName = Environment.MachineName;
                    foreach (XmlNode node in attachmentList)
                    {
                        XmlNode filepathNode = node.SelectSingleNode("FilePath");
                        string existingfilepath = filepathNode.InnerText;
                        string path = System.IO.Path.GetPathRoot(existingfilepath);
                        existingfilepath = existingfilepath.Replace(path, "");
                        path = path.Trim('\\', ':');
                        existingfilepath = "\\\\" + machineName + "\\" + path + "$\\" + existingfilepath;
                        filepathNode.InnerText = existingfilepath;                        
                    }
                }
                // This style uses whatever stylesheet the popup info already holds, unlike the
                // SelectedFields style, which sets it first.
                string popupStyleSheet = popupInfo.StyleSheet;
                string popUpData = Util.TransformXMLtoHTML(xmlToDisplay, popupStyleSheet);

                if (popUpData.Length > 0)
                {
                    return new IdentifyItem() { MapItem = popupInfo.MapItem, ObjectID = row.ObjectID, Name = rowName, Symbol = null, Html = popUpData, Geometry = row.Geometry, PopupProperties = popupSettings };
                }
            }
            return null;
        }
        #endregion

        #region Identify ServiceLayer 

        /// <summary>
        /// Identifies a service layer inside a 20 by 20 pixel box around the click. Layers whose
        /// popup type is None are skipped, and layers without popup properties continue only if
        /// they are REST services. REST services are queried over HTTP, once per visible child
        /// layer. Other services go through RetrievePopupInfo: WMS results are used only as
        /// hyperlinks, and the rest become HTML from feature-service XML, from server HTML or from
        /// raw field values.
        /// </summary>
        private void IdentifyServiceLayer(Layer layer)
        {
            ServiceLayer identifyableServiceLayer = layer as ServiceLayer;
            if (identifyableServiceLayer == null)
                return;

            if (identifyableServiceLayer.PopupProperties != null)
            {
                if (identifyableServiceLayer.PopupProperties.PopupType == PopupLayerType.None)
                    return;
            }
            else
            {
                // if the layer is not a REST service, simply return because we will not get any popup info
                if (!identifyableServiceLayer.IsRESTService)
                    return;
            }

            MapView.ActiveView.MapDisplay.ShowWaitCursor(true);
            try
            {
                // The box extends 10 pixels each way from the click. For example, a click at (200,
                // 150) gives corners (190, 140) and (210, 160).
                System.Drawing.Point topLeftPoint = new System.Drawing.Point(_x - 10, _y - 10);
                System.Drawing.Point bottomRightPoint = new System.Drawing.Point(_x + 10, _y + 10);

                Point topLeftMapPoint = MapView.ActiveView.MapDisplay.ConvertToMapPoint(topLeftPoint);
                topLeftMapPoint.CoordinateSystem = MapView.ActiveView.MapDisplay.CurrentCoordinateSystem;

                Point bottomRightMapPoint = MapView.ActiveView.MapDisplay.ConvertToMapPoint(bottomRightPoint);
                bottomRightMapPoint.CoordinateSystem = MapView.ActiveView.MapDisplay.CurrentCoordinateSystem;

                // Taking the minimum and maximum orders the corners whichever way the map axes run
                // relative to the screen.
                Envelope seachEnvelope = new Envelope(Math.Min(topLeftMapPoint.X, bottomRightMapPoint.X), Math.Min(topLeftMapPoint.Y, bottomRightMapPoint.Y),
                                                        Math.Max(topLeftMapPoint.X, bottomRightMapPoint.X), Math.Max(topLeftMapPoint.Y, bottomRightMapPoint.Y),
                                                        MapView.ActiveView.MapDisplay.CurrentCoordinateSystem);

                Envelope serviceSearchEnvelope;

                // Feature services in 2D, and services already in the display's coordinate system,
                // get the envelope unchanged. Other services get it projected to the service's
                // system; systems are compared by Id.
                if (identifyableServiceLayer.IsFeatureService && (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display2D))
                {
                    serviceSearchEnvelope = seachEnvelope;
                }
                else if (identifyableServiceLayer.CoordinateSystem.Id != MapView.ActiveView.MapDisplay.CurrentCoordinateSystem.Id)
                {
                    serviceSearchEnvelope = GeometryOperations.Project(seachEnvelope, identifyableServiceLayer.CoordinateSystem) as Envelope;
                }
                else
                {
                    serviceSearchEnvelope = seachEnvelope;
                }

                if (identifyableServiceLayer.IsRESTService) 
                {
                    List<string> visibleLayerIDs = new List<string>();
                    int count = 0;
                    // Collects the index strings of the visible child layers. Each string becomes
                    // a path segment in the requests below; see LoopThruLayers for the numbering.
                    LoopThruLayers(identifyableServiceLayer.ChildItems, ref count, ref visibleLayerIDs);
                    string requestingBaseUrl = identifyableServiceLayer.REST_URL + "/MapServer/";
                    foreach (string visibleLayerID in visibleLayerIDs)
                    {
                        // The first request asks for the ids of features that intersect the
                        // envelope, returned as JSON.
                        String requestUrl = requestingBaseUrl + visibleLayerID + "/query?geometry=";
                        requestUrl += serviceSearchEnvelope.XMin + "," +
                                      serviceSearchEnvelope.YMin + "," +
                                      serviceSearchEnvelope.XMax + "," +
                                      serviceSearchEnvelope.YMax;
                        requestUrl += "&geometryType=esriGeometryEnvelope&spatialRel=esriSpatialRelIntersects&returnIdsOnly=true&f=json";
                        HttpWebRequest myWebRequest = (HttpWebRequest)WebRequest.Create(requestUrl);
                        myWebRequest.Method = "GET";
                        HttpWebResponse myWebResponse = null;

                        try
                        {
                            myWebResponse = (HttpWebResponse)myWebRequest.GetResponse();
                        }
                        catch (WebException)
                        {
                            // A failed request skips only this child layer.
                            continue;
                        }

                        System.IO.Stream receiveStream = myWebResponse.GetResponseStream();

                        JavaScriptSerializer js = new JavaScriptSerializer();
                        string JSONstring;

                        using (System.IO.StreamReader reader = new System.IO.StreamReader(receiveStream))
                        {
                            JSONstring = reader.ReadToEnd();
                        }

                        WebServices.IdentifyRestJSONResponse idObject;
                        idObject = js.Deserialize<WebServices.IdentifyRestJSONResponse>(JSONstring);

                        // Processing continues only for a response with no error and at least one
                        // id. Each id then gets a second request for its htmlPopup.
                        if ((idObject.error == null) && (idObject.objectIds != null) && (idObject.objectIds.GetLength(0) > 0))
                        {
                            foreach (string objectId in idObject.objectIds)
                            {
                                requestUrl = requestingBaseUrl + visibleLayerID + "/" + objectId + "/htmlPopup?f=json";
                                myWebRequest = (HttpWebRequest)WebRequest.Create(requestUrl);
                                myWebRequest.Method = "GET";
                            
                                try
                                {
                                    myWebResponse = (HttpWebResponse)myWebRequest.GetResponse();
                                }
                                catch (WebException )
                                {
                                    // A failed popup request skips only that id.
                                    continue;
                                }

                                receiveStream = myWebResponse.GetResponseStream();

                                using (System.IO.StreamReader reader = new System.IO.StreamReader(receiveStream))
                                {
                                    JSONstring = reader.ReadToEnd();
                                }

                                // The popup response is deserialized into the same response type,
                                // and its content field becomes the item's Html.
                                idObject = js.Deserialize<WebServices.IdentifyRestJSONResponse>(JSONstring);

                                if (idObject.error == null)
                                {
                                    // Name holds the server's object id, while ObjectID is taken
                                    // from IdentifyItem.Counter. Geometry is the click pixel
                                    // converted to a map point.
                                    _identifyTag.IdentifiedFeatures.Add(new IdentifyItem()
                                    {
                                        MapItem = layer,
                                        ObjectID = IdentifyItem.Counter,
                                        LayerName = identifyableServiceLayer.Name,
                                        Name = objectId,
                                        Symbol = null,
                                        Html = idObject.content,
                                        Geometry = MapView.ActiveView.MapDisplay.ConvertToMapPoint(new System.Drawing.Point(_x, _y)),
                                        PopupProperties = layer.PopupSizePosition
                                    });

                                    _totalFeaturesFound++;
                                }
                            }
                        }
                    }
                }
                else
                {
                    ReadOnlyCollection<ServicePopupInfo> popInfo = identifyableServiceLayer.RetrievePopupInfo(MapView.ActiveView.MapDisplay, serviceSearchEnvelope, MapView.ActiveView.MapDisplay.MapScale);
                       
                    // A null popup list ends the layer with nothing added.
                    if (popInfo == null)
                        return;

                    if (identifyableServiceLayer.ServiceConnectionProperties.ServiceType == ServiceType.Wms)
                    {
                        foreach (ServicePopupInfo info in popInfo)
                        {
                            // For WMS, only the first field value is used. It becomes an item,
                            // with itself as Html, only when it starts with "http".
                            Array serviceFieldValues = info.ServiceFieldValues as Array;
                            String hyperlink = serviceFieldValues.GetValue(0).ToString();
                            if (!String.IsNullOrEmpty(hyperlink) && hyperlink.StartsWith("http"))
                            {
                                _identifyTag.IdentifiedFeatures.Add(new IdentifyItem()
                                {
                                    MapItem = layer,
                                    ObjectID = IdentifyItem.Counter,
                                    LayerName = info.LayerName,
                                    Name = info.IdentifiedFeatureTitle,
                                    Symbol = null,
                                    Html = hyperlink,
                                    Geometry = info.Geometry,
                                    PopupProperties = layer.PopupSizePosition
                                });

                                _totalFeaturesFound++;
                            }
                        }
                    }
                    else
                    {
                        foreach (ServicePopupInfo info in popInfo)
                        {

                            String hyperlink = "";

                            // Feature-service popups arrive as XML. A non-empty Title element
                            // overrides the feature title, and the XML is transformed with the
                            // field stylesheet. These items use the top-left corner of the search
                            // box as their geometry.
                            if (info.IsFeatureService)
                            {
                                // get the title from the xml PopupHTML
                                XmlDocument xmlPopupHTML = new XmlDocument();
                                xmlPopupHTML.LoadXml(info.PopupHTML);

                                XmlNode titleNode = xmlPopupHTML.SelectSingleNode("//Title");
                                if ((titleNode != null) && (titleNode.InnerText.Length > 0))
                                {
                                    info.IdentifiedFeatureTitle = titleNode.InnerText;
                                }

                                // create HTML from an xml PopupHTML
                                hyperlink = Util.TransformXMLtoHTML(xmlPopupHTML, Properties.Resources.e3fieldpopup);

                                _identifyTag.IdentifiedFeatures.Add(new IdentifyItem()
                                {
                                    MapItem = layer,
                                    ObjectID = IdentifyItem.Counter,
                                    LayerName = info.LayerName,
                                    Name = info.IdentifiedFeatureTitle,
                                    Symbol = null,
                                    Html = hyperlink,
                                    Geometry = topLeftMapPoint,
                                    PopupProperties = layer.PopupSizePosition
                                });

                                _totalFeaturesFound++;
                            }
                            else if (!String.IsNullOrEmpty(info.PopupHTML))
                            {
                                // this is an html popup directly from the server
                                hyperlink = info.PopupHTML;
                                _identifyTag.IdentifiedFeatures.Add(new IdentifyItem()
                                {
                                    MapItem = layer,
                                    ObjectID = IdentifyItem.Counter,
                                    LayerName = info.LayerName,
                                    Name = info.IdentifiedFeatureTitle,
                                    Symbol = null,
                                    Html = hyperlink,
                                    Geometry = info.Geometry,
                                    PopupProperties = layer.PopupSizePosition
                                });
                                _totalFeaturesFound++;
                            }
                            else if ((info.ServiceFieldNames != null) && (info.ServiceFieldValues != null))
                            {
                                // As a last resort, the raw names and values are written into the
                                // template as Field entries. A field named FID, OID or OBJECTID
                                // (in any case) supplies the ObjectID; without one,
                                // IdentifyItem.Counter does.
                                XmlDocument resultXml = new XmlDocument();
                                resultXml.LoadXml(Properties.Resources.Template);
                                CreateXMLFromServerFields(resultXml, info.ServiceFieldNames, info.ServiceFieldValues);
                                int objectID = GetObjectIDFromService(info.ServiceFieldNames, info.ServiceFieldValues);
                                if (objectID == -99)
                                    objectID = IdentifyItem.Counter;

                                hyperlink = Util.TransformXMLtoHTML(resultXml, Properties.Resources.e3fieldpopup);

                                _identifyTag.IdentifiedFeatures.Add(new IdentifyItem()
                                {
                                    MapItem = layer,
                                    ObjectID = objectID,
                                    LayerName = info.LayerName,
                                    Name = info.IdentifiedFeatureTitle,
                                    Symbol = null,
                                    Html = hyperlink,
                                    Geometry = info.Geometry,
                                    PopupProperties = layer.PopupSizePosition
                                });
                                _totalFeaturesFound++;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Numbers the items depth-first in collection order and records the numbers of visible
        /// ServiceChildLayers. Each item takes the current count before the count is increased, and
        /// items that are not child layers still use up a number. For example, [A with children A1
        /// and A2, then B] gives A=0, A1=1, A2=2, B=3; if only A and B are visible, the list is
        /// "0", "3". Visibility is checked per layer, so a visible child under a hidden parent is
        /// still listed.
        /// </summary>
        private void LoopThruLayers(MapItemCollection collection, ref int count, ref List<string> visibleLayerIDs)
        {
            foreach (MapItem item in collection)
            {
                ServiceChildLayer childLayer = item as ESRI.ArcGISExplorer.Mapping.ServiceChildLayer;
                if (childLayer == null)
                {
                    count++;
                    continue;
                }

                if (childLayer.Visible)
                {
                    visibleLayerIDs.Add(count.ToString());
                }
                if (childLayer.ChildItems.Count > 0)
                {
                    count++;
                    LoopThruLayers(childLayer.ChildItems, ref count, ref visibleLayerIDs);
                }
                else
                {
                    count++;
                    continue;
                }
            }
        }

        /// <summary>
        /// Finds the first field named fid, oid or objectid (case-insensitive) and returns its
        /// value parsed as an int; -99 means no such field was found. For example, names ["NAME",
        /// "OBJECTID"] and values ["Park", " 42 "] match index 1 and return 42. objectID holds the
        /// column index until the parsed value replaces it. Names that throw on ToString are
        /// skipped, and a value that is not an integer throws to the caller.
        /// </summary>
        private int GetObjectIDFromService(Object fieldNames, Object fieldValues)
        {
            Array nameArray = fieldNames as Array;
            Array valueArray = fieldValues as Array;
            int objectID = -99;
            for (int x = 0; x < nameArray.Length; x++)
            {
                try
                {
                    String name = nameArray.GetValue(x).ToString();
                    name = name.ToLower();
                    if ((name == "fid") || (name == "oid") || (name == "objectid"))
                    {
                        objectID = x;
                        break;
                    }
                }
                catch
                {
                }
            }
            if (objectID != -99)
            {
                String objectID2 = valueArray.GetValue(objectID).ToString().Trim();
                objectID = System.Convert.ToInt32(objectID2);
            }
            return objectID;
        }
        #endregion

        #region Identify RasterLayer
        /// <summary>
        /// Reads the cell under the click point, after projecting it to the raster's coordinate
        /// system. It adds one item, named after the layer, with no geometry or symbol. Multi-band
        /// rasters list each band's value under its band name; single-band rasters show one row
        /// named Value. A cell whose values are all 0.0 is treated as empty and adds nothing.
        /// </summary>
        private void IdentifyRasterLayer(Layer layer, Point point)
        {
            RasterLayer raster = layer as RasterLayer;
            if (raster == null)
                return;

            // Unlike feature layers, a raster layer without popup properties is not identified at
            // all.
            if ((raster.PopupProperties == null) || (raster.PopupProperties.PopupType == PopupLayerType.None))
            {
                return;
            }

            try
            {
                Raster rasterDataset = raster.Raster;
                if (rasterDataset == null)
                {
                    return;
                }

                double val;
                Point projPoint = GeometryOperations.Project(point, raster.CoordinateSystem) as Point;

                if (rasterDataset.BandCount > 1)
                {
                    bool allZeros = true;
                    ReadOnlyCollection<string> bandNames = rasterDataset.GetBandNames();
                    Collection<string> cellValues = new Collection<string>();
                    // Band values are read by index from 0 to BandCount - 1 and paired by position
                    // with the names from GetBandNames.
                    for (int i = 0; i < rasterDataset.BandCount; i++)
                    {
                        val = rasterDataset.GetValueAtPoint(projPoint, i);
                        cellValues.Add(val.ToString());
                        if (val != 0.0)
                            allZeros = false;
                    }

                    if (allZeros)
                        return;
                    XmlDocument xmlToDisplay = new XmlDocument();
                    xmlToDisplay.LoadXml(Properties.Resources.Template);
                    CreateXMLRasterBand(xmlToDisplay, bandNames, cellValues);
                    string html = Util.TransformXMLtoHTML(xmlToDisplay, Properties.Resources.e3fieldpopup);

                    _identifyTag.IdentifiedFeatures.Add(new IdentifyItem()
                    {
                        MapItem = layer,
                        Name = raster.Name,
                        Symbol = null,
                        Html = html,
                        PopupProperties = layer.PopupSizePosition
                    });

                    _totalFeaturesFound++;
                }
                else
                {
                    val = rasterDataset.GetValueAtPoint(projPoint);
                    if (val == 0.0)
                        return;
                    XmlDocument xmlToDisplay = new XmlDocument();
                    xmlToDisplay.LoadXml(Properties.Resources.Template);
                    CreateXMLRasterCell(xmlToDisplay, val.ToString());

                    string html = Util.TransformXMLtoHTML(xmlToDisplay, Properties.Resources.e3fieldpopup);

                    _identifyTag.IdentifiedFeatures.Add(new IdentifyItem()
                    {
                        MapItem = layer,
                        Name = raster.Name,
                        Symbol = null,
                        Html = html,
                        PopupProperties = layer.PopupSizePosition
                    });

                    _totalFeaturesFound++;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Search

        /// <summary>
        /// Returns the matching rows, or null on any exception. Polygon tables use an intersects
        /// filter with the point, projected first to coordSystem when one is given. Other tables
        /// use a distance search around the unprojected WGS 1984 point, with GetDistanceInPixels
        /// degrees as the tolerance.
        /// </summary>
        private RowCollection SearchRows(Table table, Point point, CoordinateSystem coordSystem)
        {
            try
            {
                if (table.GeometryType == GeometryType.Polygon)
                {
                    if (coordSystem != null)
                    {
                        point = GeometryOperations.Project(point, coordSystem) as Point;
                    }
                    Filter filter = new Filter(point, FilterSearchOptions.Intersects);
                    return table.Search(filter);
                }
                else
                {
                    return table.InternalSearchByDistance(point, GetDistanceInPixels(), Unit.Angular.Degrees);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// In 3D, the stored multipoint search geometry is intersected with the table, and null is
        /// returned when no geometry was given. In 2D, the same degree-distance search as in
        /// SearchRows is used. Exceptions propagate to the catch in IdentifyFeatureLayer.
        /// </summary>
        private RowCollection SearchMultipointFeature(Point point, Table table)
        {
            if ((_mpGeometry == null) && (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D))
            {
                return null;
            }

            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                Filter filter = new Filter(_mpGeometry, FilterSearchOptions.Intersects);
                return table.Search(filter);
            }
            else
            {
                return table.InternalSearchByDistance(point, GetDistanceInPixels(), Unit.Angular.Degrees);
            }
        }
        #endregion

        #region Show Identify

        /// <summary>
        /// Sets the WGS 1984 click point on every item, then chooses how to display the hits. A
        /// single hit, when no mini window is being initialised, opens that item's popup directly.
        /// Otherwise, during mini window initialisation, the hits are added to the existing window
        /// and the initialisation flag is cleared. In the remaining case, open popups are hidden,
        /// an information marker tagged with the result set is placed at the click, and a new
        /// multiple-hits form is created at the click's screen position.
        /// </summary>
        private void ShowIdentify(Point point, int X, int Y)
        {
            if (point != null)
            {
                foreach (IdentifyItem i in _identifyTag.IdentifiedFeatures)
                {
                    i.ClickedPoint = point;
                }
            }
            if ((_identifyTag.IdentifiedFeatures.Count == 1) && (!MapView.IsMiniWindowInit))
            {
                if (_identifyTag.IdentifiedFeatures[0].Geometry == null)
                {
                    // Items without their own geometry, such as GeoRSS and raster items, are
                    // anchored at the click point.
                    _identifyTag.IdentifiedFeatures[0].Geometry = point;
                }
                AppCore.PopupManager.Activate(_identifyTag.IdentifiedFeatures[0]);
            }
            else
            {
                if (MapView.IsMiniWindowInit)
                {
                    MapView.IsMiniWindowInit = false;
                    _identifyTag.FeaturesFound = _totalFeaturesFound;
                    MapView.MiniWindow.AddNodes(_identifyTag);

                }
                else
                {
                    System.Drawing.Point hitTestLocation = new System.Drawing.Point(X, Y);
                    // The form is positioned in screen coordinates, converted from the click pixel
                    // relative to the map control.
                    System.Drawing.Point popUpLocation = MapView.ActiveView.MapControl.PointToScreen(hitTestLocation);

                    AppCore.PopupManager.HidePopups(false);
                    //add a graphic to the click point
                    _clickGraphic = new Graphic(point, ESRI.ArcGISExplorer.Mapping.Symbol.Marker.PointsOfInterest.Information);
                    MapView.ActiveView.MapDisplay.GraphicsInternal.Add(_clickGraphic);
                    _clickGraphic.Tag = _identifyTag;

                    // Recording the graphic in MapView lets CleanUp remove it on the next
                    // identify.
                    MapView.IdentifyGraphic = _clickGraphic;

                    _identifyTag.FeaturesFound = _totalFeaturesFound;
                    MapView.MiniWindow = MultipleHitsForm.CreateMultipleHitsForm(_identifyTag, point, popUpLocation, false);
                }
                // Both paths end by showing the window if it is hidden.
                if (!MapView.MiniWindow.Visible)
                {
                    MapView.MiniWindow.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                }
            }
        }
        #endregion
       
        #region Helper Functions

 
        /// <summary>
        /// The result is used as a search distance in degrees: the display altitude divided by
        /// 5,000,000. An altitude of 1,000,000 gives 0.2 degrees, so the tolerance grows linearly
        /// as altitude rises.
        /// </summary>
        private double GetDistanceInPixels()
        {
            double alt = MapView.ActiveView.MapDisplay.Altitude;
            return alt / 5000000;
        }

        /// <summary>
        /// Appends one Field element, holding FieldName and FieldValue, under FieldsDoc/Fields for
        /// each entry in the name array. A name or value that cannot be read is written as an empty
        /// string; this includes a null, or a missing index when the value array is shorter. Values
        /// are trimmed, and InnerText escapes markup, so server text is stored literally.
        /// </summary>
        private void CreateXMLFromServerFields(XmlDocument xmlToDisplay, Object fieldNames, Object fieldValues)
        {
            XmlNode nodeFields = xmlToDisplay.SelectSingleNode("FieldsDoc/Fields");

            Array nameArray = fieldNames as Array;
            Array valueArray = fieldValues as Array;
            int count = nameArray.Length;
            for (int index = 0; index < count; index++)
            {
                // add the fieldName node
                XmlNode nodeField = xmlToDisplay.CreateElement("Field");

                XmlNode nodeFieldName = xmlToDisplay.CreateElement("FieldName");
                try
                {
                    String name = nameArray.GetValue(index).ToString();
                    nodeFieldName.InnerText = name;
                }
                catch
                {
                    nodeFieldName.InnerText = "";
                }

                XmlNode nodeFieldValue = xmlToDisplay.CreateElement("FieldValue");
                try
                {
                    String value = valueArray.GetValue(index).ToString().Trim();
                    nodeFieldValue.InnerText = value;
                }
                catch
                {
                    nodeFieldValue.InnerText = "";
                }
                nodeField.AppendChild(nodeFieldName);
                nodeField.AppendChild(nodeFieldValue);
                
                nodeFields.AppendChild(nodeField);
            }
        }

        /// <summary>
        /// Adds a single Field named Value. InnerXml parses the text as markup, which for a
        /// formatted number is just that text.
        /// </summary>
        private void CreateXMLRasterCell(XmlDocument xmlToDisplay, string cellValue)
        {
            XmlNode nodeFields = xmlToDisplay.SelectSingleNode("FieldsDoc/Fields");
            XmlNode nodeField = xmlToDisplay.CreateElement("Field");
            XmlNode nodeFieldName = xmlToDisplay.CreateElement("FieldName");
            nodeFieldName.InnerXml = "Value";
            XmlNode nodeFieldValue = xmlToDisplay.CreateElement("FieldValue");
            nodeFieldValue.InnerXml = cellValue;
            nodeField.AppendChild(nodeFieldName);
            nodeField.AppendChild(nodeFieldValue);
            nodeFields.AppendChild(nodeField);
        }

        /// <summary>
        /// Adds one Field per band name, with the value at the same index. Names and values are set
        /// through InnerXml, so they are parsed as XML content.
        /// </summary>
        private void CreateXMLRasterBand(XmlDocument xmlToDisplay, ReadOnlyCollection<string> bandNames, Collection<string> bandCells)
        {
            XmlNode nodeFields = xmlToDisplay.SelectSingleNode("FieldsDoc/Fields");
            for (int i = 0; i < bandNames.Count; i++)
            {
                XmlNode nodeField = xmlToDisplay.CreateElement("Field");
                XmlNode nodeFieldName = xmlToDisplay.CreateElement("FieldName");
                nodeFieldName.InnerXml = bandNames[i];
                XmlNode nodeFieldValue = xmlToDisplay.CreateElement("FieldValue");
                nodeFieldValue.InnerXml = bandCells[i];
                nodeField.AppendChild(nodeFieldName);
                nodeField.AppendChild(nodeFieldValue);
                nodeFields.AppendChild(nodeField);
            }
        }
        #endregion

        #region Private fields
        /// <summary>
        /// The result set of the current identify. It is static, so all instances share it; each
        /// tick replaces it, and it is then attached to the click graphic or handed to the mini
        /// window.
        /// </summary>
        static IdentifyTag _identifyTag;
        /// <summary>
        /// The marker graphic placed at the click when a multiple-hits form is created; it is also
        /// stored as MapView.IdentifyGraphic.
        /// </summary>
        static Graphic _clickGraphic;
        /// <summary>
        /// The hit count for the current identify. It is reset at each tick and copied to
        /// FeaturesFound before the mini window receives the tag.
        /// </summary>
        static int _totalFeaturesFound;
        ExplorerTimer _identifyTimer;
        /// <summary>
        /// The click point as passed to StartIdentify; the tick projects it to WGS 1984.
        /// </summary>
        Point _searchPoint;
        /// <summary>
        /// The optional geometry for multipoint searches in 3D; when it is null, those searches
        /// return nothing.
        /// </summary>
        Geometry _mpGeometry;
        /// <summary>
        /// The click pixel relative to the map control, used for the service search box, the REST
        /// item geometry and the form position.
        /// </summary>
        int _x;
        int _y;

        
        #endregion
    }
}
