/*
 * Declares a COM vtable interface whose Snap call receives a geometry, a point and a double
 * tolerance, and returns a bool marshalled as a VARIANT_BOOL.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("E7ECDD8E-A513-47A1-9695-172823C329C9")]
    public interface IEngineSnapAgent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Snap([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom, [In, MarshalAs(UnmanagedType.Interface)] IPoint point, [In] double Tolerance);
    }
}
