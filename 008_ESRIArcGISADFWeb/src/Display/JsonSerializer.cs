using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Text;
using System.Drawing;
using System.Data;
using System.Globalization;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using System.Drawing.Imaging;
using ESRI.ArcGIS.ADF.Web.Display.Swatch;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;

namespace ESRI.ArcGIS.ADF.Web.Display
{
    /// <summary>
    /// Serializes .NET objects to JavaScript object notation.
    /// </summary>
    public class JsonSerializer
    {
        /// <summary>
        /// Holds the JSON being built. It is null until InitializeWriter runs, so the parameterless
        /// constructor leaves every writing method failing on a null buffer until a public To-JSON
        /// method resets it.
        /// </summary>
        private StringBuilder writer;               // the string builder that, when done, will have the serialized data
        /// <summary>
        /// Counts arrays opened with StartArray and not yet closed. EndArray refuses to go below
        /// zero, so unbalanced closes throw instead of writing a stray bracket.
        /// </summary>
        private int arrayCount = 0;                 // maintains a count of the number of nested arrays
        /// <summary>
        /// Counts open objects. Every WriteProperty overload requires it to be at least one, so
        /// properties can only be written between StartObject and EndObject.
        /// </summary>
        private int objectCount = 0;                // maintains the count of the number of open objects

        /// <summary>
        /// Resets the buffer and both nesting counters. GraphicsLayerToJSON and
        /// GraphicsLayerRowToJson call it first, so each of them returns only its own output and
        /// discards anything appended before.
        /// </summary>
        private void InitializeWriter()
        {
            this.writer = new StringBuilder();
            this.arrayCount = 0;
            this.objectCount = 0;
        }

        /// <summary>
        /// Instantiates a new serializer
        /// </summary>
        public JsonSerializer()
        {
        }

        /// <summary>
        /// Instantiates a new serializer
        /// </summary>
        /// <param name="initialize">Not evaluated; the serializer is always created with a new empty buffer.</param>
        public JsonSerializer(bool initialize)
        {
            // The flag is ignored. Both true and false give a fresh buffer, unlike the
            // parameterless constructor, which gives none.
            InitializeWriter();
        }

        /// <summary>
        /// Returns the string representation of the data that has been serialized
        /// </summary>
        /// <returns>The serialized data</returns>
        public override string ToString()
        {
            return this.writer.ToString();
        }

        /// <summary>
        /// Appends a string to the end of the buffer
        /// </summary>
        /// <param name="toAppend">The string to append to the end of the buffer</param>
        public void Append(string toAppend)
        {
            this.writer.Append(toAppend);
        }

        /// <summary>
        /// Converts a layer name to a Javascript id name.
        /// Format is (datasetname_)tablename  (for cross maps method (3.1 or 3.2) datasetname is added always even if a dataset is not present.)
        /// </summary>
        /// <param name="layer">The layer that we want to generate the id from.</param>
        /// <returns>The string that can be used in Javascript as a layer id.</returns>
        public string GraphicsLayerIDFromLayer(GraphicsLayer layer)
        {
            // Stays null when the layer has no DataSet, which makes the id just the table name.
            string datasetName = null;

            if (layer.DataSet != null)
                datasetName = layer.DataSet.DataSetName;

            // Delegates so that every overload builds the id with the same rule.
            return GraphicsLayerIDFromLayer(layer.TableName, datasetName);
        }
        /// <summary>
        /// Converts a layer name to a Javascript id name.
        /// Format is (datasetname_)tablename  (for cross maps method (3.1 or 3.2) datasetname is added always even if a dataset is not present.)
        /// </summary>
        /// <param name="layer">The layer that we want to generate the id from.</param>
        /// <param name="datasetName">Name of the dataset to use for the id.  A null value is equavalent to no dataset name</param>
        /// <returns>The string that can be used in Javascript as a layer id.</returns>
        public string GraphicsLayerIDFromLayer(GraphicsLayer layer, string datasetName)
        {
            // Uses the caller's dataset name instead of the layer's own DataSet. Null or empty
            // gives an id without a prefix.
            return GraphicsLayerIDFromLayer(layer.TableName, datasetName);
        }

        /// <summary>
        /// Converts a layer name and dataset name to a Javascript id name.
        /// Format is (datasetname_)tablename  (for cross maps method (3.1 or 3.2) datasetname is added always even if a dataset is not present.)
        /// </summary>
        /// <param name="tableName">Name of the graphics layer (use MapGraphicsLayer.TableName)</param>
        /// <param name="datasetName">Name of the dataset the grapics layer belongs to.  Pass null or empty string for no dataset</param>
        /// <returns>The string that can be used in Javascript as a layer id.</returns>
        public string GraphicsLayerIDFromLayer(string tableName, string datasetName)
        {
            //Format is (datasetname_)tablename  (for cross maps method (3.1 or 3.2) datasetname is added always even if a dataset is not present.)
            return (string.IsNullOrEmpty(datasetName) == false ? datasetName + '_' : "") + tableName;
        }

        /// <summary>
        /// Converts the template string used server side to the format used in clientside templates and messages.
        /// </summary>
        /// <param name="serverFormatString">Template string for server side use</param>
        /// <returns>Template string to use in the client.</returns>
        private string formatTemplateForClient(string serverFormatString)
        {
            // Turns every "{" into "{@", so a single-brace field such as "{NAME}" becomes
            // "{@NAME}" for the client.
            string clientString = serverFormatString.Replace("{", "{@");//older seri server format for clientside templates
            // Undoes the doubling for escaped braces. For example, "{{x}}" first becomes
            // "{@{@x}}", this line makes it "{x}}", and the next line makes it "{x}". The order of
            // these two steps matters.
            clientString = clientString.Replace("{@{@", "{");
            // Collapses the closing half of an escaped "}}" pair. This must run after the opening
            // pairs are fixed.
            clientString = clientString.Replace("}}", "}");
            // Keeps eval expressions unprefixed, so "{eval(" stays as written even though the
            // first step added "@".
            clientString = clientString.Replace("{@eval(", "{eval(");
            // Single braces are left as "}", so "{NAME}" comes out as "{@NAME}".
            return clientString;
        }

