/*
 * Converts between the library's image-format enums, System.Drawing image formats and file
 * extensions, and turns plain DataTables and DataSets into graphics layers for map display. Each
 * image conversion is an independent switch with its own fallback for values it does not list. The
 * graphics path runs from ToGraphicsDataSet into ToGraphicsLayer. That method inspects the columns
 * with GetDataTableGraphicsInfo, then builds a feature layer through
 * CreateFeatureGraphicsLayerFromDataTable or an element layer inline. Feature layers get their
 * renderers from setRenderers and getRenderer, and their IsSelected column is filled from the
 * selectFeatures flag. DeepCopy copies JSON-serializable objects through a serialize-and-parse
 * round trip.
 */
#region Using Statements

using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

#endregion

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// All members shown here are static, so the class is used without creating an instance.
    /// </summary>
    public class Converter : ESRI.ArcGIS.ADF.Converter
    {
        #region Image Converter functions

        /// <summary>
        /// Maps a web image format to a lowercase extension without a dot. Both listed PNG variants
        /// give "png", and any value not listed, such as PNG32, also falls back to "png".
        /// </summary>
        public static string ExtensionFromWebImageFormat(WebImageFormat format)
        {
            switch (format)
            {
                case WebImageFormat.PNG24:
                    return "png";
                case WebImageFormat.PNG8:
                    return "png";
                case WebImageFormat.JPG:
                    return "jpg";
                case WebImageFormat.GIF:
                    return "gif";
                case WebImageFormat.BMP:
                    return "bmp";
                default:
                    return "png";
            }
        }

        /// <summary>
        /// Unlike the WebImageFormat overload, this one throws NotSupportedException, with a
        /// message from the resource table, for formats it has no System.Drawing match for, such as
        /// AI, PDF, SVG or EMF.
        /// </summary>
        public static System.Drawing.Imaging.ImageFormat ToMicrosoftImageFormat(
            ESRI.ArcGIS.ADF.Web.ImageFormat format)
        {
            // Png is only an initial value; every path through the switch either assigns a format
            // or throws.
            System.Drawing.Imaging.ImageFormat microsoftImageFormat = System.Drawing.Imaging.ImageFormat.Png;
            switch (format)
            {
                case ESRI.ArcGIS.ADF.Web.ImageFormat.BMP:
                    microsoftImageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                    break;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.GIF:
                    microsoftImageFormat = System.Drawing.Imaging.ImageFormat.Gif;
                    break;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.JPG:
                    microsoftImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                    break;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG8:
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG24:
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG32:
                    microsoftImageFormat = System.Drawing.Imaging.ImageFormat.Png;
                    break;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.TIF:
                    microsoftImageFormat = System.Drawing.Imaging.ImageFormat.Tiff;
                    break;
                default:
                    throw new System.NotSupportedException(
                        ResourceUtility.GetResourceString("ConverterCannotConvertImageFormatToSystemImageFormat"));
            }
            return microsoftImageFormat;
        }

        /// <summary>
        /// Never throws: PNG8, PNG24 and any unlisted value, such as PNG32, all give Png.
        /// </summary>
        public static System.Drawing.Imaging.ImageFormat ToMicrosoftImageFormat(
            ESRI.ArcGIS.ADF.Web.WebImageFormat format)
        {
            switch (format)
            {
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.BMP:
                    return System.Drawing.Imaging.ImageFormat.Bmp;
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.GIF:
                    return System.Drawing.Imaging.ImageFormat.Gif;
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.JPG:
                    return System.Drawing.Imaging.ImageFormat.Jpeg;
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG8:
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG24:
                    return System.Drawing.Imaging.ImageFormat.Png;
                default:
                    return System.Drawing.Imaging.ImageFormat.Png;
            }
        }

        /// <summary>
        /// The three PNG depths share "png", and a value not listed here also gives "png".
        /// </summary>
        public static string ExtensionFromImageFormat(ESRI.ArcGIS.ADF.Web.ImageFormat format)
        {
            switch (format)
            {
                case ESRI.ArcGIS.ADF.Web.ImageFormat.AI:
                    return "ai";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.BMP:
                    return "bmp";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.DIB:
                    return "dib";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.EMF:
                    return "emf";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.EPS:
                    return "eps";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.GIF:
                    return "gif";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.JPG:
                    return "jpg";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PDF:
                    return "pdf";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG8:
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG24:
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG32:
                    return "png";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.SVG:
                    return "svg";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.SVGZ:
                    return "svgz";
                case ESRI.ArcGIS.ADF.Web.ImageFormat.TIF:
                    return "tif";
                default:
                    return "png";
            }
        }

        /// <summary>
        /// Only the raster formats that have a web counterpart map one to one. Anything else, for
        /// example TIF or PDF, becomes PNG8 rather than failing.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.WebImageFormat ToWebImageFormat(
            ESRI.ArcGIS.ADF.Web.ImageFormat format)
        {
            switch (format)
            {
                case ESRI.ArcGIS.ADF.Web.ImageFormat.BMP:
                    return ESRI.ArcGIS.ADF.Web.WebImageFormat.BMP;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.GIF:
                    return ESRI.ArcGIS.ADF.Web.WebImageFormat.GIF;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.JPG:
                    return ESRI.ArcGIS.ADF.Web.WebImageFormat.JPG;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG8:
                    return ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG8;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG24:
                    return ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG24;
                case ESRI.ArcGIS.ADF.Web.ImageFormat.PNG32:
                    return ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG32;
                default:
                    return ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG8;
            }
        }

        /// <summary>
        /// The inverse of ToWebImageFormat for the six shared values; unlisted values also default
        /// to PNG8.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.ImageFormat FromWebImageFormat(
            ESRI.ArcGIS.ADF.Web.WebImageFormat format)
        {
            switch (format)
            {
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.BMP:
                    return ESRI.ArcGIS.ADF.Web.ImageFormat.BMP;
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.GIF:
                    return ESRI.ArcGIS.ADF.Web.ImageFormat.GIF;
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.JPG:
                    return ESRI.ArcGIS.ADF.Web.ImageFormat.JPG;
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG8:
                    return ESRI.ArcGIS.ADF.Web.ImageFormat.PNG8;
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG24:
                    return ESRI.ArcGIS.ADF.Web.ImageFormat.PNG24;
                case ESRI.ArcGIS.ADF.Web.WebImageFormat.PNG32:
                    return ESRI.ArcGIS.ADF.Web.ImageFormat.PNG32;
                default:
                    return ESRI.ArcGIS.ADF.Web.ImageFormat.PNG8;
            }
        }

        public static ESRI.ArcGIS.ADF.Web.ImageFormat FromMicrosoftImageFormat(
            System.Drawing.Imaging.ImageFormat msImageFormat)
        {
            // Formats are matched by Guid rather than by object reference, so an equal format held
            // in a separate ImageFormat instance still matches. PNG comes back as PNG24, and any
            // other format, TIFF included, falls back to JPG.
            if (msImageFormat.Guid == System.Drawing.Imaging.ImageFormat.Jpeg.Guid)
                return ESRI.ArcGIS.ADF.Web.ImageFormat.JPG;
            else if (msImageFormat.Guid == System.Drawing.Imaging.ImageFormat.Bmp.Guid)
                return ESRI.ArcGIS.ADF.Web.ImageFormat.BMP;
            else if (msImageFormat.Guid == System.Drawing.Imaging.ImageFormat.Png.Guid)
                return ESRI.ArcGIS.ADF.Web.ImageFormat.PNG24;
            else if (msImageFormat.Guid == System.Drawing.Imaging.ImageFormat.Gif.Guid)
                return ESRI.ArcGIS.ADF.Web.ImageFormat.GIF;
            else
                return ESRI.ArcGIS.ADF.Web.ImageFormat.JPG;
        }

        #endregion

        #region Graphics Converter functions

        /// <summary>
        /// Both random colors are drawn once here, so every table in the set shares the same pair.
        /// There is no highlight renderer, no row is selected and no layer is flagged for client
        /// rendering.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsDataSet ToGraphicsDataSet(
            System.Data.DataSet ds)
        {
            return ToGraphicsDataSet(ds, Utility.GetRandomColor(), Utility.GetRandomColor());
        }

        /// <summary>
        /// Fixed colors, no highlight renderer, rows left unselected and layers not flagged for
        /// client rendering.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsDataSet ToGraphicsDataSet(
            System.Data.DataSet ds, System.Drawing.Color symbolColor, System.Drawing.Color selectedSymbolColor)
        {
            return ToGraphicsDataSet(ds, symbolColor, selectedSymbolColor, System.Drawing.Color.Empty, false, false);
        }

        /// <summary>
        /// Empties the source DataSet: each table is detached from ds before it is converted, and
        /// the loop ends only because every pass removes ds.Tables[0]. Tables that convert to null,
        /// such as ones with no geometry or graphic-element column or with no rows, are dropped, so
        /// the result may hold fewer tables than ds had.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsDataSet ToGraphicsDataSet(
            System.Data.DataSet ds, System.Drawing.Color symbolColor, System.Drawing.Color selectedSymbolColor, System.Drawing.Color highlightSymbolColor, bool selectFeatures, bool renderOnClient)
        {
            if (ds == null)
                return null;
            ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsDataSet graphicsDataSet =
                new ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsDataSet();
            graphicsDataSet.DataSetName = ds.DataSetName;
            while (ds.Tables.Count > 0)
            {
                // This is always the first remaining table, because the previous one has already
                // been removed.
                System.Data.DataTable dt = ds.Tables[0];
                if (dt != null)
                {
                    // A DataTable can belong to only one DataSet. A table that already is a
                    // FeatureGraphicsLayer comes back from ToGraphicsLayer as the same object, so
                    // it must leave ds before it can be added to graphicsDataSet.
                    if (dt.DataSet != null)
                        dt.DataSet.Tables.Remove(dt);
                    ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer graphicsLayer = ToGraphicsLayer(
                        dt, symbolColor, selectedSymbolColor, highlightSymbolColor, selectFeatures);
                    if (graphicsLayer != null)
                    {
                        // The same RenderOnClient value is applied to every layer produced by this
                        // call.
                        graphicsLayer.RenderOnClient = renderOnClient;
                        graphicsDataSet.Tables.Add(graphicsLayer);
                    }
                }
            }
            return graphicsDataSet;
        }

        /// <summary>
        /// Builds a new DataTable with the layer's name and cloned copies of its columns, then
        /// imports each row, which brings over values and row state. Extended properties are not
        /// carried over.
        /// </summary>
        public static System.Data.DataTable ToDataTable(
            ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer graphicsLayer)
        {
            List<System.Data.DataColumn> clonedColumns = new List<DataColumn>();
            foreach (System.Data.DataColumn dc in graphicsLayer.Columns)
            {
                clonedColumns.Add(Utility.CloneColumn(dc));
            }
            System.Data.DataTable dataTable = new System.Data.DataTable(graphicsLayer.TableName);
            dataTable.Columns.AddRange(clonedColumns.ToArray());
            foreach (System.Data.DataRow row in graphicsLayer.Rows)
            {
                dataTable.ImportRow(row);
            }
            return dataTable;
        }

        /// <summary>
        /// A fresh pair of random colors is drawn for the normal and selected symbols on each call.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer ToGraphicsLayer(System.Data.DataTable dt)
        {
            return ToGraphicsLayer(dt, Utility.GetRandomColor(), Utility.GetRandomColor());
        }

        /// <summary>
        /// Uses no highlight renderer and leaves rows unselected.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer ToGraphicsLayer(
            System.Data.DataTable dt, System.Drawing.Color symbolColor, System.Drawing.Color selectedSymbolColor)
        {
            return ToGraphicsLayer(dt, symbolColor, selectedSymbolColor, System.Drawing.Color.Empty, false);
        }

        /// <summary>
        /// Returns a FeatureGraphicsLayer when the first typed column holds geometries of one
        /// runtime type on every row. Returns an ElementGraphicsLayer when rows exist but the
        /// geometry types differ or the column holds graphic elements. Returns null for a table
        /// with neither kind of column or with no rows.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer ToGraphicsLayer(
            System.Data.DataTable dt, System.Drawing.Color symbolColor, System.Drawing.Color selectedSymbolColor, System.Drawing.Color highlightSymbolColor, bool selectFeatures)
        {
            ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer graphicsLayer = null;

            // An existing feature layer is reused as is, not copied: its renderers are replaced
            // and every row's IsSelected value is overwritten.
            if ((dt is ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer))
            {
                ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer fgl =
                    dt as ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer;
                setRenderers(ref fgl, symbolColor, selectedSymbolColor, highlightSymbolColor);
                setSelectionState(ref fgl, selectFeatures);
                return fgl;
            }

            int geometryColumnIndex = 0;
            int graphicElementColumnIndex = 0;
            bool allGeometriesSameType = false;

            GetDataTableGraphicsInfo(dt, out geometryColumnIndex, out graphicElementColumnIndex,
                out allGeometriesSameType);

            // GetDataTableGraphicsInfo sets at most one of the two indexes, because it stops at
            // the first qualifying column.
            if (geometryColumnIndex < 0 && graphicElementColumnIndex < 0)
                return null;

            // Example: three Point rows take this path, while Point, Point, Polygon go to the
            // element branch. CreateFeatureGraphicsLayerFromDataTable returns null for an empty
            // table, and setRenderers does nothing on null, so an empty table yields null here.
            if (allGeometriesSameType && geometryColumnIndex >= 0)
            {
                ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer fgl =
                    CreateFeatureGraphicsLayerFromDataTable(dt, geometryColumnIndex, selectFeatures);
                setRenderers(ref fgl, symbolColor, selectedSymbolColor, highlightSymbolColor);
                graphicsLayer = fgl;
            }
            else
            {
                // This branch is also reached when the typed column holds GraphicElement values.
                // With no rows, graphicsLayer stays null.
                if (dt.Rows != null && dt.Rows.Count > 0)
                {
                    ESRI.ArcGIS.ADF.Web.Display.Graphics.ElementGraphicsLayer elementGraphicsLayer = new ESRI.ArcGIS.ADF.Web.Display.Graphics.ElementGraphicsLayer();

                    elementGraphicsLayer.TableName = dt.TableName;

                    if (dt.ExtendedProperties != null)
                    {
                        foreach (object keyObj in dt.ExtendedProperties.Keys)
                        {
                            elementGraphicsLayer.ExtendedProperties[keyObj] = dt.ExtendedProperties[keyObj];
                        }
                    }

                    // Every column except the geometry one is cloned, the graphic-element column
                    // included. A name the new layer already has is not added again, but values
                    // for that name are still written into it below.
                    for (int iC = 0; iC < dt.Columns.Count; iC++)
                    {
                        if (iC != geometryColumnIndex && elementGraphicsLayer.Columns[dt.Columns[iC].ColumnName] == null)
                        {
                            System.Data.DataColumn dc = Utility.CloneColumn(dt.Columns[iC]);
                            elementGraphicsLayer.Columns.Add(dc);
                        }
                    }

                    for (int iR = 0; iR < dt.Rows.Count; iR++)
                    {
                        System.Data.DataRow dr = elementGraphicsLayer.NewRow();
                        for (int iC = 0; iC < dt.Columns.Count; iC++)
                        {
                            // The two indexes cannot both be set, so the same one of these three
                            // cases applies to every row of the table.
                            if (geometryColumnIndex >= 0)
                            {
                                if (iC != geometryColumnIndex)
                                {
                                    dr[dt.Columns[iC].ColumnName] = dt.Rows[iR][iC];
                                }
                                else
                                {
                                    // Each geometry is wrapped in a new GraphicElement drawn with
                                    // symbolColor. Its selected symbol is created for the feature
                                    // type derived from that geometry, using selectedSymbolColor.
                                    ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry = dt.Rows[iR][iC] as ESRI.ArcGIS.ADF.Web.Geometry.Geometry;
                                    ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicElement ge = new ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicElement(geometry, symbolColor);
                                    ge.SelectedSymbol = ESRI.ArcGIS.ADF.Web.Display.Symbol.FeatureSymbol.Create(
                                        Utility.GetFeatureType(geometry), selectedSymbolColor);
                                    dr[elementGraphicsLayer.GraphicsColumn] = ge;
                                }
                            }
                            else if (graphicElementColumnIndex >= 0)
                            {
                                if (iC != graphicElementColumnIndex)
                                {
                                    dr[dt.Columns[iC].ColumnName] = dt.Rows[iR][iC];
                                }
                                else
                                {
                                    // The source element object itself is stored in the layer's
                                    // graphics column; a cell that is not a GraphicElement becomes
                                    // null through the as cast.
                                    ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicElement ge = (dt.Rows[iR][iC] as ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicElement);
                                    dr[elementGraphicsLayer.GraphicsColumn] = ge;
                                }
                            }
                            else
                            {
                                dr[dt.Columns[iC].ColumnName] = dt.Rows[iR][iC];
                            }
                        }
                        // Every new row gets the same IsSelected value.
                        dr[elementGraphicsLayer.IsSelectedColumn] = selectFeatures;
                        elementGraphicsLayer.Rows.Add(dr);
                    }
                    graphicsLayer = elementGraphicsLayer;
                }
            }
            return graphicsLayer;
        }

        /// <summary>
        /// This renderer-based variant yields only a FeatureGraphicsLayer or null, never an element
        /// layer. Mixed geometry types, graphic-element columns and empty tables therefore give
        /// null. An existing feature layer is reused in place, with its selection reset before the
        /// renderers are applied.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer ToGraphicsLayer(
            System.Data.DataTable dt, ESRI.ArcGIS.ADF.Web.Display.Renderer.IRenderer renderer, ESRI.ArcGIS.ADF.Web.Display.Renderer.IRenderer selectedRenderer, ESRI.ArcGIS.ADF.Web.Display.Renderer.IRenderer highlightRenderer, bool selectFeatures)
        {
            ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer fgl =
                dt as ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer;
            if (fgl == null)
            {
                int geometryColumnIndex = 0;
                int graphicElementColumnIndex = 0;
                bool allGeometriesSameType = false;

                GetDataTableGraphicsInfo(dt, out geometryColumnIndex, out graphicElementColumnIndex,
                    out allGeometriesSameType);

                if (allGeometriesSameType && geometryColumnIndex >= 0)
                {
                    fgl = CreateFeatureGraphicsLayerFromDataTable(dt, geometryColumnIndex, selectFeatures);
                }
            }
            else
            {
                setSelectionState(ref fgl, selectFeatures);
            }
            if (fgl != null)
            {
                // The three renderers are passed through unchanged, including any that are null.
                fgl.ApplyRenderers(renderer, selectedRenderer, highlightRenderer);
            }
            return fgl;
        }

        /// <summary>
        /// Scans columns left to right and stops at the first column whose DataType is Geometry,
        /// GraphicElement or a subclass of either. Only that column's index is set, and the other
        /// stays -1. Uniformity is then checked only for a geometry column, by comparing each row's
        /// runtime type with the type in row 0.
        /// </summary>
        static private void GetDataTableGraphicsInfo(System.Data.DataTable dt,
            out int geometryColumnIndex, out int graphicElementColumnIndex, out bool allGeometriesSameType)
        {
            geometryColumnIndex = -1;
            graphicElementColumnIndex = -1;
            for (int iC = 0; iC < dt.Columns.Count; iC++)
            {
                if (dt.Columns[iC].DataType == typeof(ESRI.ArcGIS.ADF.Web.Geometry.Geometry)
                    || dt.Columns[iC].DataType.IsSubclassOf(typeof(ESRI.ArcGIS.ADF.Web.Geometry.Geometry)))
                {
                    geometryColumnIndex = iC;
                    break;
                }
                else if (dt.Columns[iC].DataType == typeof(ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicElement)
                    || dt.Columns[iC].DataType.IsSubclassOf(typeof(ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicElement)))
                {
                    graphicElementColumnIndex = iC;
                    break;
                }
            }
            // Starts out true, so a table with no rows, or with no geometry column, counts as
            // uniform.
            allGeometriesSameType = true;
            if (geometryColumnIndex >= 0)
            {
                System.Type geometryTypeForAllFeatures = null;
                for (int iR = 0; iR < dt.Rows.Count; iR++)
                {
                    if (iR == 0)
                        geometryTypeForAllFeatures = dt.Rows[iR][geometryColumnIndex].GetType();
                    else
                    {
                        // A DBNull cell has type DBNull, so it breaks uniformity just as a
                        // different geometry class would. Example: Polygon, Polygon, DBNull stops
                        // the scan at row 2 with false.
                        if (geometryTypeForAllFeatures != dt.Rows[iR][geometryColumnIndex].GetType())
                        {
                            allGeometriesSameType = false;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The feature type is taken from row 0's geometry alone; callers reach this method only
        /// when allGeometriesSameType is true. Returns null when the table has no rows.
        /// </summary>
        static private ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer CreateFeatureGraphicsLayerFromDataTable(
            System.Data.DataTable dt, int geometryColumnIndex, bool selectFeatures)
        {
            if (dt.Rows != null && dt.Rows.Count > 0)
            {
                ESRI.ArcGIS.ADF.Web.FeatureType featureType =
                    Utility.GetFeatureType(dt.Rows[0][geometryColumnIndex] as ESRI.ArcGIS.ADF.Web.Geometry.Geometry);
                ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer fgl =
                    new ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer(featureType);
                if (dt.ExtendedProperties != null)
                {
                    foreach (object kvp in dt.ExtendedProperties.Keys)
                    {
                        fgl.ExtendedProperties[kvp] = dt.ExtendedProperties[kvp];
                    }
                }

                fgl.TableName = dt.TableName;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Skips the geometry column and any name the new layer already defines. The
                    // geometry goes into the layer's own geometry column by index instead.
                    if (i != geometryColumnIndex && fgl.Columns[dt.Columns[i].ColumnName] == null)
                    {
                        System.Data.DataColumn dc = Utility.CloneColumn(dt.Columns[i]);
                        fgl.Columns.Add(dc);
                    }
                }
                for (int iR = 0; iR < dt.Rows.Count; iR++)
                {
                    System.Data.DataRow row = fgl.NewRow();
                    for (int iC = 0; iC < dt.Columns.Count; iC++)
                    {
                        if (iC != geometryColumnIndex)
                        {
                            row[dt.Columns[iC].ColumnName] = dt.Rows[iR][iC];
                        }
                        else
                        {
                            ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry =
                                dt.Rows[iR][iC] as ESRI.ArcGIS.ADF.Web.Geometry.Geometry;
                            row[fgl.GeometryColumnIndex] = geometry;
                        }
                    }
                    // Every copied row gets the same selection state.
                    row[fgl.IsSelectedColumn] = selectFeatures;
                    fgl.Rows.Add(row);
                }
                return fgl;
            }
            return null;
        }

        /// <summary>
        /// Overwrites IsSelected on every row with the same value.
        /// </summary>
        static private void setSelectionState(ref ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer fgl,
            bool selectFeatures)
        {
            System.Data.DataColumn dc = fgl.IsSelectedColumn;
            foreach (System.Data.DataRow row in fgl.Rows)
            {
                row[dc] = selectFeatures;
            }
        }

        /// <summary>
        /// Passes Color.Empty for the highlight, which skips the highlight step and leaves any
        /// existing highlight renderer in place.
        /// </summary>
        static private void setRenderers(ref ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer layer, System.Drawing.Color symbolColor, System.Drawing.Color selectedSymbolColor)
        {
            setRenderers(ref layer, symbolColor, selectedSymbolColor, System.Drawing.Color.Empty);
        }

        /// <summary>
        /// The normal and selected renderers are cleared first, so Color.Empty leaves them null.
        /// The highlight renderer is not cleared and changes only when a non-empty highlight color
        /// is given. A null layer is left untouched.
        /// </summary>
        static private void setRenderers(ref ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer layer, System.Drawing.Color symbolColor, System.Drawing.Color selectedSymbolColor, System.Drawing.Color highlightSymbolColor)
        {
            if (layer != null && layer != null)
            {
                ESRI.ArcGIS.ADF.Web.Display.Graphics.FeatureGraphicsLayer fgl = layer;
                fgl.Renderer = null;
                fgl.SelectedRenderer = null;
                if (symbolColor != System.Drawing.Color.Empty)
                {
                    fgl.Renderer = getRenderer(fgl.FeatureType, symbolColor);
                }
                if (selectedSymbolColor != System.Drawing.Color.Empty)
                {
                    fgl.SelectedRenderer = getRenderer(fgl.FeatureType, selectedSymbolColor);
                }

                if (highlightSymbolColor != System.Drawing.Color.Empty)
                {
                    fgl.HighlightRenderer = getRenderer(fgl.FeatureType, highlightSymbolColor);
                }
            }
        }

        /// <summary>
        /// Builds a SimpleRenderer for the feature type and color, then adjusts its symbol. Fill
        /// symbols get a transparency of 50, and marker symbols are replaced by a 48-point TrueType
        /// marker in the same color with a white outline. Other symbols, such as lines, stay as
        /// created.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.Display.Renderer.IRenderer getRenderer(
            ESRI.ArcGIS.ADF.Web.FeatureType featureType, System.Drawing.Color symbolColor)
        {
            ESRI.ArcGIS.ADF.Web.Display.Renderer.SimpleRenderer br =
                new ESRI.ArcGIS.ADF.Web.Display.Renderer.SimpleRenderer(featureType, symbolColor);
            ESRI.ArcGIS.ADF.Web.Display.Symbol.Symbol sym = br.Symbol;
            if (sym is ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleFillSymbol)
            {
                (sym as ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleFillSymbol).Transparency = 50;
            }
            else if (sym is ESRI.ArcGIS.ADF.Web.Display.Symbol.SimpleMarkerSymbol)
            {
                ESRI.ArcGIS.ADF.Web.Display.Symbol.TrueTypeMarkerSymbol ttms = new ESRI.ArcGIS.ADF.Web.Display.Symbol.TrueTypeMarkerSymbol(new FontInfo("ESRI Crime Analysis", 48, symbolColor, FontStyle.Regular), 'e');
                ttms.OutlineColor = System.Drawing.Color.White;
                br.Symbol = ttms;
            }
            return br;
        }

        /// <summary>
        /// Only Point, Polyline and Polygon are told apart; any other geometry, and null, map to
        /// Point.
        /// </summary>
        public static ESRI.ArcGIS.ADF.Web.FeatureType ToFeatureType(
            ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry)
        {
            if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Point)
                return ESRI.ArcGIS.ADF.Web.FeatureType.Point;
            else if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Polyline)
                return ESRI.ArcGIS.ADF.Web.FeatureType.Line;
            else if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Polygon)
                return ESRI.ArcGIS.ADF.Web.FeatureType.Polygon;
            return ESRI.ArcGIS.ADF.Web.FeatureType.Point;
        }

        /// <summary>
        /// Produces an independent copy by writing copyFrom as JSON and reading it back into
        /// copyTo, so the two share no object references. JavaScriptSerializer parses a JSON object
        /// into a string-keyed dictionary; if the JSON is not an object, the cast gives null and
        /// FromJson receives null.
        /// </summary>
        public static void DeepCopy(IJsonSerializable copyFrom, IJsonSerializable copyTo)
        {
            //Serialize and then deserialize such a way that any references are lost
            string json = copyFrom.ToJson();
            System.Web.Script.Serialization.JavaScriptSerializer serializer =
                new System.Web.Script.Serialization.JavaScriptSerializer();
            IDictionary<string, object> dict = serializer.DeserializeObject(json) as IDictionary<string, object>;
            copyTo.FromJson(dict);
        }

        #endregion
    }
}
