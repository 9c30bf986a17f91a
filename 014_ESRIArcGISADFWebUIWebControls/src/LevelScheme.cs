/*
 * Describes one level of detail in a tiled map service: pixel resolutions, tile size in map units,
 * row and column counts and limits, three envelopes, and the tile position of the current view.
 * Tile math measures from an origin taken from the owning TilingScheme's TileCacheInfo when
 * present, and otherwise from the full extent's upper-left corner (XMin, YMax). Columns grow to
 * the right and rows grow downward. Update turns a new extent into the current column, row and
 * pixel offsets, and GetTilesInExtent starts its enumeration from that current column and row, so
 * Update must run first for the same view. ReadXml and WriteXml keep scalars as attributes and
 * extents as child elements.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The LevelScheme contains parameters that describe a level of detail (LOD) in a tiled map service.
    /// </summary>
    [Serializable]
    public class LevelScheme : IXmlSerializable
    {
        /// <summary>
        /// Map units per pixel: Update divides a map distance by this value to get a pixel count.
        /// </summary>
        private double xResolution;
        private double yResolution;
        /// <summary>
        /// Tile size in map units. GetExtentOfTile multiplies column and row indexes by these sizes
        /// to place a tile.
        /// </summary>
        private double tileExtentWidth;
        private double tileExtentHeight;
        private long columns;
        private long rows;
        private long initialColumn;
        private long initialRow;
        private long minColumn;
        private long minRow;
        /// <summary>
        /// Initial position values are only stored and serialized here; no method in this class
        /// computes them.
        /// </summary>
        private long initialXOffset;
        private long initialYOffset;
        private int index;
        private ESRI.ArcGIS.ADF.Web.Geometry.Envelope fullExtent;
        private ESRI.ArcGIS.ADF.Web.Geometry.Envelope initialExtent;
        private ESRI.ArcGIS.ADF.Web.Geometry.Envelope currentExtent;
        /// <summary>
        /// Set by Update, and used by GetTilesInExtent as the first column and row to return.
        /// </summary>
        private long currentColumn;
        private long currentRow;
        private long currentXOffset;
        private long currentYOffset;
        /// <summary>
        /// Only set through the constructor and never serialized, so a scheme restored by ReadXml
        /// has none. Update reads TileWidth and TileHeight from it, so Update needs a non-null
        /// TilingScheme.
        /// </summary>
        private TilingScheme tilingScheme;

        public LevelScheme()
        {
        }

        public LevelScheme(TilingScheme tilingScheme)
        {
            this.tilingScheme = tilingScheme;
        }

        /// <summary>
        /// Excluded from XML serialization, and read-only, with no setter.
        /// </summary>
        [XmlIgnore]
        public TilingScheme TilingScheme
        {
            get { return tilingScheme; }
        }

        public ESRI.ArcGIS.ADF.Web.Geometry.Envelope CurrentExtent
        {
            get { return currentExtent; }
            set { currentExtent = value; }
        }

        public long CurrentColumn
        {
            get { return currentColumn; }
            set { currentColumn = value; }
        }

        public long CurrentRow
        {
            get { return currentRow; }
            set { currentRow = value; }
        }

        public long CurrentXOffset
        {
            get { return currentXOffset; }
            set { currentXOffset = value; }
        }

        public long CurrentYOffset
        {
            get { return currentYOffset; }
            set { currentYOffset = value; }
        }

        public ESRI.ArcGIS.ADF.Web.Geometry.Envelope InitialExtent
        {
            get { return initialExtent; }
            set { initialExtent = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public double XResolution
        {
            get { return xResolution; }
            set { xResolution = value; }
        }

        public double YResolution
        {
            get { return yResolution; }
            set { yResolution = value; }
        }

        public double TileExtentHeight
        {
            get { return tileExtentHeight; }
            set { tileExtentHeight = value; }
        }

        public double TileExtentWidth
        {
            get { return tileExtentWidth; }
            set { tileExtentWidth = value; }
        }

        public long Rows
        {
            get { return rows; }
            set { rows = value; }
        }

        public long Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        public long MinimumColumn
        {
            get { return minColumn; }
            set { minColumn = value; }
        }

        public long MinimumRow
        {
            get { return minRow; }
            set { minRow = value; }
        }

        public long InitialColumn
        {
            get { return initialColumn; }
            set { initialColumn = value; }
        }

        public long InitialRow
        {
            get { return initialRow; }
            set { initialRow = value; }
        }

        public long InitialXOffset
        {
            get { return initialXOffset; }
            set { initialXOffset = value; }
        }

        public long InitialYOffset
        {
            get { return initialYOffset; }
            set { initialYOffset = value; }
        }

        public ESRI.ArcGIS.ADF.Web.Geometry.Envelope FullExtent
        {
            get { return fullExtent; }
            set { fullExtent = value; }
        }

        /// <summary>
        /// Returns null when there is no full extent, even if the tiling scheme has an origin.
        /// Example: with origin (0, 100), tiles 10 by 10 map units, column 2 and row 3 give XMin
        /// 20, XMax 30, YMax 70, YMin 60.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.Geometry.Envelope GetExtentOfTile(long column, long row)
        {
            ESRI.ArcGIS.ADF.Web.Geometry.Envelope tileExtent = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope();
            if (fullExtent == null)
            {
                return null;
            }
            double originX = double.NaN;
            double originY = double.NaN;
            // The tile cache origin takes precedence; the full extent's upper-left corner is the
            // fallback.
            if (tilingScheme != null && tilingScheme.TileCacheInfo != null && tilingScheme.TileCacheInfo.Origin != null)
            {
                originX = tilingScheme.TileCacheInfo.Origin.X;
                originY = tilingScheme.TileCacheInfo.Origin.Y;
            }
            else if (fullExtent != null)
            {
                originX = fullExtent.XMin;
                originY = fullExtent.YMax;
            }
            else
            {
                return null;
            }
            tileExtent.XMin = column * tileExtentWidth + originX;
            tileExtent.XMax = tileExtent.XMin + tileExtentWidth;
            // Rows are counted downward from the origin, so YMax decreases as the row index grows.
            tileExtent.YMax = originY - row * tileExtentHeight;
            tileExtent.YMin = tileExtent.YMax - tileExtentHeight;
            // The tile takes the full extent's spatial reference.
            tileExtent.SpatialReference = fullExtent.SpatialReference;
            return tileExtent;
        }

        /// <summary>
        /// Example: origin (0, 100), 0.5 map units per pixel, 256-pixel tiles, new extent with XMin
        /// 200 and YMax 20. distanceX is 200, so pixelX is 400 and the column is 1 with X offset
        /// 144. distanceY is 80, so pixelY is 160 and the row is 0 with Y offset 160.
        /// </summary>
        public void Update(ESRI.ArcGIS.ADF.Web.Geometry.Envelope newExtent)
        {
            // The extent is stored before the origin check, so if no origin can be found the
            // method returns with the new extent but the old column, row and offsets.
            currentExtent = newExtent;
            double originX = double.NaN;
            double originY = double.NaN;
            if (tilingScheme != null && tilingScheme.TileCacheInfo != null && tilingScheme.TileCacheInfo.Origin != null)
            {
                originX = tilingScheme.TileCacheInfo.Origin.X;
                originY = tilingScheme.TileCacheInfo.Origin.Y;
            }
            else if (fullExtent != null)
            {
                originX = fullExtent.XMin;
                originY = fullExtent.YMax;
            }
            else
            {
                return;
            }
            double distanceX = currentExtent.XMin - originX;
            double distanceY = originY - currentExtent.YMax;
            // The cast truncates toward zero to whole pixels before the tile division.
            long pixelX = (long)(distanceX / xResolution);
            long pixelY = (long)(distanceY / yResolution);
            // Floor keeps columns correct left of the origin: pixelX -100 with 256-pixel tiles
            // gives column -1 and offset 156.
            currentColumn = (long)Math.Floor((double)pixelX / (double)TilingScheme.TileWidth);
            currentRow = (long)Math.Floor((double)pixelY / (double)TilingScheme.TileHeight);
            currentXOffset = pixelX - currentColumn * TilingScheme.TileWidth;
            currentYOffset = pixelY - currentRow * TilingScheme.TileHeight;
        }

        /// <summary>
        /// The last column and row come from the extent's XMax and YMin, while the first ones are
        /// the current column and row from the last Update. Example: current (1, 0), origin (0,
        /// 100), tiles 128 units, extent XMax 500 and YMin -200. The last column is 3 and the last
        /// row is 2, giving 3 by 3 = 9 tiles.
        /// </summary>
        public Tile[] GetTilesInExtent(ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent)
        {
            if (fullExtent == null)
            {
                return null;
            }
            double originX = double.NaN;
            double originY = double.NaN;
            if (tilingScheme != null && tilingScheme.TileCacheInfo != null && tilingScheme.TileCacheInfo.Origin != null)
            {
                originX = tilingScheme.TileCacheInfo.Origin.X;
                originY = tilingScheme.TileCacheInfo.Origin.Y;
            }
            else if (fullExtent != null)
            {
                originX = fullExtent.XMin;
                originY = fullExtent.YMax;
            }
            else
            {
                return null;
            }
            double distanceX = extent.XMax - originX;
            double distanceY = originY - extent.YMin;
            long lastColumn = (long)Math.Floor(distanceX / tileExtentWidth);
            long lastRow = (long)Math.Floor(distanceY / tileExtentHeight);
            long columnCount = lastColumn - currentColumn + 1L;
            long rowCount = lastRow - currentRow + 1L;
            // tileIndex first holds the tile count for sizing the array, then is reset to serve as
            // the write position.
            long tileIndex = columnCount * rowCount;
            Tile[] tiles = new Tile[tileIndex];
            tileIndex = 0L;
            // Tiles are filled column by column: (1,0), (1,1), (1,2), (2,0) and so on.
            for (int column = 0; column < columnCount; column++)
            {
                for (int row = 0; row < rowCount; row++)
                {
                    tiles[tileIndex] = new Tile(currentColumn + column, currentRow + row);
                    tileIndex++;
                }
            }
            return tiles;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Parses each attribute with TryParse. A missing or unparsable attribute sets its field to
        /// 0, and both this method and WriteXml use the current culture's number format. The tiling
        /// scheme is not restored.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            long.TryParse(reader.GetAttribute("Columns"), out columns);
            long.TryParse(reader.GetAttribute("CurrentColumn"), out currentColumn);
            long.TryParse(reader.GetAttribute("CurrentRow"), out currentRow);
            long.TryParse(reader.GetAttribute("CurrentXOffset"), out currentXOffset);
            long.TryParse(reader.GetAttribute("CurrentYOffset"), out currentYOffset);
            int.TryParse(reader.GetAttribute("Index"), out index);
            long.TryParse(reader.GetAttribute("InitialColumn"), out initialColumn);
            long.TryParse(reader.GetAttribute("InitialRow"), out initialRow);
            long.TryParse(reader.GetAttribute("InitialXOffset"), out initialXOffset);
            long.TryParse(reader.GetAttribute("InitialYOffset"), out initialYOffset);
            long.TryParse(reader.GetAttribute("MinimumColumn"), out minColumn);
            long.TryParse(reader.GetAttribute("MinimumRow"), out minRow);
            long.TryParse(reader.GetAttribute("Rows"), out rows);
            double.TryParse(reader.GetAttribute("TileExtentHeight"), out tileExtentHeight);
            double.TryParse(reader.GetAttribute("TileExtentWidth"), out tileExtentWidth);
            double.TryParse(reader.GetAttribute("XResolution"), out xResolution);
            double.TryParse(reader.GetAttribute("YResolution"), out yResolution);
            // Moves from the element's attributes to its first child. The extents are checked in
            // the same fixed order in which WriteXml writes them, and an extent that is absent
            // keeps its previous value.
            reader.Read();
            if (reader.Name == "CurrentExtent")
            {
                CurrentExtent = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope();
                ((IXmlSerializable)CurrentExtent).ReadXml(reader);
            }
            if (reader.Name == "InitialExtent")
            {
                InitialExtent = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope();
                ((IXmlSerializable)InitialExtent).ReadXml(reader);
            }
            if (reader.Name == "FullExtent")
            {
                FullExtent = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope();
                ((IXmlSerializable)FullExtent).ReadXml(reader);
            }
            // Advances the reader past the end of this element.
            reader.Read();
        }

        /// <summary>
        /// Attributes are written before the child elements, as XmlWriter requires. Null extents
        /// are skipped, so ReadXml simply finds no element for them.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("Columns", Columns.ToString());
            writer.WriteAttributeString("CurrentColumn", CurrentColumn.ToString());
            writer.WriteAttributeString("CurrentRow", CurrentRow.ToString());
            writer.WriteAttributeString("CurrentXOffset", CurrentXOffset.ToString());
            writer.WriteAttributeString("CurrentYOffset", CurrentYOffset.ToString());
            writer.WriteAttributeString("Index", Index.ToString());
            writer.WriteAttributeString("InitialColumn", InitialColumn.ToString());
            writer.WriteAttributeString("InitialRow", InitialRow.ToString());
            writer.WriteAttributeString("InitialXOffset", InitialXOffset.ToString());
            writer.WriteAttributeString("InitialYOffset", InitialYOffset.ToString());
            writer.WriteAttributeString("MinimumColumn", MinimumColumn.ToString());
            writer.WriteAttributeString("MinimumRow", MinimumRow.ToString());
            writer.WriteAttributeString("Rows", Rows.ToString());
            writer.WriteAttributeString("TileExtentHeight", TileExtentHeight.ToString());
            writer.WriteAttributeString("TileExtentWidth", TileExtentWidth.ToString());
            writer.WriteAttributeString("XResolution", XResolution.ToString());
            writer.WriteAttributeString("YResolution", YResolution.ToString());
            if (CurrentExtent != null)
            {
                writer.WriteStartElement("CurrentExtent");
                ((IXmlSerializable)CurrentExtent).WriteXml(writer);
                writer.WriteEndElement();
            }
            if (InitialExtent != null)
            {
                writer.WriteStartElement("InitialExtent");
                ((IXmlSerializable)InitialExtent).WriteXml(writer);
                writer.WriteEndElement();
            }
            if (FullExtent != null)
            {
                writer.WriteStartElement("FullExtent");
                ((IXmlSerializable)FullExtent).WriteXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
