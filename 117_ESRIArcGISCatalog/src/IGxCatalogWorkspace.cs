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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("04643FD6-F237-40B5-A75E-3B377ACDC7DC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxCatalogWorkspace
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenWorkspaceFolder([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceFolderPath);
    }
}
