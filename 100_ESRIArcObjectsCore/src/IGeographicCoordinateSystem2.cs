/*
 * Declares a managed view of a COM geographic coordinate system object, so .NET code can call it
 * through the runtime's COM interop. Every member is an InternalCall stub that forwards the call
 * to the COM object. Strings come back as BSTRs and object results as COM interface pointers.
 * Because the interface is ComImport, the order in which members are declared fixes their vtable
 * slots. Reordering, inserting or removing a member would route calls to the wrong native method.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime fetch the interface by QueryInterface for that
    /// identifier. InterfaceIsDual means it is reachable both through the vtable and through
    /// IDispatch. TypeLibType 0x100 is the OLE automation flag, and ComConversionLoss records that
    /// some signature could not be carried over from the type library without loss.
    /// </summary>
    [Guid("F78B2A38-89C4-11D4-9F9F-00C04F6BC8E8"), ComImport, TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsDual), ComConversionLoss]
    public interface IGeographicCoordinateSystem2 : ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem
    {
        /// <summary>
        /// The DispId is what late-bound IDispatch callers use to reach this property, and the BStr
        /// return marshalling converts the COM string into a managed string.
        /// </summary>
        [DispId(0x60010000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string Abbreviation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        string Remarks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010004)]
        int FactoryCode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// TypeLibFunc(1) marks this getter as restricted for automation clients. The value is a
        /// plain int that ComAliasName ties to a handle type, not a managed object.
        /// </summary>
        [DispId(0x60020000), ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")]
        int SpatialReferenceImpl { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)] [return: ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")] get; }
        [DispId(0x60020001), ComAliasName("ESRI.ArcObjects.Core.esriPrecisionImplHandle")]
        int PrecisionImpl { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)] [return: ComAliasName("ESRI.ArcObjects.Core.esriPrecisionImplHandle")] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriPrecisionExImplHandle"), DispId(0x60020002)]
        int PrecisionExImpl { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)] [return: ComAliasName("ESRI.ArcObjects.Core.esriPrecisionExImplHandle")] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasXYPrecision();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasZPrecision();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasMPrecision();
        /// <summary>
        /// The answer comes back through the out parameter rather than as a return value, so
        /// callers must read IsPrecisionEqual after the call. otherSR crosses as a COM interface
        /// pointer.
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
        /// These getters use ref, not out, so C# requires the caller to assign each variable before
        /// the call, and the values travel into the COM method as well as back out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFalseOriginAndUnits(ref double falseX, ref double falseY, ref double xyUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZFalseOriginAndUnits(ref double falseZ, ref double zUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMFalseOriginAndUnits(ref double falseM, ref double mUnits);
        /// <summary>
        /// The domain getters use out instead, so callers may pass unassigned variables and only
        /// the returned values are marshalled back.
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
        /// <summary>
        /// This is the only property here with both a getter and a setter, and each side is
        /// marshalled as a COM interface pointer.
        /// </summary>
        [DispId(0x60020013)]
        ILinearUnit ZCoordinateUnit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Changed();
        [DispId(0x60030000)]
        string Usage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60030001)]
        IDatum Datum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030002)]
        IPrimeMeridian PrimeMeridian { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030003)]
        IAngularUnit CoordinateUnit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both values are delivered through out parameters, so the caller needs no initial values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGCSParams(out double p_180, out double pDelta);
        /// <summary>
        /// WKSEnvelope is a value type returned through the out parameter, not an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetHorizon([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] out WKSEnvelope horizonEnvelope);
        /// <summary>
        /// C# cannot declare a property that takes an argument, so LeftLongitude, indexed by the
        /// inDegrees flag, is exposed as a SpecialName get_/set_ method pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_LeftLongitude(bool inDegrees);
        /// <summary>
        /// The setter takes the index argument first and the new value last, the same order the COM
        /// property-put uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_LeftLongitude(bool inDegrees, double LeftLongitude);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_RightLongitude(bool inDegrees);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_RightLongitude(bool inDegrees, double RightLongitude);
    }
}
