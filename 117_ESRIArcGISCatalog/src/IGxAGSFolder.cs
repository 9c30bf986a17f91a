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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2489CCB6-3047-4B40-B477-3262838FD065"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSFolder
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditFolderProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
    }
}