        /// <summary>
        /// Converts a GraphicsLayer to a JSON for serialization
        /// </summary>
        /// <param name="layer">The layer that we want to convert</param>
        /// <param name="transparency">Transparency applied to the whole layer (when combined with the row transparency</param>
        /// <param name="resourceVisible">whether the resource is visible in client</param>
        /// <returns>The JSON string representing the layer</returns>
        public string GraphicsLayerToJSON(GraphicsLayer layer, double transparency, bool resourceVisible)
        {
            // Discards any earlier buffer content, so the returned string holds exactly one layer
            // object.
            InitializeWriter();

            // Opens the outer object first, because every WriteProperty call below requires an
            // open object.
            StartObject();

            //Format is (datasetname_)tablename  (for cross maps method (3.1 or 3.2) datasetname is added always even if a dataset is not present.)
            WriteProperty("tableName", GraphicsLayerIDFromLayer(layer));
            // Separators are written by the caller after each property, so each later property can
            // assume a comma already precedes it.
            AddSeparator();

            // Transparency is a percentage, 0 to 100, and opacity is a fraction. For example,
            // transparency 25 gives opacity 0.75. Values outside 0 to 100 are passed through
            // unclamped.
            WriteProperty("opacity", 1 - transparency / 100);
            // This comma and the ones after it are what the type-specific writers rely on: they
            // begin with a property and add no leading comma.
            AddSeparator();

            // The layer shows only when both the layer and its resource are visible. Hiding either
            // one hides it in the client.
            WriteProperty("visible", layer.Visible ? resourceVisible : false);
            AddSeparator();

            // The contents property is left out entirely when the template is empty, so the client
            // sees it only when there is something to show.
            string contents = GraphicsLayer.GetContentsTemplate(layer, true, Color.LightGray, true);
            // Both the property and its trailing comma sit inside the if, so the comma chain stays
            // intact when the template is skipped.
            if (!string.IsNullOrEmpty(contents))
            {
                WriteProperty("contents", this.formatTemplateForClient(contents));
                AddSeparator();
            }

            // Only the false value is written. When the property is absent, the client is left
            // with its own default.
            if (!layer.EnableCallout)
            {
                WriteProperty("enableCallout", layer.EnableCallout);
                AddSeparator();
            }

            // The title is always written, even when empty, and it is followed by the comma that
            // the type writer expects.
            contents = GraphicsLayer.GetTitleTemplate(layer, true);
            WriteProperty("title", this.formatTemplateForClient(contents));
            AddSeparator();

            // Each branch writes "type" first, with no leading comma, to match the separator
            // already written above.
            if (layer is FeatureGraphicsLayer)
                WriteFeatureGraphicsLayer(layer as FeatureGraphicsLayer, transparency);
            else if (layer is ElementGraphicsLayer)
                WriteElementGraphicsLayer(layer as ElementGraphicsLayer, transparency);
            else
                throw new NotSupportedException();

            // Closes the outer object. The nested arrays and objects have already been closed by
            // the type writer.
            EndObject();

            // The row changes are cleared only after the full layer has been written. Every row
            // has just been sent, so pending changes no longer need tracking. An exception above
            // leaves them in place.
            layer.RowChanges.Clear();

            // This is the only return path. Unsupported layer types throw before reaching it.
            return this.writer.ToString();
        }

        /// <summary>
        /// Converts a DataRow to a JSON string
        /// </summary>
        /// <param name="row">The DataRow</param>
        /// <param name="transparency">The transparency to apply to the row</param>
        /// <returns>A JSON string representating the DataRow</returns>
        public string GraphicsLayerRowToJson(DataRow row, double transparency)
        {
            // Starts a fresh buffer so that the result holds only this row.
            InitializeWriter();

            // The row must belong to a GraphicsLayer table. Any other table gives an empty string
            // instead of JSON.
            GraphicsLayer layer = row.Table as GraphicsLayer;
            if (layer == null) return string.Empty;

            // The row object opens its own braces, so the open-object rule holds even though no
            // outer object exists here.
            WriteGraphicsLayerRow(row, layer, transparency);

            return this.writer.ToString();
        }

        /// <summary>
        /// Writes one row as an object holding "id", "isSelected", "attributes", "geometry" and
        /// then any symbols. Only element layers carry per-row symbols; feature layers use the
        /// layer-level renderers.
        /// </summary>
        private void WriteGraphicsLayerRow(DataRow row, GraphicsLayer layer, double transparency)
        {
            Geometry.Geometry geom = null;
            GraphicElement graphicElement = null;
            DataColumn geometryColumn = null;
            DataColumn graphicsIDColumn = layer.GraphicsIDColumn;
            DataColumn isSelectedColumn = layer.IsSelectedColumn;

            // we need to extract the Geometry and Graphic Element from the appropriate column
            // we also need to define the attribute collumns to use.
            if (layer is FeatureGraphicsLayer)
            {
                FeatureGraphicsLayer flayer = layer as FeatureGraphicsLayer;
                // For feature layers the geometry comes straight from the named column. A value of
                // another type becomes null and is written as a null geometry.
                geometryColumn = layer.Columns[flayer.GeometryColumnName];
                geom = row[geometryColumn] as Geometry.Geometry;
            }
            else if (layer is ElementGraphicsLayer)
            {
                ElementGraphicsLayer elayer = layer as ElementGraphicsLayer;
                geometryColumn = elayer.GraphicsColumn;
                // For element layers the column holds a GraphicElement. A null or differently
                // typed cell makes the next line throw a NullReferenceException.
                graphicElement = row[geometryColumn] as GraphicElement;
                geom = graphicElement.Geometry;
            }
            else
            {
                // Only feature and element layers are handled. Any other subclass stops the
                // serialization.
                throw new NotSupportedException(layer.GetType().FullName + " not supported for clientside graphics");
            }

            // This object is what makes the WriteProperty calls below legal, including when the
            // call comes from GraphicsLayerRowToJson with no outer object.
            StartObject();

            // write the graph column (id)
            WriteProperty("id", row[graphicsIDColumn]);
            // The id is written through the object overload, so its JSON form depends on the
            // runtime type of the cell.
            AddSeparator();

            // write selected
            WriteProperty("isSelected", (bool)row[isSelectedColumn]);
            // The cast requires a bool in the cell. DBNull or any other type throws an
            // InvalidCastException.
            AddSeparator();

            // write all other columns as attributes
            // but only if this is the dynamicID column
            if (graphicsIDColumn.ColumnName == GraphicsLayer.DEFAULT_GRAPHICS_ID_COLUMN_NAME)
                WriteAttributes(row, new DataColumn[] { geometryColumn, graphicsIDColumn, isSelectedColumn });
            else
                WriteAttributes(row, new DataColumn[] { geometryColumn, isSelectedColumn });
            // This comma comes before "geometry", so WriteGeometry must not add one of its own.
            AddSeparator();

            // write geometry and the symbology
            WriteGeometry(geom);

            // check for null for the symbol, but if there is no symbol we will skip the whole symbol part
            if (graphicElement != null)
            {
                // check if the symbol is not null for each symbol, but also only write a coma at the end of the symbol
                // this will not fail when the middle symbol is not present but the third is.
                if (graphicElement.Symbol != null)
                {
                    // Each symbol writes its own leading comma, so any null symbol can be skipped
                    // without leaving a dangling or doubled separator.
                    AddSeparator();
                    // Row symbols get the layer transparency. WriteSymbol stores it on marker
                    // symbols before they are turned into JSON.
                    WriteSymbol("symbol", graphicElement.Symbol, transparency);
                }
                if (graphicElement.SelectedSymbol != null)
                {
                    AddSeparator();
                    WriteSymbol("selectedSymbol", graphicElement.SelectedSymbol, transparency);
                }
                if (graphicElement.HighlightSymbol != null)
                {
                    AddSeparator();
                    WriteSymbol("highlightSymbol", graphicElement.HighlightSymbol, transparency);
                }
            }


            // Closes the row object after the optional symbols, so the JSON stays valid whether
            // none, some or all of the symbols exist.
            EndObject();
        }

