// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("76231B8C-09BB-49EB-94F6-774F3FD1A76E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBmpExporter
    {
    }
}
