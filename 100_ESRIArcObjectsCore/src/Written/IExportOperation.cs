// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BEFADD49-FA10-46B0-BBBB-21DF9E77593E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExportOperation
    {
    }
}