        /// <summary>
        /// Writes the body of a feature layer: type, an optional featureType, the renderer-based
        /// symbols and then all rows. It expects the caller to have written a trailing comma just
        /// before.
        /// </summary>
        private void WriteFeatureGraphicsLayer(FeatureGraphicsLayer layer, double transparency)
        {
            // Every later property adds its own leading comma, because "type" is always first.
            WriteProperty("type", "featureGraphicsLayer");
            
            // write the feature type
            switch (layer.FeatureType)
            {
                // Feature types other than these three write no featureType property and no comma.
                case FeatureType.Point:
                    AddSeparator();
                    WriteProperty("featureType", "point");
                    break;
                case FeatureType.Line:
                    AddSeparator();
                    WriteProperty("featureType", "line");
                    break;
                case FeatureType.Polygon:
                    AddSeparator();
                    WriteProperty("featureType", "polygon");
                    break;
            }

            // check for non null renderers
            if (layer.Renderer != null)
                WriteLayerSymbol(layer.Renderer, transparency, "symbol", layer.FeatureType);
            // Each renderer writes its own leading comma inside WriteLayerSymbol, so any of them
            // may be null.
            if (layer.SelectedRenderer != null)
                WriteLayerSymbol(layer.SelectedRenderer, transparency, "selectedSymbol", layer.FeatureType);
            if (layer.HighlightRenderer != null)
                WriteLayerSymbol(layer.HighlightRenderer, transparency, "highlightSymbol", layer.FeatureType);

            // write the rows
            // we do not need to use the HasUpdatedOrDeleted because in this case all rows must be written out to the client
            AddSeparator();
            // The rows array always exists, even with zero rows, where it is written as "[]".
            StartProperty("rows");
            // Every row is written, not only the changed ones, because the client rebuilds the
            // whole layer from this output.
            StartArray();
            // Row order in the table becomes the order in the array.
            for (int i = 0; i < layer.Rows.Count; i++)
            {
                // Commas go only between rows, so there is none before the first or after the
                // last.
                if (i > 0)
                    AddSeparator();

                // Each row gets the layer transparency, which matters only for element rows with
                // their own marker symbols.
                WriteGraphicsLayerRow(layer.Rows[i], layer, transparency);
            }
            // Closes "rows". The layer object itself is closed by GraphicsLayerToJSON.
            EndArray();
        }

        /// <summary>
        /// Writes a leading comma and then the symbol property. Only a SimpleRenderer, or a
        /// GroupRenderer on a point layer made only of marker symbols, is accepted; anything else
        /// throws before any text is written.
        /// </summary>
        private void WriteLayerSymbol(IRenderer renderer, double transparency, string propertyName, FeatureType featureType)
        {
            // Group renderers are accepted only for points, because they are flattened into a
            // single raster marker image.
            if (renderer is GroupRenderer && featureType == FeatureType.Point)
            {
                // The check runs before the comma is written, so a rejected renderer leaves no
                // partial output behind.
                if (!IsGroupRendererMarkerSymbolAndSimple(renderer as GroupRenderer))
                    throw new NotSupportedException("Only " + typeof(SimpleRenderer).FullName + " is supported as renderer for ClientGraphics on FeatureGraphicsLayers");
                AddSeparator();
                // The whole group becomes one image symbol. Per-class symbols are not passed to
                // the client.
                this.WriteGroupMarkerSymbol(propertyName, renderer as GroupRenderer, transparency);
            }
            else if (renderer is SimpleRenderer)
            {
                AddSeparator();
                // A null symbol inside the renderer is written as "null" by WriteSymbol.
                this.WriteSymbol(propertyName, (renderer as SimpleRenderer).Symbol, transparency);
            }
            else
            {
                throw new NotSupportedException("Only " + typeof(SimpleRenderer).FullName + " is supported as renderer for ClientGraphics on FeatureGraphicsLayers");
            }
        }

        /// <summary>
        /// Returns true only if every renderer in the group tree is a SimpleRenderer with a marker
        /// symbol, or a nested group that passes the same test. An empty group returns true.
        /// </summary>
        private bool IsGroupRendererMarkerSymbolAndSimple(GroupRenderer renderer)
        {
            foreach (IRenderer contained in renderer.Renderers)
            {
                if (contained is GroupRenderer)
                {
                    // Recurses into nested groups. Deep nesting is limited only by stack depth.
                    if (!this.IsGroupRendererMarkerSymbolAndSimple(contained as GroupRenderer))
                        return false;
                }
                else if (contained is SimpleRenderer)
                {
                    // A SimpleRenderer with a null symbol fails this test and rejects the whole
                    // group.
                    if (!((contained as SimpleRenderer).Symbol is MarkerSymbol))
                        return false;
                }
                else
                {
                    // Any other renderer type, including a null entry, rejects the group.
                    return false;
                }
            }
            // This is reached only when no contained renderer was rejected.
            return true;
        }

        /// <summary>
        /// Writes the body of an element layer: type and all rows. Symbols come from each row's
        /// GraphicElement, not from layer renderers.
        /// </summary>
        private void WriteElementGraphicsLayer(ElementGraphicsLayer layer, double transparency)
        {
            // This comes first with no leading comma, matching the comma already written by
            // GraphicsLayerToJSON.
            WriteProperty("type","elementGraphicsLayer");

            // write the rows
            // we do not need to use the HasUpdatedOrDeleted because in this case all rows must be written out to the client
            AddSeparator();
            // "rows" is always present, so an empty layer gives "[]".
            StartProperty("rows");

            // get the column names and index of the column names for speed
            DataColumn geomColumn = layer.GraphicsColumn;
            // These locals are not read below. WriteGraphicsLayerRow fetches the same columns
            // again for itself.
            DataColumn graphicsIDColumn = layer.GraphicsIDColumn;
            DataColumn isSelectedColumn = layer.IsSelectedColumn;

            // The array opened here is closed after the loop, even when the layer has no rows.
            StartArray();
            for (int i = 0; i < layer.Rows.Count; i++)
            {
                // Adds commas only between row objects.
                if (i > 0)
                    AddSeparator();

                // write the row
                WriteGraphicsLayerRow(layer.Rows[i], layer, transparency);
            }
            EndArray();
        }

