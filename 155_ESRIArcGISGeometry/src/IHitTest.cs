// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares a one-method COM hit-test call over an IUnknown vtable. Results come back through
    /// the returned bool, the caller-created hitPoint object and four by-reference values.
    /// </summary>
    [ComImport, Guid("8EA17C31-3C51-4604-9411-4BC6B470286C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHitTest
    {
        /// <summary>
        /// C# requires all four ref arguments to be assigned before the call, for example to 0, 0,
        /// 0 and false; the native side may overwrite each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTest([MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, [In]
        double searchRadius, [In]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryHitPartType")] esriGeometryHitPartType geometryPart, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, [In, Out]
        ref double hitDistance, [In, Out]
        ref int hitPartIndex, [In, Out]
        ref int hitSegmentIndex, [In, Out]
        ref bool bRightSide);
    }
}
