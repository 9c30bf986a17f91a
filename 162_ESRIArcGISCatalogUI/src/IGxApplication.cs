// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CatalogUI
{
    /// <summary>
    /// The desktop catalog application; its commands test the hook for it.
    /// </summary>
    [ComImport]
    [Guid("80B70A9F-BF45-47DD-93C3-721E1483EFDA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxApplication
    {
        ESRI.ArcGIS.Catalog.IGxCatalog Catalog { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        ESRI.ArcGIS.Catalog.IGxSelection Selection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
