// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4147A362-EFC4-11D3-A0A4-00C04F6BC626")]
    [CoClass(typeof(ExportOperationClass))]
    public interface ExportOperation : IExportOperation
    {
    }
}