        /// <summary>
        /// Writes an "attributes" object holding every column not in ignoreColumns. Values come
        /// from a converted copy of the row, so coded values are replaced before being written.
        /// </summary>
        private void WriteAttributes(DataRow dataRow, DataColumn[] ignoreColumns)
        {
            // The property is always written; with no remaining columns it is "{}".
            StartProperty("attributes");
            StartObject();

            // Tracks whether a comma is needed, because ignored columns make the loop index
            // unreliable for that purpose.
            bool first = true;
            // Writes each column value pair to the json.
            object[] row = CodedValueTableInfo.GetConvertedRow(dataRow.Table, dataRow);
            // Output order follows the table's column order.
            foreach (DataColumn column in dataRow.Table.Columns)
            {
                // skip the geometry we handle that another way
                if (Array.IndexOf<DataColumn>(ignoreColumns, column) == -1)
                {
                    if (first == false)
                        AddSeparator();

                    // Looks up the ordinal so that the value is taken from the converted row and
                    // not from the raw row.
                    int ordinal = dataRow.Table.Columns.IndexOf(column);
                    // The object overload picks the JSON form. DBNull and other types fall into
                    // its quoted ToString branch.
                    WriteProperty(column.ColumnName, row[ordinal]);
                    first = false;
                }
            }
            EndObject();
        }

        /// <summary>
        /// Writes the "geometry" property. A null geometry is written as a string property holding
        /// an empty string, and supported shapes are written as an object whose first property is
        /// "type".
        /// </summary>
        private void WriteGeometry(Geometry.Geometry geom)
        {
            // The property is kept even without a shape, so the client always finds the key.
            if (geom == null)
            {
                // The string overload encodes null as empty, so this produces "geometry":"" and
                // not a JSON null.
                WriteProperty("geometry", (string)null); // need to write the property even if the geometry is null because we need a placeholder for Javascript
                return;
            }
            StartProperty("geometry");

            // Opening the object here lets the shape writers call WriteProperty, and it keeps each
            // shape's properties together in one object.
            StartObject();

            // Point is tested before the other shapes. The exact types are checked one by one, and
            // anything not listed throws.
            if (geom is ESRI.ArcGIS.ADF.Web.Geometry.Point)
                WritePoint(geom as ESRI.ArcGIS.ADF.Web.Geometry.Point);
            else if (geom is ESRI.ArcGIS.ADF.Web.Geometry.Multipoint)
                WriteMultiPoint(geom as ESRI.ArcGIS.ADF.Web.Geometry.Multipoint);
            else if (geom is ESRI.ArcGIS.ADF.Web.Geometry.Polygon)
                WritePolygon(geom as ESRI.ArcGIS.ADF.Web.Geometry.Polygon);
            else if (geom is ESRI.ArcGIS.ADF.Web.Geometry.Polyline)
                WritePolyline(geom as ESRI.ArcGIS.ADF.Web.Geometry.Polyline);
            else if (geom is ESRI.ArcGIS.ADF.Web.Geometry.Envelope)
                WriteEnvelope(geom as ESRI.ArcGIS.ADF.Web.Geometry.Envelope);
            else
                throw new System.NotSupportedException(string.Format("Geometry type {0} not supported for client side graphics", geom.GetType().FullName));

            // The object is closed only on success. If the shape type is unsupported, the
            // exception leaves the buffer open.
            EndObject();
        }

        /// <summary>
        /// Writes "type", "x" and "y" using invariant culture, so decimals always use a dot
        /// whatever the server locale.
        /// </summary>
        private void WritePoint(ESRI.ArcGIS.ADF.Web.Geometry.Point point)
        {
            WriteProperty("type", "point");
            AddSeparator();
            WriteProperty("x", point.X);
            AddSeparator();
            WriteProperty("y", point.Y);
        }

        /// <summary>
        /// Writes the points as [[x,y],...]. An envelope is added only when there are more than two
        /// points.
        /// </summary>
        private void WriteMultiPoint(ESRI.ArcGIS.ADF.Web.Geometry.Multipoint pnts)
        {
            WriteProperty("type", "multipoint");
            AddSeparator();
            // The points array follows this directly. An empty multipoint gives "points":[].
            StartProperty("points");
            // write the array of points
            WritePointCollection(pnts.Points);

            // add envelope property when there are more than 2 points,
            // this is an odd size that is good for a shape file
            // XMax, YMax, XMin, YMin (-1.79769313486231E+308)
            // so it is a little more than 1KB when all 4 decimals are 7 vs 32 char.
            if (pnts.Points.Count > 2)
            {
                AddSeparator();
                StartProperty("envelope");
                // The envelope array order is XMin, YMin, XMax, YMax, the same order used by
                // polygon, polyline and envelope.
                Envelope env = Geometry.Geometry.GetMinimumEnclosingEnvelope(pnts);

                // append XMin,YMin,XMax,YMax
                // this is 4 times 7 +3 so for each column added in this row there is a maximum size increase of (31 char) * 4
                StartArray();
                // Numbers are appended raw with invariant culture, so they stay valid JSON numbers
                // on locales that use a decimal comma.
                this.writer.Append(env.XMin.ToString(CultureInfo.InvariantCulture));
                AddSeparator();
                this.writer.Append(env.YMin.ToString(CultureInfo.InvariantCulture));
                AddSeparator();
                this.writer.Append(env.XMax.ToString(CultureInfo.InvariantCulture));
                AddSeparator();
                this.writer.Append(env.YMax.ToString(CultureInfo.InvariantCulture));
                EndArray();
            }
        }

        /// <summary>
        /// Writes [[x,y],[x,y],...]. An empty collection gives [].
        /// </summary>
        private void WritePointCollection(PointCollection points)
        {
            StartArray();
            for (int i = 0; i < points.Count; i++)
            {
                // Adds commas only between pairs.
                if (i > 0)
                    AddSeparator();

                // append X,Y
                // this is 2 times 7 so for each column added in this row there is a maximum size increase of 2 * 7 char
                StartArray();
                this.writer.Append(points[i].X.ToString(CultureInfo.InvariantCulture));
                AddSeparator();
                this.writer.Append(points[i].Y.ToString(CultureInfo.InvariantCulture));

                EndArray();
            }
            EndArray();
        }

