// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("EEF9283A-33D3-4332-998A-70301EB3CD8B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxObjectFactoryPriority
    {
    }
}
