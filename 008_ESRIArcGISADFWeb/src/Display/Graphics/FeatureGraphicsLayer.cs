using System;
using System.Data;
using System.Runtime.Serialization;
using System.Drawing;
using System.Collections.Generic;

using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.Display.Graphics
{
    /// <summary>
    /// Specialized layer for vector data. Dynamically adds a geometry column and applies a renderer at run-time.
    /// </summary>
    [Serializable()]
    public class FeatureGraphicsLayer: GraphicsLayer
    {
        private const string DEFAULT_GEOMETRY_COL_NAME = "GeometryElement";

        private DataColumn geometryColumn;
        private FeatureType featureType;
        private IRenderer renderer;
        private IRenderer selectedRenderer;
        private IRenderer highlightRenderer;
        
        /// <summary>
        /// Initializes a new instance of the GraphicsLayer class with default properties.
        /// </summary>
        public FeatureGraphicsLayer()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the GraphicsLayer class.
        /// </summary>
        /// <param name="tableName">The name of this GraphicsLayer.</param>
        public FeatureGraphicsLayer(string tableName)
            : this(tableName, DEFAULT_GEOMETRY_COL_NAME, FeatureType.Point, new SimpleRenderer(FeatureType.Point, Color.Red))
        {
        }

        /// <summary>
        /// Performs custom serialization for this object.
        /// </summary>
        /// <param name="info">The SerializationInfo.</param>
        /// <param name="context">The StreamingContext.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData (info, context);

            // The geometry column is stored by its position, not by reference. The deserializing
            // constructor resolves it against the columns restored by the base class, so column
            // order must survive base serialization.
            info.AddValue("geometryColumnIndex", this.Columns.IndexOf(this.geometryColumn));
            info.AddValue("featureType", this.featureType);
            info.AddValue("renderer", this.renderer);
            info.AddValue("selectedRenderer", this.selectedRenderer); 
            // The key "highlightSymbol" holds the highlight renderer. It must match the key read
            // in the deserializing constructor.
            info.AddValue("highlightSymbol", this.highlightRenderer); 
        }

        /// <summary>
        /// Initializes a new instance of the GraphicsLayer class.
        /// </summary>
        /// <param name="info">SerializationInfo.</param>
        /// <param name="context">StreamingContext.</param>
        protected FeatureGraphicsLayer(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            int geometryColIndex = (int)info.GetValue("geometryColumnIndex", typeof(int));
            // The base constructor must have restored the columns first, or this index lookup
            // fails.
            this.geometryColumn = this.Columns[geometryColIndex];
            this.featureType = (FeatureType)info.GetValue("featureType", typeof(FeatureType));
            this.renderer = (IRenderer)info.GetValue("renderer", typeof(IRenderer));
            this.selectedRenderer = (IRenderer)info.GetValue("selectedRenderer", typeof(IRenderer));
            this.highlightRenderer = (IRenderer)info.GetValue("highlightSymbol", typeof(IRenderer));
        }

        /// <summary>
        /// Initializes a new instance of the FeatureGraphicsLayer class with a specified geometry type. Uses the default renderer and default geometry column name.
        /// </summary>
        /// <param name="featureType">FeatureType specifying the type of geometry object this FeatureGraphicsLayer will contain.</param>
        public FeatureGraphicsLayer(FeatureType featureType)
            : this(string.Empty, DEFAULT_GEOMETRY_COL_NAME, featureType, new SimpleRenderer(featureType, Color.Red))
        {
        }

        /// <summary>
        /// Initializes a new instance of the FeatureGraphicsLayer class with a specified geometry type and IRenderer. Uses default geometry column name.
        /// </summary>
        /// <param name="featureType">FeatureType specifying the type of geometry object this FeatureGraphicsLayer will contain.</param>
        /// <param name="renderer">IRenderer to use for rendering features in this layer.</param>
        public FeatureGraphicsLayer(FeatureType featureType, IRenderer renderer)
            : this(string.Empty, DEFAULT_GEOMETRY_COL_NAME, featureType, renderer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the FeatureGraphicsLayer class with a specified geometry type and IRenderer. Uses default geometry column name.
        /// </summary>
        /// <param name="tableName">The name of this FeatureGraphicsLayer.</param>
        /// <param name="featureType">FeatureType specifying the type of geometry object this FeatureGraphicsLayer will contain.</param>
        /// <param name="renderer">IRenderer to use for rendering features in this layer.</param>
        public FeatureGraphicsLayer(string tableName, FeatureType featureType, IRenderer renderer)
            : this(tableName, DEFAULT_GEOMETRY_COL_NAME, featureType, renderer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the FeatureGraphicsLayer class with a specified geometry type and IRenderer, and geometry column using the specified name.
        /// </summary>
        /// <param name="tableName">The name of this FeatureGraphicsLayer.</param>
        /// <param name="geometryColumnName">The name of the column that contains the geometry object.</param>
        /// <param name="featureType">FeatureType specifying the type of geometry object this FeatureGraphicsLayer will contain.</param>
        /// <param name="renderer">IRenderer to use for rendering features in this layer.</param>
        public FeatureGraphicsLayer(string tableName, string geometryColumnName, FeatureType featureType, IRenderer renderer) : base(tableName)
        {
            this.featureType = featureType;
            this.TableName = tableName;
            this.renderer = renderer;

            // The geometry column is always appended here. A column with the same name already in
            // the base schema would make Add throw.
            this.geometryColumn = this.Columns.Add(geometryColumnName, typeof(Geometry.Geometry));
            // set the geometry column not visible by default
            if (!this.geometryColumn.ExtendedProperties.ContainsKey("ADF Visibility"))
            {
                this.geometryColumn.ExtendedProperties.Add("ADF Visibility", "false");
            }
        }

        /// <summary>
        /// Initializes a new instance of the FeatureGraphicsLayer class with a specified table name, columns, geometryColumnName, graphicsIdColumnName, and FeatureType.
        /// </summary>
        /// <param name="tableName">The name of this FeatureGraphicsLayer.</param>
        /// <param name="columns">Columns to add to this FeatureGraphicsLayer's schema.</param>
        /// <param name="geometryColumnName">The name of the geometry column. If the column is already present, it will be used, otherwise a new geometry column will be added.</param>
        /// <param name="graphicsIdColumnName">The name of the column to use for this FeatureGraphicsLayer's graphic id's.</param>
        /// <param name="featureType">FeatureType specifying the type of geometry object this FeatureGraphicsLayer will contain.</param>
        public FeatureGraphicsLayer(string tableName, DataColumn[] columns, string geometryColumnName, string graphicsIdColumnName, FeatureType featureType) : base(tableName, columns, graphicsIdColumnName)
        {
            this.featureType = featureType;
            this.renderer = new SimpleRenderer(featureType, Color.Red);

            // set geometry column and make it not visible unless a visibility setting is already present
            this.geometryColumn = this.Columns[geometryColumnName];
            if (this.geometryColumn == null)
            {
                this.geometryColumn = this.Columns.Add(geometryColumnName, typeof(Geometry.Geometry));
            }
            if (!this.geometryColumn.ExtendedProperties.ContainsKey("ADF Visibility"))
            {
                this.geometryColumn.ExtendedProperties.Add("ADF Visibility", "false");
            }        
        }

        /// <summary>
        /// Adds a row with the specifed geometry to this FeatureGraphicsLayer.
        /// </summary>
        /// <param name="geometry">The geometry object to add.</param>
        /// <returns>A new DataRow object.</returns>
        public DataRow Add(Geometry.Geometry geometry)
        {
            // assume the type of the first feature added is the geometry type for new feature graphics layers 
            if (geometry != null && Rows.Count == 0)
            {
                if (geometry is Geometry.Point || geometry is Multipoint)
                {
                    this.featureType = FeatureType.Point;
                }
                else if (geometry is Polyline)
                {
                    this.featureType = FeatureType.Line;
                }
                else if (geometry is Polygon)
                {
                    this.featureType = FeatureType.Polygon;
                }
            }

            DataRow newRow = this.NewRow();
            newRow[this.geometryColumn] = geometry;

            // assign default values to all non-null, non-AutoIncrement columns
            foreach (DataColumn col in this.Columns)
            {
                // Non-nullable columns are filled in because adding the row would fail with null
                // in them. The geometry column is skipped so the value assigned above is not
                // overwritten.
                if (!col.AllowDBNull && !col.AutoIncrement && col.ColumnName != this.GeometryColumnName)
                {
                    newRow[col] = this.getDefaultValue(col.DataType);
                }
            }

            this.Rows.Add(newRow);

            return newRow;
        }

        private object getDefaultValue(Type type)
        {
            // The switch is keyed on the short type name, so any type with one of these names maps
            // here whatever its namespace. Doubles default to NaN rather than 0, and DateTime uses
            // the current local time.
            switch(type.Name)
            {
                case "Int32":
                    return 0;
                case "Int16":
                    return 0;
                case "Single":
                    // This returns a boxed Int32. The DataColumn converts it to Single when it is
                    // assigned.
                    return 0;
                case "DateTime":
                    return DateTime.Now;
                case "Double":
                    return Double.NaN;
                case "String":
                    return string.Empty;
                case "Boolean":
                    return false;
                case "Geometry":
                    return DBNull.Value;
                default:
                    return DBNull.Value;                    
            }
        }

        /// <summary>
        /// The name of the column that contains the geometry object.
        /// </summary>
        public string GeometryColumnName
        {
            get
            {
                    return this.geometryColumn.ColumnName;
            }
            set
            {
                    this.geometryColumn.ColumnName = value;
            }
        }

        /// <summary>
        /// The index of the column that contains the geometry object.
        /// </summary>
        public int GeometryColumnIndex
        {
            get
            {
                return this.Columns.IndexOf(this.geometryColumn);
            }
        }

        /// <summary>
        /// The type of geometry object contained in this FeatureGraphicsLayer. Can only be set before the FeatureGraphicsLayer contains rows.
        /// </summary>
        public FeatureType FeatureType
        {
            get
            {
                return this.featureType;
            }
            set
            {
                // Changing the type after rows exist would make it disagree with the stored
                // geometries, so it is refused.
                if (this.Rows.Count > 0)
                {
                    throw new InvalidOperationException(ResourceUtility.GetResourceString("FeatureGraphicLayerExceptionFeatureTypeCanOnlyBeSetWhenFeatureGraphicLayerIsEmpty"));
                }
                else
                {
                    this.featureType = value;
                }
           }
        }

        /// <exception cref="Exception">The column is the geometry column.</exception>
        protected override void OnRemoveColumn(DataColumn column)
        {
            // The layer holds a reference to this column for drawing, the extent and
            // serialization, so it must not be removed.
            if (column == this.geometryColumn)
            {
                throw new Exception(ResourceUtility.GetResourceString("FeatureGraphicLayerExceptionGeometryColumnCannotBeRemoved"));
            }
 
            base.OnRemoveColumn(column);
        }

        /// <summary>
        /// Overrides ContentLayer.FullExtent: dynamically calculates the extent of all features in this layer.
        /// </summary>
        public override Envelope FullExtent
        {
            get
            {
                // The extent is recomputed on every read, so each call walks all rows.
                this.CalculateFullExtent();

                return this.fullExtent;
            }
        }

        /// <summary>
        /// The IRenderer used to draw features in this FeatureGraphicsLayer.
        /// </summary>
        public IRenderer Renderer
        {
            get 
            {
                return this.renderer;
            }
            set
            {
                this.renderer = value;
            }
        }

        /// <summary>
        /// The IRenderer used to draw selected features in this FeatureGraphicsLayer. If null, selected features are not drawn.
        /// </summary>
        public IRenderer SelectedRenderer
        {
            get { return this.selectedRenderer; }
            set { this.selectedRenderer = value; }
        }

        /// <summary>
        /// The IRenderer used to draw highlighted features in this FeatureGraphicsLayer.
        /// </summary>
        public IRenderer HighlightRenderer
        {
            get { return this.highlightRenderer; }
            set { this.highlightRenderer = value; }
        }

        /// <summary>
        /// Creates a DataTable instance with the same schema (table structure) as the current DataTable. This method copies the DataTable structure, but not the data.
        /// </summary>
        /// <returns>A DataTable that has the same schema (table structure) as the current DataTable.</returns>
        public override DataTable Clone()
        {
            List<DataColumn> columns = new List<DataColumn>();
            foreach (DataColumn dataColumn in this.Columns)
            {
                columns.Add(Utility.CloneColumn(dataColumn as DataColumn));
            }
            // The cloned columns are passed in, and the constructor finds the geometry column by
            // name, so the clone points at its own copy.
            FeatureGraphicsLayer newLayer = new FeatureGraphicsLayer(this.TableName, columns.ToArray(), this.GeometryColumnName, this.GraphicsIDColumn.ColumnName, this.featureType);

            // Base properties are copied before the renderers are set, so the deep-copied
            // renderers below are the final values.
            CopyProperties(newLayer);

            if (this.renderer != null)
            {
                newLayer.Renderer = this.renderer.Clone() as IRenderer;
            }
            else
            {
                newLayer.Renderer = null;
            }

            if (this.selectedRenderer != null)
            {
                newLayer.SelectedRenderer = this.selectedRenderer.Clone() as IRenderer;
            }
            else
            {
                newLayer.SelectedRenderer = null;
            }

            // The getter and the field refer to the same value, so this checks the field that is
            // cloned below.
            if (this.HighlightRenderer != null)
            {
                newLayer.HighlightRenderer = this.highlightRenderer.Clone() as IRenderer;
            }
            else
            {
                newLayer.HighlightRenderer = null;
            }

            return newLayer;
        }        

        /// <summary>
        /// Draws this GraphicsLayer to the specified Graphics object.
        /// </summary>
        /// <param name="graphics">GDI+ Graphics object to draw to.</param>
        /// <param name="imageDescriptor">Description of the image being drawn.</param>
        /// <param name="extent">Extent of map.</param>
        protected internal override bool DrawExtent(System.Drawing.Graphics graphics, ImageDescriptor imageDescriptor, Envelope extent)
        {
            return this.drawExtentWithTransparency(graphics, imageDescriptor, extent, this.drawGraphics);
        }

        internal bool drawGraphics(System.Drawing.Graphics graphics, ImageDescriptor imageDescriptor, Envelope extent)
        {            
            Envelope testExtent = extent;
            double rotation = this.Rotation;

            // transform actual extent to rotated extent
            if (TransformationUtility.IsRotated(this.Rotation))
            {
                TransformationParams myParams = new TransformationParams(extent, imageDescriptor.Width, imageDescriptor.Height, rotation, TransformationDirection.ToMap, extent.SpatialReference);
                // When the map is rotated, the visible area is tested against the axis-aligned
                // envelope that contains the rotated view. Without this, features near the corners
                // would be culled even though they are on screen.
                testExtent = TransformationUtility.GetContainingEnvelope(myParams);                
            }
            else
            {
                testExtent = extent;
            }

            bool graphicDrawn = false;
            Envelope currentTestExtent = null;
            Envelope cachedTestExtent = null;
            Envelope cachedHighlightTestExtent = null;
            // One envelope instance is shared by both cached test extents. When both the normal
            // and selected renderers pad, the second call overwrites the first cache's values, so
            // both caches end up holding whichever padding was computed last.
            Envelope paddedExtent = new Envelope();

            // cycle through all graphics in this layer, transform geometries to screen coords
            // and draw to graphics if geometry is in current extent
            if (this.Renderer != null || this.SelectedRenderer != null)
            {
                TransformationParams myParams = new TransformationParams(extent, imageDescriptor.Width, imageDescriptor.Height, rotation, TransformationDirection.ToScreen, extent.SpatialReference);
                Geometry.Geometry geometry;
                IRenderer renderer;
                Geometry.Geometry screenGeom;
                foreach (DataRow row in this.Rows)
                {
                    // A row is drawn only when the renderer for its state exists. This lets a null
                    // SelectedRenderer hide selected rows while unselected rows still draw.
                    if (((!this.IsSelected(row) && this.Renderer != null)  || (this.IsSelected(row) && this.SelectedRenderer != null)))
                    {
                        geometry = row[geometryColumn] as Geometry.Geometry;
                        if (geometry != null)
                        {
                            renderer = null;

                            if (this.IsSelected(row) && this.SelectedRenderer != null)
                            {
                                renderer = this.SelectedRenderer;
                                if (cachedHighlightTestExtent == null)
                                {
                                    // The padded extent is computed once per draw from the first
                                    // selected row with geometry and reused for every later
                                    // selected row. This holds because padding depends only on the
                                    // renderer's symbols, but whether to pad depends on that first
                                    // row being a point or multipoint.
                                    cachedHighlightTestExtent = this.GetTestExtent(geometry, testExtent, paddedExtent, renderer, imageDescriptor, rotation);
                                }
                                currentTestExtent = cachedHighlightTestExtent;
                            }
                            else
                            {
                                renderer = this.Renderer;
                                if (cachedTestExtent == null)
                                {
                                    // Cached from the first unselected row with geometry, so a
                                    // layer whose first such row is a point pads the test extent
                                    // for all of its rows.
                                    cachedTestExtent = this.GetTestExtent(geometry, testExtent, paddedExtent, renderer, imageDescriptor, rotation);
                                }
                                currentTestExtent = cachedTestExtent;
                            }

                            if (Geometry.Utility.GeometryInExtent(geometry, currentTestExtent))
                            {                                
                                screenGeom = geometry.Clone() as Geometry.Geometry;
                                Geometry.Geometry.TransformGeometryToScreen(screenGeom, myParams);
                                // The stored geometry is swapped for a screen-space clone only
                                // while the renderer runs, because renderers read the geometry
                                // column. The original is put back on the next line, so an
                                // exception inside Render leaves the row holding screen
                                // coordinates.
                                row[geometryColumn] = screenGeom;                                
                                if (this.IsSelected(row) && this.SelectedRenderer != null)
                                {
                                    this.SelectedRenderer.Render(row, graphics, geometryColumn);
                                }
                                else
                                {
                                    this.Renderer.Render(row, graphics, geometryColumn);
                                }
                                row[geometryColumn] = geometry;
                                graphicDrawn = true;
                            }
                        }
                    }
                }

            }

            return graphicDrawn;
        }

        //used the padded version of the extent (if the geometry is a point or multipoint) to render symbols in this layer and their ids. 
        //this is needed to prevent symbols / id's that partially fall outside the extent from being cut - offs at the edges.
        private Envelope GetTestExtent(Geometry.Geometry geometry, Envelope extent, Envelope paddedExtent, IRenderer renderer, ImageDescriptor imageDescriptor, double rotation)
        {
            if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Point || geometry is ESRI.ArcGIS.ADF.Web.Geometry.Multipoint)
            {
                int symbolWidth;
                int symbolHeight;
                this.GetMaxSymbolSize(renderer, out symbolWidth, out symbolHeight);

                // If every symbol reports a zero size, the unpadded extent is returned and no
                // padding is applied.
                if (symbolWidth != 0 || symbolHeight != 0)
                {
                    // The result is map units per pixel. This value is zero or infinite if the
                    // image width is zero.
                    double mapWidthToPixel = extent.Width / imageDescriptor.Width;
                    //instead of transforming the screen value of the returned symbol width and height 
                    //into map units, just use the max symbol dimension as the value for padding the extent.
                    paddedExtent.XMin = extent.XMin - symbolWidth * mapWidthToPixel;
                    paddedExtent.XMax = extent.XMax + symbolWidth * mapWidthToPixel;
                    // The vertical padding reuses the horizontal map-units-per-pixel ratio. For
                    // example, a 1000 unit wide extent on a 500 pixel image gives 2 units per
                    // pixel, so a symbol 10 pixels high pads YMin and YMax by 20 units regardless
                    // of the image height.
                    paddedExtent.YMin = extent.YMin - symbolHeight * mapWidthToPixel;
                    paddedExtent.YMax = extent.YMax + symbolHeight * mapWidthToPixel;

                    return paddedExtent;
                }
            }
            return extent;
        }

        private void GetMaxSymbolSize(IRenderer renderer, out int symbolWidth, out int symbolHeight)
        {
            symbolWidth = 0;
            symbolHeight = 0;


            List<FeatureSymbol> symbols = new List<FeatureSymbol>();
            renderer.GetAllSymbols(symbols);

            int currentWidth;
            int currentHeight;

            foreach (FeatureSymbol symbol in symbols)
            {
                GraphicsUtility.GetSymbolExtent(symbol, out currentWidth, out currentHeight);
                if (currentWidth > symbolWidth)
                {
                    symbolWidth = currentWidth;
                }
                if (currentHeight > symbolHeight)
                {
                    symbolHeight = currentHeight;
                }
            }
        }

        /// <summary>
        /// Returns the geometry object for the specified row.
        /// </summary>
        /// <param name="row">Row to retrieve geometry for.</param>
        /// <returns>Geometry object of specified row, or null if no geometry present.</returns>
        /// <exception cref="System.Data.NoNullAllowedException">row was null.</exception>
        public override Geometry.Geometry GeometryFromRow(DataRow row)
        {
            if (row == null)
            {
                throw new NoNullAllowedException();
            }
            // Lookup is by column name, so it follows renames made through GeometryColumnName.
            return row[GeometryColumnName] as Geometry.Geometry;
        }

        private void CalculateFullExtent()
        {            
            if (this.Rows.Count == 0)
            {
                this.fullExtent = new Envelope();
                return;
            }

            // The extent starts inverted, with min at MaxValue and max at MinValue, so the first
            // geometry merged replaces every bound.
            this.fullExtent = new Envelope(double.MaxValue, double.MaxValue, double.MinValue, double.MinValue);
            bool hasGraphics = false;

            foreach (DataRow row in this.Rows)
            {
                // This uses the same visibility rule as drawing, so the extent only covers rows
                // that would actually be rendered.
                if (((bool)row[IsSelectedColumn] && this.selectedRenderer != null) || (!(bool)row[IsSelectedColumn] && this.renderer != null))
                {
                Geometry.Geometry geometry = row[this.GeometryColumnName] as Geometry.Geometry;
                    if (geometry != null)
                    {
                        GraphicsUtility.UpdateFullExtent(geometry, this.fullExtent);
                        hasGraphics = true;
                    }
                }
            }

            //all the geometries in this Layer are NaN
            if (this.fullExtent.Width < 0 || this.fullExtent.Height < 0)
            {
                this.fullExtent = new Envelope();
            }     
            if (!hasGraphics)
            {
                this.fullExtent = new Envelope();
            }
        }

        /// <summary>
        /// Applies the specified renderers to this FeatureGraphicsLayer.
        /// </summary>
        /// <param name="renderer">The IRenderer to use for drawing features in this layer.</param>
        /// <param name="selectedRenderer">The IRenderer to use for drawing selected features in this layer. Can be null.</param>
        /// <param name="highlightRenderer">The IRenderer to use for drawing highlighted features in this layer. Can be null.</param>
        public void ApplyRenderers(IRenderer renderer, IRenderer selectedRenderer, IRenderer highlightRenderer)
        {
            // Image URLs are decoded only for SimpleRenderer instances. Other renderer types are
            // assigned unchanged.
            if (renderer is SimpleRenderer)
            {
                RasterMarkerSymbol.DecodeImageUrls(renderer);
            }
            if (selectedRenderer is SimpleRenderer)
            {
                RasterMarkerSymbol.DecodeImageUrls(selectedRenderer);
            }
            if (highlightRenderer is SimpleRenderer)
            {
                RasterMarkerSymbol.DecodeImageUrls(highlightRenderer);
            }

            this.SelectedRenderer = selectedRenderer;
            this.HighlightRenderer = highlightRenderer;
            // Setting a null renderer together with a non-null selected renderer makes only
            // selected rows draw.
            this.Renderer = renderer;
        }
    }
}
