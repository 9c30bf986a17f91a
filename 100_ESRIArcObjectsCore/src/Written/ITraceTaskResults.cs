// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("96EB9EFB-CFE1-4F93-8451-A705B975437F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITraceTaskResults
    {
    }
}
