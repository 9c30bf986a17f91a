// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("59AC62C1-51E2-4D89-8F1C-22CF0D51B557")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxApplication
    {
    }
}
