// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BDF4CA15-457F-442E-AF74-E6C5B0427750"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStandaloneTableDescriptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.Interface), In] IStandaloneTableDescription StandaloneTableDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IStandaloneTableDescription StandaloneTableDescription);
    }
}
