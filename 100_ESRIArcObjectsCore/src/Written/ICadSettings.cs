// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3BCC89B0-D899-4624-B597-851081434720")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICadSettings
    {
    }
}
