// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BEA3FC85-CFEB-44C3-B97B-10933FC69937")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkLoaderProgress
    {
    }
}
