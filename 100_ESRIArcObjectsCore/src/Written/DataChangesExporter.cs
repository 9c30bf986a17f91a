// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FE5E515A-FC19-45E8-8E2D-46EDE0554E52")]
    [CoClass(typeof(DataChangesExporterClass))]
    public interface DataChangesExporter : IExportDataChanges
    {
    }
}
