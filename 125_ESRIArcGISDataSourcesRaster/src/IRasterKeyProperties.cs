// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("672AB694-0876-4512-B32E-5FF1D78A7557"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterKeyProperties
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAllProperties([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);
    }
}