        /// <summary>
        /// Writes "rings" as a flat list of point arrays, followed by an "envelope" array.
        /// </summary>
        private void WritePolygon(ESRI.ArcGIS.ADF.Web.Geometry.Polygon poly)
        {
            WriteProperty("type", "polygon");
            AddSeparator();
            StartProperty("rings");
            StartArray();
            // Each ring's outer boundary comes first, followed by its holes. All of them sit at
            // the same level in "rings".
            for (int ringIndex = 0; ringIndex < poly.Rings.Count; ringIndex++)
            {
                // Commas separate rings. The holes below add their own leading comma.
                if (ringIndex > 0)
                    AddSeparator();

                // write the polygon points
                WritePointCollection(poly.Rings[ringIndex].Points);

                // write out all the holes
                for (int holeIndex = 0; holeIndex < poly.Rings[ringIndex].Holes.Count; holeIndex++)
                {
                    // A hole always follows its ring's points, so a leading comma is always
                    // correct here.
                    AddSeparator();
                    // Holes sit in the same array as the outer rings. The client must tell them
                    // apart by order or by winding.
                    WritePointCollection(poly.Rings[ringIndex].Holes[holeIndex].Points);
                }
            }
            // The rings array is closed before the envelope, so the envelope is a sibling property
            // and not a ring.
            EndArray();

            // add envelope property
            AddSeparator();
            StartProperty("envelope");
            // The envelope is always written for polygons, even when there are no rings.
            Envelope env = Geometry.Geometry.GetMinimumEnclosingEnvelope(poly);

            // append XMin,YMin,XMax,YMax
            // this is 4 times 7 +3 so for each column added in this row there is a maximum size increase of (31 char) * 4
            StartArray();
            // The order is XMin, YMin, XMax, YMax.
            this.writer.Append(env.XMin.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.YMin.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.XMax.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.YMax.ToString(CultureInfo.InvariantCulture));
            EndArray();
        }

        /// <summary>
        /// Writes an envelope shape as "coords" in the order XMin, YMin, XMax, YMax.
        /// </summary>
        private void WriteEnvelope(Envelope env)
        {
            WriteProperty("type", "envelope");
            AddSeparator();

            StartProperty("coords");
            // add envelope points minx,miny,maxx,maxy
            StartArray();
            // Invariant culture keeps the decimal separator a dot.
            this.writer.Append(env.XMin.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.YMin.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.XMax.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.YMax.ToString(CultureInfo.InvariantCulture));
            EndArray();
        }

        /// <summary>
        /// Writes "paths" as a list of point arrays, followed by an "envelope" array.
        /// </summary>
        private void WritePolyline(ESRI.ArcGIS.ADF.Web.Geometry.Polyline line)
        {
            WriteProperty("type", "polyline");
            AddSeparator();

            StartProperty("paths");
            StartArray();
            // Each path becomes one point array. An empty polyline gives "paths":[].
            for (int pathIndex = 0; pathIndex < line.Paths.Count; pathIndex++)
            {
                // Adds commas only between paths.
                if (pathIndex > 0)
                    AddSeparator();

                // write the path points
                WritePointCollection(line.Paths[pathIndex].Points);
            }
            // The paths array is closed before the envelope, so the envelope is a sibling
            // property.
            EndArray();

            // add envelope property
            AddSeparator();
            StartProperty("envelope");
            // The envelope is always written for polylines, even when there are no paths.
            Envelope env = Geometry.Geometry.GetMinimumEnclosingEnvelope(line);

            // append XMin,YMin,XMax,YMax
            // this is 4 times 7 +3 so for each column added in this row there is a maximum size increase of (31 char) * 4
            StartArray();
            // The order is XMin, YMin, XMax, YMax.
            this.writer.Append(env.XMin.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.YMin.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.XMax.ToString(CultureInfo.InvariantCulture));
            AddSeparator();
            this.writer.Append(env.YMax.ToString(CultureInfo.InvariantCulture));
            EndArray();
        }

        /// <summary>
        /// Writes name:symbolJson. A null symbol becomes JSON null, and a symbol that is not an
        /// IClientSymbol throws after the property name has already been written.
        /// </summary>
        private void WriteSymbol(string name, Symbol.Symbol symbol, double layerTransparency)
        {
            // The name is written first, so both the null branch and the exception leave the
            // property started.
            StartProperty(name);
            if (symbol == null)
            {
                // Writes a literal JSON null, unlike the string WriteProperty, which writes "".
                this.writer.Append("null");
                return;
            }
            if (symbol is IClientSymbol)
            {
                IClientSymbol clientSymbol = symbol as IClientSymbol;
                if (symbol is MarkerSymbol)
                {
                    // Sets the layer transparency on the passed marker symbol itself. The value
                    // stays on that instance after this call.
                    MarkerSymbol mrkSymbol = symbol as MarkerSymbol;
                    mrkSymbol.layerTransparency = layerTransparency;
                }
                // The symbol's JSON is inserted as is, without quoting or encoding.
                this.writer.Append(clientSymbol.ToJson(false));
            }
            else
                throw new NotSupportedException("Symbol does not implement IClientSymbol.  Type not supported for clientside graphics.");
        }

        /// <summary>
        /// Turns a marker-only group renderer into one raster symbol. If the renderer is null or
        /// yields no swatch, the property is written as null.
        /// </summary>
        private void WriteGroupMarkerSymbol(string name, GroupRenderer renderer, double layerTransparency)
        {
            if (renderer != null)
            {
                // Always renders as PNG with layer transparency, and the result is cached per
                // session by the renderer's hash.
                RasterMarkerSymbol symbol = RenderGroupSymbolToMarkerSymbol(renderer, System.Drawing.Imaging.ImageFormat.Png, layerTransparency);
                if (symbol != null)
                {
                    // WriteSymbol writes the property name itself, so the return here stops the
                    // name from being written twice.
                    WriteSymbol(name, symbol, layerTransparency);
                    return;
                }
            }
            // This is the fallback for a null renderer or no swatches, so the property still
            // appears, with a null value.
            StartProperty(name);
            this.writer.Append("null");
        }

        /// <summary>
        /// Takes a MarkerSymbol and creates a RasterMarkerSymbol.
        /// If the MarkerSymbol passed in is not a RasterMarkerSymbol a swatch is drawn (including layer transparency) and a new RasterMarkSymbol instance is returned.
        /// </summary>
        /// <param name="symbol">The symbol to convert to a rastery marker symbol</param>
        /// <param name="layerTransparency">The transparency to apply to the image</param>
        /// <returns>A new RasterMarkerSymbol based on the symbol passed in</returns>
        public static RasterMarkerSymbol ToRasterMarkerSymbol(MarkerSymbol symbol, double layerTransparency)
        {
            // A raster marker symbol is already an image and is returned as the same instance,
            // unchanged. Layer transparency is not applied to it.
            if (symbol is RasterMarkerSymbol)
                return symbol as RasterMarkerSymbol;

            int width = 0;
            int height = 0;
            // The size is taken before any clone, and it sets both the swatch bitmap size and the
            // resulting symbol's size.
            symbol.GetDimensions(out width, out height);

            // Zero or negative transparency skips cloning, so the symbol is rendered as it is.
            if (layerTransparency > 0)
            {
                // Clones before changing transparency, so the caller's symbol keeps its own value.
                symbol = (MarkerSymbol)symbol.Clone();
                // Merges the symbol's own transparency with the layer's. The combining rule
                // belongs to DrawingUtility.
                symbol.Transparency = DrawingUtility.CombineTransparency(symbol.Transparency, layerTransparency);
            }
            // The URL is cached by the symbol's hash code. Two symbols with equal hashes share one
            // image, even if they look different.
            string url = RenderSymbolToUrl(symbol, width, height, System.Drawing.Imaging.ImageFormat.Png);

            // The PNG32 format matches the PNG rendered above. The offsets are copied from the
            // symbol, which may be the clone.
            return new RasterMarkerSymbol(url)
            {
                ImageFormat = ESRI.ArcGIS.ADF.Web.ImageFormat.PNG32,
                Width = width,
                Height = height,
                XOffset = symbol.XOffset,
                YOffset = symbol.YOffset
            };
        }

