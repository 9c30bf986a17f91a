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
    /// Declares COM geodesy helpers: unit conversion for angles and distances, angle normalization,
    /// and a comparison of two points. Each call goes to the COM object in declaration order and
    /// returns its value directly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("89E1EECF-5DE6-4818-8FA6-A0937604C1FB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeodesyUtilities
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        double ConvertAngle([In] double dblAngle, [In] esriDirectionUnits enumInUnits, [In] esriDirectionUnits enumOutUnits);
        /// <summary>
        /// Distances use the pltsFBLinearUnits enum while angles use esriDirectionUnits, so the two
        /// conversions take different unit types and cannot be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double ConvertDistance([In] double dblDist, [In] pltsFBLinearUnits enumInUnits, [In] pltsFBLinearUnits enumOutUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double NormalizeRadians0To2pi([In] double dblRadians);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double NormalizeAngle([In] double dblValue, [In] esriDirectionUnits enumAngleUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckPointsIdentity([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint1, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint2);
    }
}
