// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B3D0CC14-1611-4AF7-8564-5D406178624C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewLinkElementOperation
    {
    }
}
