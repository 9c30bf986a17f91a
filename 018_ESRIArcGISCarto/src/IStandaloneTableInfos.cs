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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C2752487-CF12-411C-B451-1E1DEE081B77"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStandaloneTableInfos
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.Interface), In] IStandaloneTableInfo StandaloneTableInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IStandaloneTableInfo StandaloneTableInfo);
    }
}
