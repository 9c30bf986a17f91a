// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// The query builder dialog: builds a where clause on a table and returns the rows it selects.
    /// </summary>
    [Guid("97036CB6-C663-4B92-8068-892A3EFF7B4E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IQueryBuilderDialog
    {
        ICursor SelectRows(ITable ipTable, IntPtr HWND);
        string WhereClause { get; set; }
        ICursor SelectRows(ITable ipTable, Form oParentForm);
        bool WasCanceled { get; }
    }
}