        /// <summary>
        /// Draws a marker symbol to an image once per session and returns its URL. Later calls with
        /// the same hash code return the cached URL without checking the size or format.
        /// </summary>
        private static string RenderSymbolToUrl(MarkerSymbol symbol, int width, int height, System.Drawing.Imaging.ImageFormat imageFormat)
        {
            // Requires an HTTP request with session state enabled; without one, this throws.
            HttpSessionState session = HttpContext.Current.Session;
            // The hash code is the only cache key, so any change that keeps the hash code reuses
            // the old image.
            int hash = symbol.GetHashCode();
            Dictionary<int, string> symbolSwatchs = session["ESRI_ADF_SymbolSwatches"] as Dictionary<int, string>;
            // A missing cache starts empty. It is stored back into the session only after an image
            // is added.
            if (symbolSwatchs == null) symbolSwatchs = new Dictionary<int, string>();
            // The cache is checked before drawing, so the width, height and format of a later call
            // cannot change a cached image.
            if (symbolSwatchs.ContainsKey(hash))
                return symbolSwatchs[hash];

            // The session is passed to the swatch info for the drawing step below.
            SwatchInfo swatchInfo = new SwatchInfo(width, height, session);
            swatchInfo.ImageFormat = imageFormat;
            // A transparent background keeps everything outside the marker see-through on the map.
            swatchInfo.BackColor = Color.Transparent;
            SwatchUtility swatchUtil = new SwatchUtility(swatchInfo);

            // Draws the single symbol swatch. Its URL is what the client will fetch.
            CartoImage image = swatchUtil.DrawNewSwatch(symbol, (string)null, true);
            string url = image.Url;

            // Add would throw on a duplicate key, but the ContainsKey check above rules that out
            // within one request.
            symbolSwatchs.Add(hash,url);

            // Writes the dictionary back so that a newly created cache is kept in the session.
            session["ESRI_ADF_SymbolSwatches"] = symbolSwatchs;

            return url;
        }

        /// <summary>
        /// Renders the first swatch of a group renderer as one PNG stored in session, and returns a
        /// raster symbol with zero offsets. Results are cached by the renderer's hash code as
        /// entries of URL, width and height.
        /// </summary>
        private static RasterMarkerSymbol RenderGroupSymbolToMarkerSymbol(GroupRenderer renderers, System.Drawing.Imaging.ImageFormat imageFormat, double layerTransparency)
        {
            HttpSessionState session = HttpContext.Current.Session;
            // The renderer's hash code is the cache key, and the transparency is not part of it.
            // The first transparency used for a group is the one that sticks for the whole
            // session.
            int hash = renderers.GetHashCode();
            string url = null;
            // Each cache value is an object array of three: the URL string, then width and height
            // as boxed ints.
            Dictionary<int, object[]> symbolSwatchs = session["ESRI_ADF_GroupSymbolSwatches"] as Dictionary<int, object[]>;
            if (symbolSwatchs == null) symbolSwatchs = new Dictionary<int, object[]>();

            int width = 0;
            int height = 0;

            // A cached entry skips rendering and keeps the size recorded when it was first drawn.
            if (symbolSwatchs.ContainsKey(hash))
            {
                var p = symbolSwatchs[hash];
                url = p[0] as string;
                // The unboxing casts rely on the entry layout written below: index 1 and index 2
                // hold ints.
                width = (int)p[1];
                height = (int)p[2];
            }
            else
            {
                // create the swatchInfo and the SwatchUtility
                SwatchInfo swatchInfo = new SwatchInfo();
                // The format is fixed to PNG here. The imageFormat argument is not used.
                swatchInfo.ImageFormat = System.Drawing.Imaging.ImageFormat.Png;
                swatchInfo.BackColor = Color.Transparent;
                // Only the first swatch is used further down, so a group with several classes
                // shows a single image.
                SwatchCollection swatches = renderers.GenerateSwatches(swatchInfo, null, null, null);
                // With no swatches there is nothing to draw. The caller then writes the property
                // as null, and nothing is cached.
                if (swatches.Count == 0)
                    return null;

                // The size is read after GenerateSwatches, which fills in the swatch info
                // dimensions.
                width = swatchInfo.Width;
                height = swatchInfo.Height;

                MimeData newImage = null;
                // Transparency is a percentage scaled to 0 to 1 for GDI. For example, 40 becomes
                // 0.4.
                if (layerTransparency > 0)
                {
                    // The bitmap is disposed when the using block ends, after its MIME data has
                    // been taken.
                    using (Bitmap workingBitmap = GdiUtility.MakeImageTransparent(swatches[0].Image.GetImage(), (float)layerTransparency/100))
                    {
                        // create a mimedata
                        newImage = GdiUtility.GetMimeFromBitmap(workingBitmap, ImageFormat.PNG32);
                    }
                }
                else
                    newImage = swatches[0].Image.MimeData;
                 
                // A new GUID per image keeps each session key distinct.
                string guid = Guid.NewGuid().ToString();
                // The image is kept in session under this key, so it lives as long as the session
                // does.
                session.Add(guid, newImage);
                // The URL points at the MIME data stored under the GUID key. The remaining
                // arguments are passed to GetMimeUrl as fixed values.
                url = MimeData.GetMimeUrl(guid, 5, false, false);
                // The stored layout, URL, width and height, must match the reads in the cached
                // branch above.
                symbolSwatchs.Add(hash, new object[] { url, width, height });
                // Stores the dictionary back so that a newly created cache is kept.
                session["ESRI_ADF_GroupSymbolSwatches"] = symbolSwatchs;
            }

            // Offsets are always zero, because the swatch is drawn as a whole image.
            return new RasterMarkerSymbol(url)
            {
                ImageFormat = ESRI.ArcGIS.ADF.Web.ImageFormat.PNG32,
                Width = width,
                Height = height,
                XOffset = 0,
                YOffset = 0
            };
        }

        /// <summary>
        /// Adds a separator between JSON objects
        /// </summary>
        public void AddSeparator()
        {
            // Writes only a comma. The callers decide where it goes, so two calls in a row produce
            // invalid JSON.
            writer.Append(',');
        }

