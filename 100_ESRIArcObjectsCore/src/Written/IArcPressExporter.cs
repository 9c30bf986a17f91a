// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("578C28F8-9C75-4C1D-8DC4-3D00BF31762E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcPressExporter
    {
    }
}
