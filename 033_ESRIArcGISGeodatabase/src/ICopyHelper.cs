// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2DBECD2E-48C2-40D4-8DD0-38C0152D0076"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICopyHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateMetadata([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName src, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName dest, [In] bool isMove);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateDatabaseMetadata([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet destPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName src, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName dest);
    }
}
