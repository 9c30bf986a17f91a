// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares a COM contract that gets and sets an IFBSpatialLibrary and an IFBGeometryLibrary.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E0C632B0-ECF4-4421-9C55-C7F4AAE4B7B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFBFunctionSettings
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFBSpatialLibrary GetSpatialLibrary();
        /// <summary>
        /// The setters return a bool rather than void, so each set call gives the caller a result
        /// to check; the getters return interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetSpatialLibrary([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBSpatialLibrary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetGeometryLibrary([In, MarshalAs(UnmanagedType.Interface)] IFBGeometryLibrary ipFBGeometryLibrary);
        /// <summary>
        /// The geometry pair is declared set-then-get, the reverse of the spatial pair, and the
        /// vtable slots follow that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFBGeometryLibrary GetGeometryLibrary();
    }
}
