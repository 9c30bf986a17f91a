// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CDAA02CE-22C1-4DBE-AA90-AA8B9C09A542"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRowBuffer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        ESRI.ArcGIS.Geodatabase.IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
