/*
 * Describes one tiling level: its id, resolution, scale, grid of columns and rows, and the width
 * and height a tile covers. Compare tests all seven values for exact equality.
 * AreResolutionsCompatible tests whether two levels give the same rounded pixel count across the
 * wider tile. Clone returns a field-by-field copy.
 */
using System;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    internal class LodInfo
    {
        private int levelID;
        private double resolution;
        private double scale;
        private int columns;
        private int rows;
        private double tileExtentWidth;
        private double tileExtentHeight;

        public LodInfo() { }

        public LodInfo(int levelID, double resolution, double scale, int columns, int rows, double tileExtentWidth, double tileExtentHeight)
        {
            this.levelID = levelID;
            this.resolution = resolution;
            this.scale = scale;

            this.columns = columns;
            this.rows = rows;
            this.tileExtentWidth = tileExtentWidth;
            this.tileExtentHeight = tileExtentHeight;
        }

        /// <summary>
        /// Doubles are compared with ==, so values that differ only by rounding make the result
        /// false.
        /// </summary>
        public bool Compare(LodInfo other)
        {
            return other != null && LevelID == other.LevelID && Resolution == other.Resolution && Scale == other.Scale &&
                Columns == other.Columns && Rows == other.Rows && TileExtentWidth == other.TileExtentWidth && TileExtentHeight == other.TileExtentHeight;
        }

        /// <summary>
        /// other must not be null. The wider tile width is divided by each resolution and rounded,
        /// and the levels match when the counts agree. With widths 512 and 256 the wider is 512;
        /// resolutions 2 and 2.001 give 256 and 255.87, both rounded to 256, so the result is true,
        /// while a resolution of 4 would give 128 and false.
        /// </summary>
        public bool AreResolutionsCompatible(LodInfo other)
        {
            var maxExtent = Math.Max(TileExtentWidth, other.TileExtentWidth);
            var x = Math.Round(maxExtent / resolution);
            var y = Math.Round(maxExtent / other.resolution);

            return x == y;
        }

        public double TileExtentWidth
        {
            get { return tileExtentWidth; }
            set { tileExtentWidth = value; }
        }

        public double TileExtentHeight
        {
            get { return tileExtentHeight; }
            set { tileExtentHeight = value; }
        }

        public int LevelID
        {
            get { return levelID; }
            set { levelID = value; }
        }

        public double Resolution
        {
            get { return resolution; }
            set { resolution = value; }
        }

        public double Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        public int Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        public int Rows
        {
            get { return rows; }
            set { rows = value; }
        }

        /// <summary>
        /// All fields are value types, so the shallow copy shares nothing with the source.
        /// </summary>
        public object Clone()
        {
            var cloned = MemberwiseClone() as LodInfo;
            return cloned;
        }
    }
}
