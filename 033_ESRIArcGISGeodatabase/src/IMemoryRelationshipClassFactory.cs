// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("635DE8D4-C770-46C4-858C-D145242FCE1C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMemoryRelationshipClassFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRelationshipClass Open([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass originPrimaryClass, [In, MarshalAs(UnmanagedType.BStr)] string originPrimaryKeyField, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass originForeignClass, [In, MarshalAs(UnmanagedType.BStr)] string originForeignKeyField, [In, MarshalAs(UnmanagedType.BStr)] string ForwardPathLabel, [In, MarshalAs(UnmanagedType.BStr)] string BackwardPathLabel, [In] ESRI.ArcGIS.Geodatabase.esriRelCardinality Cardinality);
    }
}
