using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// A range backed by an Excel workbook. Members that reach Excel objects depend on Initialize
    /// having run first; IsInitialized reports whether it has.
    /// </summary>
    public interface IExcelRange : IRange, ICustomSerialization
    {
        excel.Range Rows { get; }

        excel.Range FirstRow { get; }

        ColumnsNamedRange ColumnsRange { get; set; }

        string ColumnsRangeId { get; set; }

        string EsriWorkbookId { get; }

        void Delete();

        excel.Worksheet Worksheet { get; }

        /// <summary>
        /// Assigns the given workbook to this range object so that the underlying excel object can be retrieved from it.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="subscribeToEvents">if set to <c>true</c> [subscribe to events].</param>
        /// <param name="copyFrom">The copy from.</param>
        void Initialize(excel.Workbook workbook, bool subscribeToEvents = true, IExcelRange copyFrom = null);

        bool IsInitialized { get; }

        event System.EventHandler<RangeChangedArgs> RangeChanged;
    }
}
