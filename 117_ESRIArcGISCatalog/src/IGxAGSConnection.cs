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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4EA861F3-5892-4E2D-B602-13BA690EC9AF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSConnection
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Connect();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Disconnect();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EditServerProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent, [In] short activePage);
    }
}
