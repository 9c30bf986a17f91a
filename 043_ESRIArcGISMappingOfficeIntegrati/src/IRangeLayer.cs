using System.Collections.Generic;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represent Excel Range layer.
    /// </summary>
    public interface IRangeLayer
    {
        /// <summary>
        /// Gets the associated Excel range.
        /// </summary>
        /// <returns></returns>
        IRange GetRange();

        /// <summary>
        /// Get a value indicating whether range could be exported to csv.
        /// </summary>
        bool CanExportToCsv { get; }

        /// <summary>
        /// Selects the worksheet row that backs the given graphic.
        /// </summary>
        void SelectRow(Graphic graphic);
        void SetRowVisibility(List<Graphic> graphic, bool hidden);
        /// <summary>
        /// Selects the worksheet rows backing all the given graphics at once.
        /// </summary>
        void SelectRows(List<Graphic> graphic);
        /// <summary>
        /// allRecords chooses between every record and a subset; exportCSV chooses CSV output over
        /// another format.
        /// </summary>
        void ExportToFile(Layer excelLayer, bool allRecords, bool exportCSV);
        
    }
}
