// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AF5DF4B3-CCD1-4C85-A493-05ABFEB4FCBD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcPressExporterDriver
    {
    }
}
