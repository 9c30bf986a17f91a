// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EE0B1341-7FE5-4404-9B45-212F45BD45B8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataChangesInfo
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName SourceVersionedWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName TargetVersionedWorkspace);
    }
}
