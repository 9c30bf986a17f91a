using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// A graphics layer read from a comma separated values file: the first line names the columns,
    /// every later line becomes a point graphic at its longitude (XFieldName) and latitude
    /// (YFieldName) in WGS84, with all its columns as attributes (typed by SourceFields where given).
    /// </summary>
    /// <remarks>Written from its callers (the web map loader, the print job).</remarks>
    public sealed class CsvLayer : GraphicsLayer
    {
        private static readonly string[] s_xNames = { "longitude", "lon", "long", "x", "lng" };
        private static readonly string[] s_yNames = { "latitude", "lat", "y" };

        /// <summary>
        /// The field descriptions of a CSV layer's columns.
        /// </summary>
        public sealed class FieldCollection : List<FieldInfo>
        {
        }

        public CsvLayer()
        {
            ColumnDelimiter = ",";
        }

        /// <summary>
        /// Gets or sets the address of the CSV file.
        /// </summary>
        public string ServiceUri { get; set; }

        /// <summary>
        /// Gets or sets the column holding the longitude (found by its usual names when not set).
        /// </summary>
        public string XFieldName { get; set; }

        /// <summary>
        /// Gets or sets the column holding the latitude (found by its usual names when not set).
        /// </summary>
        public string YFieldName { get; set; }

        /// <summary>
        /// Gets or sets the column delimiter (its first character is used).
        /// </summary>
        public string ColumnDelimiter { get; set; }

        /// <summary>
        /// Gets or sets the types of the columns; columns not listed stay text.
        /// </summary>
        public FieldCollection SourceFields { get; set; }

        protected override async Task<GraphicsLayerInitializationInfo> OnInitializeGraphicsLayerRequestedAsync()
        {
            if (string.IsNullOrWhiteSpace(ServiceUri))
                throw new ArgumentNullException("ServiceUri");
            string text;
            using (var client = new ArcGISHttpClient())
                text = await client.GetStringAsync(new Uri(ServiceUri)).ConfigureAwait(false);
            GraphicsSource = ReadGraphics(text);
            return new GraphicsLayerInitializationInfo(SpatialReferences.Wgs84);
        }

        /// <summary>
        /// Reads the CSV text into point graphics; lines whose coordinates are not numbers are skipped.
        /// </summary>
        internal List<Graphic> ReadGraphics(string text)
        {
            char delimiter = string.IsNullOrEmpty(ColumnDelimiter) ? ',' : ColumnDelimiter[0];
            var rows = ReadRows(text, delimiter);
            var graphics = new List<Graphic>();
            if (rows.Count == 0)
                return graphics;

            var header = rows[0];
            int xIndex = FindColumn(header, XFieldName, s_xNames);
            int yIndex = FindColumn(header, YFieldName, s_yNames);
            if (xIndex < 0 || yIndex < 0)
                throw new FormatException("The CSV file has no longitude or latitude column.");

            for (int r = 1; r < rows.Count; r++)
            {
                var row = rows[r];
                double x, y;
                if (row.Count <= Math.Max(xIndex, yIndex)
                    || !double.TryParse(row[xIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                    || !double.TryParse(row[yIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                    continue;
                var attributes = new Dictionary<string, object>();
                for (int c = 0; c < header.Count && c < row.Count; c++)
                    attributes[header[c]] = ConvertValue(header[c], row[c]);
                graphics.Add(new Graphic(new MapPoint(x, y, SpatialReferences.Wgs84), attributes));
            }
            return graphics;
        }

        private object ConvertValue(string column, string value)
        {
            var field = SourceFields != null ? SourceFields.FirstOrDefault(f => f != null && f.Name == column) : null;
            if (field == null || string.IsNullOrEmpty(value))
                return value;
            switch (field.Type)
            {
                case FieldType.Int16:
                case FieldType.Int32:
                case FieldType.Int64:
                case FieldType.Oid:
                    long l;
                    return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out l) ? (object)l : value;
                case FieldType.Float32:
                case FieldType.Float64:
                    double d;
                    return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : value;
                case FieldType.Date:
                    DateTime t;
                    return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out t) ? (object)t : value;
                default:
                    return value;
            }
        }

        private static int FindColumn(List<string> header, string name, string[] usualNames)
        {
            if (!string.IsNullOrEmpty(name))
                return header.FindIndex(h => string.Equals(h, name, StringComparison.OrdinalIgnoreCase));
            return header.FindIndex(h => usualNames.Contains(h.Trim().ToLowerInvariant()));
        }

        /// <summary>
        /// Splits CSV text into rows of cells; a quoted cell may hold the delimiter, line breaks and
        /// doubled quotes.
        /// </summary>
        internal static List<List<string>> ReadRows(string text, char delimiter)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var cell = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else cell.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == delimiter) { row.Add(cell.ToString()); cell.Clear(); }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(cell.ToString()); cell.Clear();
                    if (row.Count > 1 || row[0].Length > 0) rows.Add(row);
                    row = new List<string>();
                }
                else cell.Append(c);
            }
            if (cell.Length > 0 || row.Count > 0)
            {
                row.Add(cell.ToString());
                rows.Add(row);
            }
            return rows;
        }
    }
}
