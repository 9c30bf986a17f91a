/*
 * Declares a COM interface for a projected coordinate system, built on ISpatialReference. It
 * covers precision and false-origin settings, the XY, Z and M domains, parameter retrieval, point
 * conversion through Forward and Inverse, and the linked unit, geographic system and projection.
 * Members are called through the native vtable in the order written, so inserting or moving one
 * shifts every slot after it.
 */
namespace ESRI.ArcGIS.Geometry
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComConversionLoss, Guid("F94E4C00-1DD1-11B2-BF4E-08002022F573"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IProjectedCoordinateSystem : ISpatialReference
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasXYPrecision();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasZPrecision();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasMPrecision();
        /// <summary>
        /// The equality result comes back through the out bool instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsPrecisionEqual([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference otherSR, out bool IsPrecisionEqual);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFalseOriginAndUnits(double falseX, double falseY, double xyUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetZFalseOriginAndUnits(double falseZ, double zUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMFalseOriginAndUnits(double falseM, double mUnits);
        /// <summary>
        /// These getters use ref rather than out, so C# callers must assign the variables before
        /// passing them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFalseOriginAndUnits(ref double falseX, ref double falseY, ref double xyUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZFalseOriginAndUnits(ref double falseZ, ref double zUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMFalseOriginAndUnits(ref double falseM, ref double mUnits);
        /// <summary>
        /// Domain extents come back as out values, and the setters take the same XMin, XMax, YMin,
        /// YMax order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDomain([In] double XMin, [In] double XMax, [In] double YMin, [In] double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZDomain(out double outZMin, out double outZMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetZDomain([In] double inZMin, [In] double inZMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMDomain(out double outMMin, out double outMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMDomain([In] double inMMin, [In] double inMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Changed();
        /// <summary>
        /// The array is marshalled with SizeConst 16, so pass an array of at least 16 elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParameters([Out, MarshalAs(UnmanagedType.LPArray, SizeConst=0x10)] IParameter[] parameters);
        /// <summary>
        /// SizeParamIndex=0 makes Count the number of WKSPoint elements marshalled, so Count must
        /// not exceed Points.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Forward([In] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] Points);
        /// <summary>
        /// This is marshalled the same way as Forward: Count bounds how many elements of Points
        /// cross the boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Inverse([In] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] Points);
        /// <summary>
        /// C# has no named property that takes an argument, so the CentralMeridian accessors are
        /// declared as get_/set_ methods that callers invoke directly, passing the bool each time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_CentralMeridian([In] bool inDegrees);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_CentralMeridian([In] bool inDegrees, double CentralMeridian);

        /// <summary>
        /// These read-only getters return interface pointers that the runtime wraps as callable
        /// wrappers.
        /// </summary>
        ILinearUnit CoordinateUnit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IGeographicCoordinateSystem GeographicCoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IProjection Projection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
