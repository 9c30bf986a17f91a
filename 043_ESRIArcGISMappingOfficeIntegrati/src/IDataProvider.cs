using System.Collections.Generic;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents a data provider
    /// </summary>
    public interface IDataProvider
    {
        /// <summary>
        /// Gets the data in a csv string.
        /// </summary>
        /// <param name="columns">The columns that should be retrieved.</param>
        /// <param name="cells">The 2D data array of the Excel Range.</param>
        /// <param name="rowOffset">The row offset of the range.</param>
        /// <param name="columnOffset">The column offset of the range.</param>
        /// <returns>A csv string.</returns>
        string GetData(IEnumerable<Column> columns, object[,] cells, int rowOffset, int columnOffset);

        /// <summary>
        /// Gets the data in a csv string.
        /// </summary>
        /// <param name="columns">The column(s) that should be retrieved - expected column(s) is/are a subset of graphic attributes and the first column is expected to be Object ID.</param>
        /// <param name="graphics">Graphics</param>
        /// <returns></returns>
        string GetData(IEnumerable<Column> columns, IEnumerable<Graphic> graphics);
    }
}
