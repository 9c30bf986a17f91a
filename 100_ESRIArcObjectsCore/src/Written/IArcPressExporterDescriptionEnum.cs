// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6B7C3717-4D14-4F13-A980-ED77FA9A4B32")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcPressExporterDescriptionEnum
    {
    }
}
