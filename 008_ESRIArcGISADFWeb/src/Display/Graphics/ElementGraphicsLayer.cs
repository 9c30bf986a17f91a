using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.Web.Display.Graphics
{
    /// <summary>The management object for graphics data that are maintained on the server.  The object is 
    /// a specialized version of a <see cref="System.Data.DataTable"/> that has a column in which <see cref="GraphicElement"/>
    /// objects are placed, a column to contain an ID number corresponding to the <see cref="GraphicElement"/>
    /// object, and, if designated, columns containing attribute data.</summary>
    /// <remarks>
    /// If the ADF method GraphicsLayers.Clone is called, GraphicsLayer replicates the structure of 
    /// the GraphicsLayer object and its underlying DataTable, 
    /// but the constructor sets only the first two columns as non-nullable. To access a specified column by name, 
    /// use the GraphicsColumn and the GraphicsIdColumn properties.
    /// </remarks>
    [Serializable]
	[DesignerCategory("code")] 
    public class ElementGraphicsLayer : GraphicsLayer
    {
        private const string DEFAULT_GRAPHICS_COL_NAME = "GeometryElement";

        private DataColumn graphicsColumn;

        /// <summary>
        /// Initializes a new instance of <see cref="ESRI.ArcGIS.ADF.Web.Display.Graphics.ElementGraphicsLayer"/> 
        /// with a blank URL, and creates a column of type <see cref="GraphicElement"/> for the graphics data.
        /// </summary>
        public ElementGraphicsLayer(): this("", DEFAULT_GRAPHICS_COL_NAME) { }
        #region ISerializable Members

        /// <summary>
        /// Populates the specified <see cref="SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">Represents the information needed to serialize or deserialize an object.</param>
        /// <param name="context">Indicates the source and destination of a given serialized stream.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The column is saved by position, not by name or reference, so on deserialization it
            // is looked up again in the rebuilt column list; reordering columns between save and
            // load would bind a different column.
            info.AddValue("graphicsColumnIndex", Columns.IndexOf(graphicsColumn));
        }

        /// <summary>
        /// Deserialize the object using the given parameters.
        /// </summary>
        /// <param name="info">Represents the information needed to serialize or deserialize an object.</param>
        /// <param name="context">Indicates the source and destination of a given serialized stream.</param>
        protected ElementGraphicsLayer(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads back the position written by GetObjectData; this must run after the base
            // constructor has restored Columns, or the index has nothing to point into.
            int index = (int)info.GetValue("graphicsColumnIndex", typeof(int));
            graphicsColumn = Columns[index];
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of <see cref="ESRI.ArcGIS.ADF.Web.Display.Graphics.ElementGraphicsLayer"/> 
        /// using the supplied name, and creates a column of type <see cref="GraphicElement"/> for the graphics data.
        /// </summary>
        /// <param name="tableName">The name of the <see cref="System.Data.DataTable"/> object that will store the graphics data.</param>
        public ElementGraphicsLayer(string tableName): this(tableName, DEFAULT_GRAPHICS_COL_NAME) { }
        /// <summary>
        /// Initializes a new instance of <see cref="ESRI.ArcGIS.ADF.Web.Display.Graphics.ElementGraphicsLayer"/> 
        /// using the supplied name for the <see cref="GraphicsLayer"/> object and the name for the column containing
        /// the <see cref="GraphicElement"/> objects.
        /// </summary>
        /// <param name="tableName">The name of the <see cref="System.Data.DataTable"/> object that will store the graphics data.</param>
        /// <param name="graphicsColumnName">The name of the column that is to hold the <see cref="GraphicElement"/> objects.</param>
        public ElementGraphicsLayer(string tableName, string graphicsColumnName): base(tableName)
        {
            graphicsColumn = Columns.Add(graphicsColumnName, typeof(GraphicElement));
            // Marks the graphics column as hidden for ADF display; the check keeps an existing
            // setting from throwing a duplicate-key error.
            if (!graphicsColumn.ExtendedProperties.ContainsKey("ADF Visibility"))
                graphicsColumn.ExtendedProperties.Add("ADF Visibility", "false");

        }
        /// <summary>
        /// Initializes a new instance of <see cref="ESRI.ArcGIS.ADF.Web.Display.Graphics.ElementGraphicsLayer"/> 
        /// using the supplied parameters.
        /// </summary>
        /// <param name="tableName">The name of the <see cref="System.Data.DataTable"/> object that will store the graphics data.</param>
        /// <param name="columns">The columns that comprise the graphics data.</param>
        /// <param name="graphicsColumnName">The name of the column that is to hold the <see cref="GraphicElement"/> objects.</param>
        /// <param name="graphicsIdColumnName">The name of the column that is to hold the ID number for each <see cref="GraphicElement"/>.</param>
        public ElementGraphicsLayer(string tableName, DataColumn[] columns, string graphicsColumnName, string graphicsIdColumnName) : base(tableName, columns, graphicsIdColumnName)
        {
            // Clone passes in copies of every column, including the graphics column, so the column
            // is reused when it exists and only added when it is absent.
            graphicsColumn = Columns[graphicsColumnName];
            if (graphicsColumn == null)
                graphicsColumn = Columns.Add(graphicsColumnName, typeof(GraphicElement));
            // A cloned column may already carry its extended properties, so the marker is added
            // only if missing.
            if (!graphicsColumn.ExtendedProperties.ContainsKey("ADF Visibility"))
                graphicsColumn.ExtendedProperties.Add("ADF Visibility", "false");

        }
        /// <summary>Creates a new <see cref="System.Data.DataRow"/> object for the graphics data and adds the
        /// supplied <see cref="GraphicElement"/> object.</summary>
        /// <param name="graphicElement">The <see cref="GraphicElement"/> object to be added to the graphics data.</param>
        /// <returns>A <see cref="System.Data.DataRow"/> object representing the new <see cref="System.Data.DataRow"/> 
        /// containing the <see cref="GraphicElement"/> object.</returns>
        public DataRow Add(GraphicElement graphicElement)
        {
            DataRow row = NewRow();
            row[graphicsColumn.ColumnName] = graphicElement;
            Rows.Add(row);
            return row;
        }
        /// <summary>
        /// Returns the name of the column containing the <see cref="GraphicElement"/> objects. By default, the name is GeometryElement.
        /// </summary>
        public DataColumn GraphicsColumn
        {
            get { return graphicsColumn; }
        }
        /// <summary>
        /// By default, the grapics column object cannot be removed. If <see cref="ElementGraphicsLayer.Remove"/> is called
        /// with a value of GeometryElement, an exception is thrown.
        /// </summary>
        /// <param name="column">The column that is requested for removal.</param>
        protected override void OnRemoveColumn(DataColumn column)
        {
            // The graphics column backs Add, drawing and extent calculation, so removing it is
            // refused; every other column goes through the base rules.
            if (column == graphicsColumn)
                throw new Exception(ResourceUtility.GetResourceString("ElementGraphicsLayerExceptionGraphicElementColumnCannotBeRemoved"));
            else
                base.OnRemoveColumn(column);
        }
        /// <summary>Draws the specified <see cref="GraphicElement"/> objects that fall within the current map extent.</summary>
        /// <param name="graphics">Defines a Graphics object, which Public for the associated Image.</param>
        /// <param name="imageDescriptor">An ImageDescriptor object that contains information describing the size of the map
        /// and the graphics to be drawn.</param>
        /// <param name="extent">The map envelope.</param>
        /// <returns>True or False, depending on whether graphics are drawn.</returns>
        protected internal override bool DrawExtent(System.Drawing.Graphics graphics, ImageDescriptor imageDescriptor, Envelope extent)
        {
            // The per-row drawing is passed as a delegate so the base transparency handling wraps
            // it.
            return drawExtentWithTransparency(graphics, imageDescriptor, extent, drawGraphics);
        }
        internal bool drawGraphics(System.Drawing.Graphics graphics, ImageDescriptor imageDescriptor, Envelope extent)
        {
            bool drawGraphic = false;
            
            Envelope actualFetchEnv = extent;
            // A single envelope is reused for every point row that needs padding; it is
            // overwritten before each use, so no value carries over between rows.
            Envelope adjustedFetchEnv = new Envelope();
            // Map units per pixel, used to turn symbol pixel offsets into map distance. For
            // example, an extent 1000 units wide on an 500-pixel image gives 2 units per pixel.
            double cellSize = extent.Width / imageDescriptor.Width;

            Envelope fetchEnv = extent;
            double rotation = Rotation;

            // When the map is rotated, the visible area is tilted, so the fetch test uses the
            // axis-aligned envelope that contains it; otherwise corners of the view would drop
            // graphics.
            if (TransformationUtility.IsRotated(Rotation))
            {
                // Transform the display extent into a rectangle containing the rotated display extent.
                TransformationParams tParams = new TransformationParams(
                    extent, imageDescriptor.Width, imageDescriptor.Height, rotation,
                    TransformationDirection.ToMap, extent.SpatialReference);

                fetchEnv = TransformationUtility.GetContainingEnvelope(tParams);
            }
            else
                fetchEnv = extent;

            // Built once outside the loop, because every row is projected with the same extent,
            // size and rotation.
            TransformationParams transformParams = new TransformationParams(
                extent, imageDescriptor.Width, imageDescriptor.Height,
                rotation, TransformationDirection.ToScreen, extent.SpatialReference);

            foreach (System.Data.DataRow geometryRow in this.Rows)
            {
                GraphicElement element = geometryRow[this.GraphicsColumn] as GraphicElement;

                if (element != null)
                {
                    // The selected symbol is used only when the row is selected and a selected
                    // symbol exists; otherwise the normal symbol is drawn.
                    ESRI.ArcGIS.ADF.Web.Display.Symbol.Symbol symbol = IsSelected(geometryRow) && element.SelectedSymbol != null ? element.SelectedSymbol : element.Symbol;

                    if (element != null &&
                        element.Geometry != null && symbol != null)
                    {
                        // Reset for each row so padding computed for one point does not widen the
                        // test for the next geometry.
                        actualFetchEnv = fetchEnv;

                        // Only points and multipoints are padded: their symbols have pixel size
                        // around a zero-size location, so a point just outside the extent can
                        // still draw visibly inside it.
                        if (element.Geometry is ESRI.ArcGIS.ADF.Web.Geometry.Point ||
                            element.Geometry is ESRI.ArcGIS.ADF.Web.Geometry.Multipoint)
                        {
                            int xOffset;
                            int yOffset;
                            GraphicsUtility.GetSymbolExtent(symbol as FeatureSymbol, out xOffset, out yOffset);

                            // The extent is grown by the symbol's pixel offset on each side. For
                            // example, xOffset 5 at 2 units per pixel adds 10 units to both XMin
                            // and XMax.
                            if (xOffset != 0 || yOffset != 0)
                            {
                                actualFetchEnv = adjustedFetchEnv;
                                adjustedFetchEnv.XMin = fetchEnv.XMin - (xOffset * cellSize);
                                adjustedFetchEnv.XMax = fetchEnv.XMax + (xOffset * cellSize);
                                adjustedFetchEnv.YMin = fetchEnv.YMin - (yOffset * cellSize);
                                adjustedFetchEnv.YMax = fetchEnv.YMax + (yOffset * cellSize);
                            }
                        }

                        if (ESRI.ArcGIS.ADF.Web.Geometry.Utility.GeometryInExtent(element.Geometry, actualFetchEnv))
                        {
                            // The geometry is cloned because the screen transform changes
                            // coordinates in place; drawing the stored geometry directly would
                            // corrupt the row's map coordinates.
                            Geometry.Geometry transformGeom = (element.Geometry.Clone() as ESRI.ArcGIS.ADF.Web.Geometry.Geometry);
                            ESRI.ArcGIS.ADF.Web.Geometry.Geometry.TransformGeometryToScreen(transformGeom, transformParams);
                            DrawingUtility.DrawGraphic(transformGeom, symbol, graphics);

                            // Becomes true as soon as any single graphic is drawn; it stays false
                            // for an empty layer or when nothing falls in the extent.
                            drawGraphic = true;
                        }
                    }
                }
            }
            return drawGraphic;
        }

        /// <summary>
        /// Contains the Envelope for the feature in the map.
        /// </summary>
        public override Envelope FullExtent
        {
            get
            {
                // Recomputed on every read, so the result always reflects current rows, at the
                // cost of a full scan each time.
                CalculateFullExtent();
                return fullExtent;
            }
        }

        /// <summary>
        /// Clones the structure of this GraphicsLayer to create a new instance.
        /// </summary>
        public override DataTable Clone()
        {
            List<DataColumn> columns = new List<DataColumn>();
            foreach (DataColumn column in Columns)
            {
                columns.Add(Utility.CloneColumn(column));
            }

            // Copies the structure only; rows are not copied. The graphics and ID column names are
            // passed so the new layer binds the same roles to its copied columns.
            ElementGraphicsLayer graphicsLayer = new ElementGraphicsLayer(this.TableName, columns.ToArray(), this.GraphicsColumn.ColumnName, this.GraphicsIDColumn.ColumnName);
            this.CopyProperties(graphicsLayer);
            return graphicsLayer;
        }

        /// <summary>Returns the Geometry object contained in the DataRow object of the data set.</summary>
        /// <param name="row">A DataRow object containing the graphics data.</param>
        /// <returns>The Geometry object.</returns>
        public override Geometry.Geometry GeometryFromRow(DataRow row)
        {
            GraphicElement element = row[GraphicsColumn] as GraphicElement;
            if(element != null)
                return element.Geometry;

            return null;
        }

        private void CalculateFullExtent()
        {
            // No rows gives an empty envelope rather than the inverted start values below.
            if (this.Rows.Count == 0)
            {
                this.fullExtent = new Envelope();
                return;
            }

            // Starts inverted (min at MaxValue, max at MinValue) so the first geometry sets every
            // bound.
            this.fullExtent = new Envelope(double.MaxValue, double.MaxValue, double.MinValue, double.MinValue);
            foreach (DataRow row in this.Rows)
            {
                GraphicElement element = row[this.GraphicsColumn] as GraphicElement;
                if (element != null)
                    GraphicsUtility.UpdateFullExtent(element.Geometry, this.fullExtent);
            }

            // If no row held a usable geometry, the bounds stay inverted and width or height is
            // negative, so an empty envelope is returned instead.
            if (this.fullExtent.Width < 0 || this.fullExtent.Height < 0)
                this.fullExtent = new Envelope();
        }
    }
}