        /// <summary>
        /// Starts a new array.  Should be matched with a call to EndArray (Sometimes called implicity by other methods)
        /// </summary>
        public void StartArray()
        {
            // Increments the counter so that EndArray can detect unbalanced closes.
            this.arrayCount++;
            writer.Append('[');
        }

        /// <summary>
        /// Ends the last array in the stream.  Error if no arrays were started
        /// </summary>
        public void EndArray()
        {
            // Throws when no array is open. The message names StartObject even though it concerns
            // arrays.
            if (this.arrayCount < 1) throw new Exception("EndArray called with no matching StartObject");
            this.arrayCount--;
            writer.Append(']');
        }

        /// <summary>
        /// Appends a property name and array type value to the currently open object.
        /// WriteProperty() and StartProperty() cannot be called without an active open object (e.g. StartObject() )
        /// Opens a new JSON array.
        /// </summary>
        /// <typeparam name="T">The type of the value to append, this will append values without double quote marks as long as they appear to be numbers.</typeparam>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="values">Array of javascript or json objects which are converted to strings and appended to the array
        /// If a member converts to a number then it will not be surrounded by double quote marks</param>
        public void WriteArrayProperty<T>(string name, IEnumerable<T> values)
        {
            // Requires an open object, like the other property writers.
            if (this.objectCount < 1) throw new Exception("WriteArrayProperty called outside of an object");

            StartProperty(name);

            // A null sequence still writes an empty array.
            StartArray();
            if (values != null)
            {
                bool first = true;
                double dTemp;
                bool hasDoubleValues = false;
                foreach (T value in values)
                {
                    if (first)
                    {
                        // Only the first value decides the format. For example, [1,"a"] is written
                        // as 1,a, which leaves the "a" unquoted. The parse uses the current
                        // culture, while the number output below uses invariant culture.
                        hasDoubleValues = double.TryParse(value.ToString(), out dTemp);
                    }
                    else
                    {
                        // Adds commas only between elements.
                        AddSeparator();
                    }

                    //append doubles as is, other values need to be surrounded by double qutoes
                    if (hasDoubleValues)
                        this.writer.AppendFormat(CultureInfo.InvariantCulture, "{0}", value);
                    else
                        this.writer.AppendFormat("\"{0}\"", value);

                    // Cleared after the first element, so the number check runs only once.
                    first = false;
                }
            }
            EndArray();
        }

        /// <summary>
        /// Appends a property with the given property name followed by a colon.
        /// </summary>
        /// <param name="name">The property name to write.</param>
        public void StartProperty(string name)
        {
            // The name is written without escaping, so names must not contain quotes or
            // backslashes. No open object is required here.
            this.writer.AppendFormat("\"{0}\":", name);
        }

        /// <summary>
        /// Appends a property with the given property name followed by a colon.
        /// Adds a seperator before this new property.
        /// </summary>
        /// <param name="name">The property name to write.</param>
        public void StartAppendProperty(string name)
        {
            // Puts the comma first, for properties that follow an earlier one.
            this.AddSeparator();
            this.StartProperty(name);
        }

        /// <summary>
        /// Appends a string property to the currently open object.
        /// WriteProperty() cannot be called without an active open object (e.g. StartObject())
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">The string value for this property</param>
        public void WriteProperty(string name, string value)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // The value is escaped and the name is not. A null value becomes "".
            writer.AppendFormat("\"{0}\":\"{1}\"", name, EncodeString(value));
        }

