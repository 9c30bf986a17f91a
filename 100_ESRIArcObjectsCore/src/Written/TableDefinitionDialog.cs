// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5DBEDE6C-4CDE-11d2-AAD2-00C04FA33A15")]
    [CoClass(typeof(TableDefinitionDialogClass))]
    public interface TableDefinitionDialog : ITableDefinitionDialog
    {
    }
}
