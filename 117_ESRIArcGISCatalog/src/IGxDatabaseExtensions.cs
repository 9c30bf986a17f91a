// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C1A640D0-61BA-428B-A271-DB5A22B1EC51"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxDatabaseExtensions
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Catalog.IGxDatabaseExtension GetExtension([In] int index);
    }
}
