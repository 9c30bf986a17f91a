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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("384EF96C-C4E8-4DB2-B9C0-6ADE5EF2E33B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFind
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IArray Find([MarshalAs(UnmanagedType.BStr), In] string Search, [In] bool Contains, [MarshalAs(UnmanagedType.Struct), In] object Fields, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);
    }
}
