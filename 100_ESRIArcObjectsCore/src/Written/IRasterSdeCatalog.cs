// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2B4ABB3B-6F3B-4AF1-BA39-22B7F7778FB6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterSdeCatalog
    {
    }
}