        /// <summary>
        /// Appends a boolean/bit property to the currently open object.
        /// WriteProperty() cannot be called without an active open object (e.g. StartObject())
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">The boolean value for this property</param>
        public void WriteProperty(string name, bool value)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // Lowercases the bool, because JSON needs true and false and not True and False.
            writer.AppendFormat("\"{0}\":{1}", name, value.ToString().ToLower());
        }

        /// <summary>
        /// Appends an integer property to the currently open object.
        /// WriteProperty() cannot be called without an active open object (e.g. StartObject())
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">The integer value for this property</param>
        public void WriteProperty(string name, int value)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // Invariant culture keeps numbers free of culture-specific formatting.
            writer.AppendFormat(CultureInfo.InvariantCulture, "\"{0}\":{1}", name, value);
        }

        /// <summary>
        /// Appends a float property to the currently open object.
        /// WriteProperty() cannot be called without an active open object (e.g. StartObject())
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">The float value for this property</param>
        public void WriteProperty(string name, float value)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // Invariant culture keeps a dot as the decimal separator.
            writer.AppendFormat(CultureInfo.InvariantCulture, "\"{0}\":{1}", name, value);
        }

        /// <summary>
        /// Appends a double property to the currently open object.
        /// WriteProperty() cannot be called without an active open object (e.g. StartObject())
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">The double value for this property</param>
        public void WriteProperty(string name, double value)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // Invariant culture keeps a dot as the decimal separator. NaN and Infinity come out as
            // bare words that are not valid JSON.
            writer.AppendFormat(CultureInfo.InvariantCulture, "\"{0}\":{1}", name, value);
        }

        /// <summary>
        /// Appends a Color property to the currently open object.
        /// WriteProperty() cannot be called without an active open object (e.g. StartObject())
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">The Color value for this property</param>
        public void WriteProperty(string name, System.Drawing.Color value)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // Writes "#rrggbb" in lowercase hex. For example, Color.Red gives "#ff0000". The alpha
            // channel is dropped.
            writer.AppendFormat("\"{0}\":\"#{1:x2}{2:x2}{3:x2}\"", name, value.R, value.G, value.B);
        }

        /// <summary>
        /// Appends a LineType property to the currently open object.
        /// WriteProperty() cannot be called without an active open object (e.g. StartObject())
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">The LineType value for this property</param>
        public void WriteProperty(string name, Symbol.LineType value)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // The enum name is lowercased. For example, a value named Dash would be written as
            // "dash".
            writer.AppendFormat("\"{0}\":\"{1}\"", name, value.ToString().ToLower());
        }

        /// <summary>
        /// Appends a PolygonFillType property to the currently open object.
        /// WriteProperty() cannot be called without an active open object (e.g. StartObject())
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">The PolygonFillType value for this property</param>
        public void WriteProperty(string name, Symbol.PolygonFillType value)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // The enum name is lowercased to match what the client expects.
            writer.AppendFormat("\"{0}\":\"{1}\"", name, value.ToString().ToLower());
        }

        /// <summary>
        /// Tries to identify the type and output that value
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="value">Any value that can be converted to double.</param>
        public void WriteProperty(string name, object value)
        {
            // The checks below use exact runtime types, so subclasses and other numeric types such
            // as long or decimal fall into the quoted catch-all.
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");

            if (value == null)
            {
                // A null reference becomes JSON null. DBNull is not null, so it falls into the
                // catch-all.
                writer.AppendFormat("\"{0}\":null", name, value);
            }
            else if (value.GetType() == typeof(string))
            {
                // Strings take the escaping path.
                this.WriteProperty(name, value.ToString());
            }
            else if (value.GetType() == typeof(double))
            {
                this.WriteProperty(name, (double)value);
            }
            else if (value.GetType() == typeof(float))
            {
                this.WriteProperty(name, (float)value);
            }
            else if (value.GetType() == typeof(int))
            {
                this.WriteProperty(name, (int)value);
            }
            else // catch all case dumps ToString() without encoding
                writer.AppendFormat(CultureInfo.InvariantCulture, "\"{0}\":\"{1}\"", name, value);
        }

        /// <summary>
        /// Appends the given JSON string with the specified name onto the current JSON
        /// being serialized. The JSON is not encoded, so it is inserted without double quotes.
        /// </summary>
        /// <param name="name">The JSON property name for the object going forward</param>
        /// <param name="json">The JSON string value for this property</param>
        public void WriteJSONProperty(string name, string json)
        {
            if (this.objectCount < 1) throw new Exception("WriteProperty called outside of an object");
            // The JSON is inserted exactly as given, so the caller is responsible for its
            // validity.
            writer.AppendFormat("\"{0}\":{1}", name, json);
        }

        /// <summary>
        /// Writes the opening of a new object {
        /// </summary>
        public void StartObject()
        {
            // Increments the counter so that the property writers accept calls until the matching
            // EndObject.
            this.objectCount++;
            writer.Append('{');
        }

        /// <summary>
        /// Writes the closing tag of an object } Error if no matching (if any) open object
        /// </summary>
        public void EndObject()
        {
            // Throws when no object is open, so EndObject cannot write an unbalanced brace.
            if (this.objectCount < 1) throw new Exception("EndObject called with no matching StartObject");
            this.objectCount--;
            writer.Append('}');
        }

        /// <summary>
        /// Escapes a string for placement between double quotes. Quote, apostrophe, angle brackets
        /// and control characters are escaped. Null and empty both return an empty string.
        /// </summary>
        private static string EncodeString(string value)
        {
            // encode ' < and > just in case someone includes html in a message (may not need to do this)
            StringBuilder b = null;
            if (String.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            // num2 is the start of the current run of plain characters, and length is the size of
            // that run.
            int num2 = 0;
            int length = 0;
            for (int i = 0; i < value.Length; i++)
            {
                char ch = value[i];
                // For a special character, the plain run before it is copied first, and then the
                // run restarts after it.
                if ((((ch == '\r') || (ch == '\t')) || ((ch == '"') || (ch == '\'') || (ch == '<') || (ch == '>') || (ch == '\\') || (ch == '\n')) || (ch == '\b') || (ch == '\f') || (ch < ' ')))
                {
                    if (b == null)
                    {
                        // The builder is created only once escaping is needed, so a string with
                        // nothing to escape is returned without copying.
                        b = new StringBuilder(value.Length + 5);
                    }
                    if (length > 0)
                    {
                        b.Append(value, num2, length);
                    }
                    // The next run starts after this character, which the switch below writes in
                    // escaped form.
                    num2 = i + 1;
                    length = 0;
                }
                switch (ch)
                {
                    case '\b':
                        b.Append(@"\b");
                        // Each escape ends the iteration, so the character is not also counted as
                        // plain.
                        continue;

                    case '\t':
                        {
                            b.Append(@"\t");
                            continue;
                        }
                    case '\n':
                        {
                            b.Append(@"\n");
                            continue;
                        }
                    case '\f':
                        {
                            b.Append(@"\f");
                            continue;
                        }
                    case '\r':
                        {
                            b.Append(@"\r");
                            continue;
                        }
                    case '"':
                        {
                            b.Append("\\\"");
                            continue;
                        }
                    case '\'':
                    case '<':
                    case '>':
                        {
                            AppendCharAsUnicode(b, ch);
                            continue;
                        }
                    case '\\':
                        {
                            b.Append(@"\\");
                            continue;
                        }
                }
                if (ch < ' ')
                {
                    AppendCharAsUnicode(b, ch);
                    continue;
                }
                // Plain characters only extend the current run, and they are copied in bulk later.
                length++;
            }
            if (b == null)
            {
                // Nothing needed escaping, so the original string is returned as it is.
                return value;
            }
            if (length > 0)
            {
                // Copies the plain tail that follows the last escaped character.
                b.Append(value, num2, length);
            }
            return b.ToString();
        }

        private static void AppendCharAsUnicode(StringBuilder builder, char c)
        {
            builder.Append(@"\u");
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0:x4}", (int)c);
        }

        /// <summary>
        /// Returns the inverse of the opacity passed in. 
        /// This is useful when working with AJAX map control transparency values.
        /// </summary>
        /// <param name="opacity">Opacity</param>
        /// <returns>1 - transparency</returns>
        public static double ToTransparency(double opacity)
        {
            // Maps opacity in 0 to 1 onto transparency in 0 to 100. For example, opacity 0.75
            // gives 25. The input is not clamped.
            return (1 - opacity) * 100;
        }

        /// <summary>
        /// Returns the inverse of the transparency passed in. 
        /// This is useful when working with AJAX map control transparency values.
        /// </summary>
        /// <param name="transparency">Transparency</param>
        /// <returns>1 - opacity</returns>
        public static double ToOpacity(double transparency)
        {
            // Maps transparency in 0 to 100 onto opacity in 0 to 1. For example, 40 gives 0.6.
            // This is the inverse of ToTransparency.
            return 1 - (transparency / 100);
        }

        /// <summary>
        /// Deserializes json string into object.
        /// </summary>
        /// <param name="value">Json object to deserialize.</param>
        /// <param name="typeToDeserializeTo">The type to deserializeto.</param>
        /// <returns>The object deserialized.</returns>
        public static object Deserialize(string value, Type typeToDeserializeTo)
        {
            object returnObject = null;

            if (typeToDeserializeTo == typeof(string))
            {
                // Strings are returned without unescaping, so any JSON escapes stay in the text.
                returnObject = value;
            }
            else if (typeToDeserializeTo == typeof(double))
            {
                // A null value converts to 0, and text that cannot be parsed throws a
                // FormatException.
                returnObject = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            else if (typeToDeserializeTo == typeof(float))
            {
                returnObject = Convert.ToSingle(value, CultureInfo.InvariantCulture);
            }
            else if (typeToDeserializeTo == typeof(Int32))
            {
                // Values out of range throw an OverflowException, and a null value gives 0.
                returnObject = Convert.ToInt32(value);
            }
            else if (typeToDeserializeTo == typeof(Int16))
            {
                // Values outside the Int16 range, -32768 to 32767, throw an OverflowException.
                returnObject = Convert.ToInt16(value);
            }
            else
            {
                // Nothing is converted for other types. They are rejected by name.
                throw new NotSupportedException(typeToDeserializeTo.Name + " not supported for JSON deserialization");
            }
            return returnObject;
        }
    }
}
