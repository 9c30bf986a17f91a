// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("654F762B-E133-4C8C-9812-356FFE1ACF76")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxDatabaseExtensionCompare
    {
    }
}
