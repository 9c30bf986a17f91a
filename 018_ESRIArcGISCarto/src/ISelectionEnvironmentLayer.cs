// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport]
    [Guid("597944BB-ACBB-4997-A763-65919C1F8FD3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectionEnvironmentLayer
    {
    }
}
