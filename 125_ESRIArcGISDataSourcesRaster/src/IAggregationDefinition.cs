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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7C61EB08-AC1D-4409-BF98-5197F9C26701"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAggregationDefinition
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetValues([MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppMinValues, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppMaxValues);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutValues([In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pMinValues, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pMaxValues);
    }
}
