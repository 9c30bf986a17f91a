// Stands in for the toolkit's CSV layer (the maker's toolkit data sources assembly is not here):
// the members the web map reader calls.
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Toolkit.DataSources
{
    /// <summary>
    /// A graphics layer of the rows of a CSV file, placed by two coordinate columns.
    /// </summary>
    public class CsvLayer : GraphicsLayer
    {
        /// <summary>The fields of the file.</summary>
        public class FieldCollection : List<Field> { }

        /// <summary>Gets or sets the URL of the file.</summary>
        public string Url { get; set; }

        /// <summary>Gets or sets the spatial reference of the coordinates in the file.</summary>
        public SpatialReference SourceSpatialReference { get; set; }

        /// <summary>Gets or sets the fields of the file.</summary>
        public FieldCollection SourceFields { get; set; }

        /// <summary>Gets or sets the column of the x coordinate.</summary>
        public string XFieldName { get; set; }

        /// <summary>Gets or sets the column of the y coordinate.</summary>
        public string YFieldName { get; set; }

        /// <summary>Gets or sets the column delimiter.</summary>
        public string ColumnDelimiter { get; set; }
    }
}
