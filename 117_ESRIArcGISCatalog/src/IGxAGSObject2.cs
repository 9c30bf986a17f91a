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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3535D77B-1C25-4983-850B-B9659997FFD8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSObject2
    {
        ESRI.ArcGIS.GISClient.IAGSServerObjectName AGSServerObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditServerObjectProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

        string Status { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        int NumInstancesRunning { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        int NumInstancesInUse { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
