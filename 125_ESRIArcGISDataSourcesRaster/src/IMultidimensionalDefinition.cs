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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("09C8A3AD-3354-4580-81F7-B87067310BD7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMultidimensionalDefinition
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IDimensionalDefinition pDefinition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IDimensionalDefinition pDefinition);
    }
}
