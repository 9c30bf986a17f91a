/*
 * Adds Excel interop access to the range contract: rows, worksheet, workbook id, a columns range
 * and deletion. Initialize binds the range to a workbook, optionally subscribing to events or
 * copying another range, and RangeChanged reports changes.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public interface IExcelRange : IRange, IDisposable
    {
        Range Rows { get; }
        ColumnsNamedRange ColumnsRange { get; set; }
        string ColumnsRangeId { get; set; }
        string EsriWorkbookId { get; }
        void Delete();
        Worksheet Worksheet { get; }

        void Initialize(Workbook workbook, bool subscribeToEvents = true, IExcelRange copyFrom = null);

        bool IsInitialized { get; }

        event EventHandler<RangeChangedArgs> RangeChanged;
    }
}
