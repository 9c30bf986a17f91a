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
    /// Declares a COM contract for a function that adds properties to a geometry, reports
    /// licensing, validates and executes against a parameter list, and resets. It also states
    /// whether a given spatial or geometry library is supported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F852BD87-6425-4CC4-9F20-DDC3127ADF21"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFBFunction
    {
        /// <summary>
        /// A ref parameter with In and Out passes a pointer to the interface pointer. The native
        /// side may therefore replace ipFBGeometry, and the caller then holds the new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddProperties([In, Out, MarshalAs(UnmanagedType.Interface)] ref IFBGeometry ipFBGeometry, [In, MarshalAs(UnmanagedType.Interface)] IFBParameterList ipParameterList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLicensed();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Validate([In, MarshalAs(UnmanagedType.Interface)] IFBParameterList ipParameterList, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geodatabase.IGPMessages ipMessages);
        /// <summary>
        /// ipParameterList and ipMessages are both ref, so either may point to a different object
        /// on return; the bool result comes back separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Execute([In, MarshalAs(UnmanagedType.Interface)] IFBFunctionSettings ipFBFunctionSettings, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IFBParameterList ipParameterList, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geodatabase.IGPMessages ipMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSpatialLibrarySupported([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBSpatialLibrary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsGeometryLibrarySupported([In, MarshalAs(UnmanagedType.Interface)] IFBGeometryLibrary ipFBGeometryLibrary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
