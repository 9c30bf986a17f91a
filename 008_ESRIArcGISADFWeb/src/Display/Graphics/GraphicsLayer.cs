using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Web.UI;

using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Swatch;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.Display.Graphics
{
    /// <summary>
    /// A table of graphics: every row holds one geometry (or graphic element) and its attributes. Each layer
    /// carries an id column and a selection column, remembers row changes for the client, and draws
    /// itself into a map image.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    public abstract class GraphicsLayer : DataTable
    {
        /// <summary>Name of the id column a layer creates when none is given.</summary>
        public const string DEFAULT_GRAPHICS_ID_COLUMN_NAME = "ADFGraphicsID";
        /// <summary>Name of the selection column.</summary>
        public const string IS_SELECTED_COLUMN_NAME = "IS_SELECTED";

        protected Envelope fullExtent;

        private DataColumn graphicsIDColumn;
        private DataColumn isSelectedColumn;
        private bool visible = true;
        private float transparency;
        private bool renderOnClient;
        private bool enableCallout = true;
        private bool forceFullClientGraphicsRefresh;
        private double rotation = double.NaN;
        private bool supportsIdentify = true;

        [NonSerialized]
        private List<GraphicFeatureRowChangeEventArgs> rowChanges = new List<GraphicFeatureRowChangeEventArgs>();

        /// <summary>Draws the layer's graphics for the extent into graphics.</summary>
        protected internal delegate bool DrawExtentHandler(System.Drawing.Graphics graphics, ImageDescriptor imageDescriptor, Envelope extent);

        protected GraphicsLayer()
            : this(string.Empty)
        {
        }

        protected GraphicsLayer(string tableName)
            : base(tableName)
        {
            graphicsIDColumn = Columns.Add(DEFAULT_GRAPHICS_ID_COLUMN_NAME, typeof(int));
            graphicsIDColumn.AutoIncrement = true;
            graphicsIDColumn.AutoIncrementSeed = 0;
            graphicsIDColumn.AutoIncrementStep = 1;
            graphicsIDColumn.ExtendedProperties[Constants.ADFVisibility] = "false";
            addIsSelectedColumn();
            hookRowEvents();
        }

        protected GraphicsLayer(string tableName, DataColumn[] columns, string graphicsIdColumnName)
            : base(tableName)
        {
            Columns.AddRange(columns);
            // Callers without an id column of their own pass null and get a generated one.
            if (graphicsIdColumnName == null) graphicsIdColumnName = string.Empty;
            graphicsIDColumn = Columns[graphicsIdColumnName];
            if (graphicsIDColumn == null)
            {
                graphicsIDColumn = Columns.Add(graphicsIdColumnName, typeof(int));
                graphicsIDColumn.AutoIncrement = true;
                graphicsIDColumn.ExtendedProperties[Constants.ADFVisibility] = "false";
            }
            isSelectedColumn = Columns[IS_SELECTED_COLUMN_NAME];
            if (isSelectedColumn == null)
                addIsSelectedColumn();
            hookRowEvents();
        }

        protected GraphicsLayer(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            graphicsIDColumn = Columns[(int)info.GetValue("graphicsIDColumnIndex", typeof(int))];
            isSelectedColumn = Columns[(int)info.GetValue("isSelectedColumnIndex", typeof(int))];
            visible = info.GetBoolean("visible");
            transparency = info.GetSingle("transparency");
            renderOnClient = info.GetBoolean("renderOnClient");
            enableCallout = info.GetBoolean("enableCallout");
            rotation = info.GetDouble("rotation");
            rowChanges = new List<GraphicFeatureRowChangeEventArgs>();
            hookRowEvents();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("graphicsIDColumnIndex", Columns.IndexOf(graphicsIDColumn));
            info.AddValue("isSelectedColumnIndex", Columns.IndexOf(isSelectedColumn));
            info.AddValue("visible", visible);
            info.AddValue("transparency", transparency);
            info.AddValue("renderOnClient", renderOnClient);
            info.AddValue("enableCallout", enableCallout);
            info.AddValue("rotation", rotation);
        }

        private void addIsSelectedColumn()
        {
            isSelectedColumn = Columns.Add(IS_SELECTED_COLUMN_NAME, typeof(bool));
            isSelectedColumn.DefaultValue = false;
            isSelectedColumn.AllowDBNull = false;
            isSelectedColumn.ExtendedProperties[Constants.ADFVisibility] = "false";
        }

        private void hookRowEvents()
        {
            RowChanged += new DataRowChangeEventHandler(onRowChanged);
            RowDeleting += new DataRowChangeEventHandler(onRowDeleting);
        }

        private void onRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Change ||
                e.Action == DataRowAction.ChangeOriginal || e.Action == DataRowAction.ChangeCurrentAndOriginal)
                RowChanges.Add(new GraphicFeatureRowChangeEventArgs(e, e.Row[graphicsIDColumn]));
        }

        private void onRowDeleting(object sender, DataRowChangeEventArgs e)
        {
            // The id is read before the row is deleted; afterwards it can no longer be read.
            RowChanges.Add(new GraphicFeatureRowChangeEventArgs(e, e.Row[graphicsIDColumn]));
        }

        #region Properties

        /// <summary>The column holding each row's unique graphic id.</summary>
        public DataColumn GraphicsIDColumn
        {
            get { return graphicsIDColumn; }
        }

        /// <summary>The boolean column telling whether a row is selected.</summary>
        public DataColumn IsSelectedColumn
        {
            get { return isSelectedColumn; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>Transparency of the whole layer in percent (0 opaque, 100 invisible).</summary>
        public float Transparency
        {
            get { return transparency; }
            set
            {
                RangeValidator.Validate(0.0, 100.0, value);
                transparency = value;
            }
        }

        /// <summary>Whether the browser draws the layer (as client graphics) instead of the server image.</summary>
        public bool RenderOnClient
        {
            get { return renderOnClient; }
            set
            {
                if (renderOnClient != value)
                    forceFullClientGraphicsRefresh = true;
                renderOnClient = value;
            }
        }

        /// <summary>Whether a callout with the contents template shows for a row on the client.</summary>
        public bool EnableCallout
        {
            get { return enableCallout; }
            set { enableCallout = value; }
        }

        /// <summary>Set when the client must receive the whole layer again rather than the row changes.</summary>
        public bool ForceFullClientGraphicsRefresh
        {
            get { return forceFullClientGraphicsRefresh; }
            set { forceFullClientGraphicsRefresh = value; }
        }

        /// <summary>Map rotation in degrees; a layer in a GraphicsDataSet takes the data set's rotation.</summary>
        public double Rotation
        {
            get
            {
                GraphicsDataSet gds = DataSet as GraphicsDataSet;
                if (gds != null && !double.IsNaN(gds.Rotation))
                    return gds.Rotation;
                return rotation;
            }
            set { rotation = value; }
        }

        /// <summary>The rows added, changed or deleted since the client last received the layer.</summary>
        public List<GraphicFeatureRowChangeEventArgs> RowChanges
        {
            get
            {
                if (rowChanges == null)
                    rowChanges = new List<GraphicFeatureRowChangeEventArgs>();
                return rowChanges;
            }
        }

        /// <summary>Whether an identify on the map searches this layer.</summary>
        public bool SupportsIdentify
        {
            get { return supportsIdentify; }
            set { supportsIdentify = value; }
        }

        /// <summary>The envelope of all the graphics drawn.</summary>
        public abstract Envelope FullExtent { get; }

        #endregion

        #region Rows

        public bool IsSelected(DataRow row)
        {
            object value = row[isSelectedColumn];
            return value is bool && (bool)value;
        }

        /// <summary>
        /// The rows matching the filter, in a new empty layer of the same kind: the where clause selects by attributes,
        /// a spatial filter's geometry by location (an envelope keeps what lies in it, another geometry what
        /// intersects it), and MaxRecords above 0 caps the count.
        /// </summary>
        public virtual DataTable Query(QueryFilter queryFilter)
        {
            DataRow[] candidates = (queryFilter == null || string.IsNullOrEmpty(queryFilter.WhereClause)) ? Select() : Select(queryFilter.WhereClause);
            SpatialFilter spatialFilter = queryFilter as SpatialFilter;
            Geometry.Geometry filterGeometry = spatialFilter == null ? null : spatialFilter.Geometry;

            DataTable result = Clone();
            int count = 0;
            foreach (DataRow row in candidates)
            {
                if (filterGeometry != null)
                {
                    Geometry.Geometry geometry = GeometryFromRow(row);
                    if (geometry == null)
                        continue;
                    bool match = filterGeometry is Envelope
                        ? Geometry.Utility.GeometryInExtent(geometry, (Envelope)filterGeometry)
                        : Geometry.Utility.GeometriesIntersect(filterGeometry, geometry);
                    if (!match)
                        continue;
                }
                result.ImportRow(row);
                count++;
                if (queryFilter != null && queryFilter.MaxRecords > 0 && count >= queryFilter.MaxRecords)
                    break;
            }
            return result;
        }

        /// <summary>The geometry the row draws, or null.</summary>
        public abstract Geometry.Geometry GeometryFromRow(DataRow row);

        #endregion

        #region Drawing

        protected internal abstract bool DrawExtent(System.Drawing.Graphics graphics, ImageDescriptor imageDescriptor, Envelope extent);

        /// <summary>
        /// Draws straight into graphics when the layer is opaque; otherwise draws into a blank image and blends it
        /// on with the layer's transparency.
        /// </summary>
        protected internal bool drawExtentWithTransparency(System.Drawing.Graphics graphics, ImageDescriptor imageDescriptor, Envelope extent, DrawExtentHandler draw)
        {
            if (transparency <= 0)
                return draw(graphics, imageDescriptor, extent);

            System.Drawing.Graphics layerGraphics = null;
            Bitmap layerImage = GdiUtility.CreateBlankBitmap(out layerGraphics, Color.Transparent, imageDescriptor.Width, imageDescriptor.Height);
            try
            {
                bool drawn = draw(layerGraphics, imageDescriptor, extent);
                if (drawn)
                    GdiUtility.BlendNoSave(graphics, layerImage, transparency / 100f);
                return drawn;
            }
            finally
            {
                layerGraphics.Dispose();
                layerImage.Dispose();
            }
        }

        /// <summary>Copies the layer settings (not the rows) to another layer.</summary>
        protected void CopyProperties(GraphicsLayer target)
        {
            target.visible = visible;
            target.transparency = transparency;
            target.renderOnClient = renderOnClient;
            target.enableCallout = enableCallout;
            target.rotation = rotation;
            foreach (object key in ExtendedProperties.Keys)
                target.ExtendedProperties[key] = ExtendedProperties[key];
        }

        #endregion

        #region Templates

        /// <summary>Stores the title template ("{FIELD} text") of the table.</summary>
        public static void ApplyTitleTemplate(DataTable table, string titleTemplate)
        {
            setOrRemove(table, Constants.ADFTitleTemplate, titleTemplate);
        }

        /// <summary>Stores the contents (callout) template of the table.</summary>
        public static void ApplyContentsTemplate(DataTable table, string contentsTemplate)
        {
            setOrRemove(table, Constants.ADFContentsTemplate, contentsTemplate);
        }

        /// <summary>Stores the comma separated field names the client may use in templates.</summary>
        public static void ApplyTemplateFields(DataTable table, string templateFields)
        {
            setOrRemove(table, Constants.ADFTemplateFields, templateFields);
        }

        private static void setOrRemove(DataTable table, string key, string value)
        {
            if (string.IsNullOrEmpty(value))
                table.ExtendedProperties.Remove(key);
            else
                table.ExtendedProperties[key] = value;
        }

        /// <summary>
        /// The title template of the table: the one stored, else the header (display) field, else the first shown
        /// column. Fields appear as {NAME} when returnFieldNames, else as {index} ready for string.Format with the
        /// row's ItemArray.
        /// </summary>
        public static string GetTitleTemplate(DataTable table, bool returnFieldNames)
        {
            string template = table.ExtendedProperties[Constants.ADFTitleTemplate] as string;
            if (string.IsNullOrEmpty(template))
            {
                DataColumn titleColumn = null;
                string header = table.ExtendedProperties[Constants.ADFHeader] as string;
                if (!string.IsNullOrEmpty(header))
                    titleColumn = table.Columns[header];
                if (titleColumn == null)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        if (isShownColumn(column))
                        {
                            titleColumn = column;
                            break;
                        }
                    }
                }
                if (titleColumn == null)
                    return escapeBraces(table.TableName);
                template = "{" + titleColumn.ColumnName + "}";
            }
            return returnFieldNames ? template : namesToIndexes(table, template);
        }

        /// <summary>
        /// The contents template of the table: the one stored, or (when createDefault) an HTML table of every shown
        /// column, its alias on a headerColor cell beside its value.
        /// </summary>
        public static string GetContentsTemplate(DataTable table, bool returnFieldNames, Color headerColor, bool createDefault)
        {
            string template = table.ExtendedProperties[Constants.ADFContentsTemplate] as string;
            if (string.IsNullOrEmpty(template))
            {
                if (!createDefault)
                    return string.Empty;
                StringWriter sw = new StringWriter();
                HtmlTextWriter writer = new HtmlTextWriter(sw);
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    DataColumn column = table.Columns[i];
                    if (isShownColumn(column))
                        WriteContentsTemplateColumn(column.ColumnName, column.Caption, i, true, headerColor, writer);
                }
                writer.RenderEndTag();
                template = sw.ToString();
                writer.Close();
            }
            return returnFieldNames ? template : namesToIndexes(table, template);
        }

        /// <summary>
        /// Writes one table row of a contents template: the alias (or name) beside the field placeholder.
        /// </summary>
        public static void WriteContentsTemplateColumn(string name, string alias, int index, bool returnFieldNames, Color headerColor, HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            if (headerColor != Color.Empty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(headerColor));
            writer.AddAttribute(HtmlTextWriterAttribute.Valign, "top");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(escapeBraces(System.Web.HttpUtility.HtmlEncode(string.IsNullOrEmpty(alias) ? name : alias)));
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Valign, "top");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(returnFieldNames ? "{" + name + "}" : "{" + index.ToString() + "}");
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private static bool isShownColumn(DataColumn column)
        {
            if (typeof(Geometry.Geometry).IsAssignableFrom(column.DataType) || column.DataType == typeof(GraphicElement))
                return false;
            string visibility = column.ExtendedProperties[Constants.ADFVisibility] as string;
            return !string.Equals(visibility, "false", StringComparison.OrdinalIgnoreCase);
        }

        private static string escapeBraces(string text)
        {
            return text == null ? string.Empty : text.Replace("{", "{{").Replace("}", "}}");
        }

        private static readonly Regex fieldPlaceholder = new Regex(@"(?<!\{)\{([^{}]+)\}(?!\})");

        /// <summary>Turns {NAME} placeholders into {index} of the column; unknown names are left as text.</summary>
        private static string namesToIndexes(DataTable table, string template)
        {
            return fieldPlaceholder.Replace(template, delegate(Match m)
            {
                string name = m.Groups[1].Value;
                int index = table.Columns.IndexOf(name);
                if (index >= 0)
                    return "{" + index.ToString() + "}";
                int dummy;
                if (int.TryParse(name, out dummy))
                    return m.Value;
                return "{{" + name + "}}";
            });
        }

        #endregion

        #region Table of contents

        /// <summary>
        /// A table of contents entry for the layer, with the legend swatches of a feature layer's renderer.
        /// </summary>
        public static TocLayer GetTocLayer(GraphicsLayer layer, SwatchInfo swatchInfo)
        {
            TocLayer tocLayer = new TocLayer();
            tocLayer.Name = layer.TableName;
            tocLayer.ID = layer.TableName;
            tocLayer.Visible = layer.Visible;

            FeatureGraphicsLayer featureLayer = layer as FeatureGraphicsLayer;
            if (featureLayer != null && featureLayer.Renderer != null && swatchInfo != null)
            {
                SwatchCollection swatches = featureLayer.Renderer.GenerateSwatches(swatchInfo, layer.TableName, string.Empty, string.Empty);
                TocSymbolGroup group = new TocSymbolGroup();
                foreach (Swatch.Swatch swatch in swatches)
                    group.Add(new TocSymbol(swatch.Label, swatch.Label, swatch.Image));
                tocLayer.AddTocSymbolGroup(group);
            }
            return tocLayer;
        }

        #endregion

        /// <summary>
        /// One row change the client has not received yet, with the id of the row.
        /// </summary>
        public class GraphicFeatureRowChangeEventArgs : EventArgs
        {
            private DataRowChangeEventArgs rawEvent;
            private object rowId;

            public GraphicFeatureRowChangeEventArgs(DataRowChangeEventArgs rawEvent, object rowId)
            {
                this.rawEvent = rawEvent;
                this.rowId = rowId;
            }

            public DataRowChangeEventArgs RawEvent
            {
                get { return rawEvent; }
            }

            public object RowId
            {
                get { return rowId; }
            }
        }
    }
}
