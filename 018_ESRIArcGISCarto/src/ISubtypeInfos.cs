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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A7C1952E-606B-40D0-B68F-4EC53D00DE4F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISubtypeInfos
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ISubtypeInfo pSubtypeInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ISubtypeInfo pSubtypeInfo);
    }
}
