// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The query builder dialog: builds a where clause on a table and returns the rows it selects.
    /// </summary>
    [Guid("3C9AE2F0-AFF6-46B4-BE39-E6123A19377A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IQueryBuilderDialog
    {
        ICursor SelectRows(ITable ipTable, IntPtr HWND);
        string WhereClause { get; set; }
        ICursor SelectRows(ITable ipTable, Form oParentForm);
        bool WasCanceled { get; }
        bool SuppressZeroRowsInResultWarnings { set; }
    }
}
