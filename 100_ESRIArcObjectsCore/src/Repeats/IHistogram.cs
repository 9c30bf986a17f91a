// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9AC6179F-E2D3-4FB0-9487-E03319D11266")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHistogram
    {
    }
}
