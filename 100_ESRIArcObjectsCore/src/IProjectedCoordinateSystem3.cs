/*
 * Declares the managed view of a COM interface for a projected coordinate system, called through
 * the native object's IUnknown vtable rather than through IDispatch, so the DispId values are
 * metadata and not the dispatch path. A ComImport interface in .NET does not take on its base
 * interfaces' vtable slots, so this declaration lists, in slot order, the naming, precision,
 * false-origin, domain, unit, projection-parameter and point-transform members, ending with
 * Height. Every member forwards to the native object. A failing HRESULT is raised as a
 * COMException, and a declared return value stands for the native out-retval argument. Reordering,
 * inserting or removing any entry shifts every later slot, so calls would land on the wrong native
 * method.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("D9B13C10-5C5E-11D5-9FEE-00C04F6BDD7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProjectedCoordinateSystem3 : IProjectedCoordinateSystem2 {
        
        /// <summary>
        /// The getter receives a BSTR, which the marshaler converts to a managed string. Alias,
        /// Abbreviation, Remarks and Usage use the same conversion.
        /// </summary>
        [DispId(1610678272)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678273)]
        string Alias {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678274)]
        string Abbreviation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678275)]
        string Remarks {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678276)]
        int FactoryCode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The type library marks this getter restricted (flag 1). It returns a plain int that the
        /// alias tags as an implementation handle, and managed code gets only that integer.
        /// PrecisionImpl and PrecisionExImpl work the same way.
        /// </summary>
        [DispId(1610743808)]
        [ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")]
        int SpatialReferenceImpl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(1)))]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")]
            get;
        }
        
        [DispId(1610743809)]
        [ComAliasName("ESRI.ArcObjects.Core.esriPrecisionImplHandle")]
        int PrecisionImpl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(1)))]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriPrecisionImplHandle")]
            get;
        }
        
        [DispId(1610743810)]
        [ComAliasName("ESRI.ArcObjects.Core.esriPrecisionExImplHandle")]
        int PrecisionExImpl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(1)))]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriPrecisionExImplHandle")]
            get;
        }
        
        /// <summary>
        /// Under the COM interop default, the bool results of these three checks marshal as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasXYPrecision();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasZPrecision();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasMPrecision();
        
        /// <summary>
        /// The comparison result comes back through the out argument instead of as the return
        /// value, so the native signature has a plain out parameter rather than a retval. otherSR
        /// is sent as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsPrecisionEqual([In()] [MarshalAs(UnmanagedType.Interface)] ISpatialReference otherSR, out bool IsPrecisionEqual);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFalseOriginAndUnits(double falseX, double falseY, double xyUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetZFalseOriginAndUnits(double falseZ, double zUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMFalseOriginAndUnits(double falseM, double mUnits);
        
        /// <summary>
        /// These getters take ref parameters, so C# requires the variables to be assigned before
        /// the call. The caller's values are sent in and the native values are copied back. The
        /// domain getters below use out and need no initial values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFalseOriginAndUnits(ref double falseX, ref double falseY, ref double xyUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZFalseOriginAndUnits(ref double falseZ, ref double zUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMFalseOriginAndUnits(ref double falseM, ref double mUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        
        /// <summary>
        /// The [In] markers on the bounds are only explicit. By-value doubles flow one way by
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDomain([In()] double XMin, [In()] double XMax, [In()] double YMin, [In()] double YMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZDomain(out double outZMin, out double outZMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetZDomain([In()] double inZMin, [In()] double inZMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMDomain(out double outMMin, out double outMMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMDomain([In()] double inMMin, [In()] double inMMax);
        
        /// <summary>
        /// A property with both accessors takes two consecutive vtable slots, getter first and then
        /// setter. Each get/set pair below therefore has to keep this order.
        /// </summary>
        [DispId(1610743827)]
        ILinearUnit ZCoordinateUnit {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. Its only effect is the call into the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Changed();
        
        [DispId(1610809344)]
        string Usage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The geographic system and the projection come back as interface pointers that the
        /// runtime wraps in managed interface references.
        /// </summary>
        [DispId(1610809345)]
        IGeographicCoordinateSystem GeographicCoordinateSystem {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610809346)]
        IProjection Projection {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// With SizeConst the native side works with 16 entries. With [Out], the interface pointers
        /// it writes are copied back into the caller's array, so an array of 16 elements matches
        /// the declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParameters([Out()] [MarshalAs(UnmanagedType.LPArray, SizeConst=16)] IParameter[] parameters);
        
        [DispId(1610809348)]
        ILinearUnit CoordinateUnit {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// SizeParamIndex=0 names Count as the argument that carries the element count of Points.
        /// Count therefore has to describe how many entries of Points the call uses, and Inverse
        /// follows the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Forward([In()] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] Points);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Inverse([In()] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] Points);
        
        [DispId(1610809351)]
        int HorizonCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName exposes this indexer as Horizon to other .NET languages. It hands back a
        /// bare IntPtr that the marshaler does not wrap. HorizonCount above is the related count.
        /// </summary>
        [DispId(1610809352)]
        [IndexerName("Horizon")]
        IntPtr this[[In()] int horizonIndex] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CentralMeridian takes an extra argument, which a C# property cannot express. Its
        /// accessors are therefore declared as get_ and set_ methods marked SpecialName, and they
        /// must stay adjacent in this order to keep their slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_CentralMeridian([In()] bool inDegrees);
        
        /// <summary>
        /// Following the COM propput convention, the new value comes after the index-like inDegrees
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_CentralMeridian([In()] bool inDegrees, double CentralMeridian);
        
        [DispId(1610809355)]
        double LongitudeOfOrigin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809357)]
        double LatitudeOf1st {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809359)]
        double LatitudeOf2nd {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809361)]
        double FalseEasting {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809363)]
        double FalseNorthing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809365)]
        double CentralParallel {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809367)]
        double StandardParallel1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809369)]
        double StandardParallel2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809371)]
        double LongitudeOf1st {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809373)]
        double LongitudeOf2nd {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809375)]
        double ScaleFactor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809377)]
        double Azimuth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874880)]
        double LongitudeOfCenter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874882)]
        double LatitudeOfCenter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Both doubles are returned through out parameters, so the caller does not need to
        /// initialize them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGCSParams(out double p_180, out double pDelta);
        
        /// <summary>
        /// The geometry is the method's return value. The envelope and the Inclusive flag come back
        /// through out parameters in the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry GetHorizon([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] out WKSEnvelope horizonEnvelope, out bool Inclusive);
        
        /// <summary>
        /// The int Shift is passed by value, and the result is a new interface reference to a
        /// geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry GetShiftedHorizon(int Shift);
        
        [DispId(1610874887)]
        double PseudoStandardParallel1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874889)]
        double XScaleFactor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874891)]
        double YScaleFactor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874893)]
        double Rotation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Shift comes first, so Count is argument 1, and SizeParamIndex=1 points at it. A call
        /// such as (shift, 3, pts) describes three entries of pts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InverseWithShift(double Shift, [In()] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] Points);
        
        /// <summary>
        /// Both units travel as interface pointers in one call, so this replaces two separate
        /// property sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutLinearAndAngularUnits([MarshalAs(UnmanagedType.Interface)] ILinearUnit LinearUnit, [MarshalAs(UnmanagedType.Interface)] IAngularUnit AngularUnit);
        
        [DispId(1610874897)]
        double LatitudeOfOrigin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The bool return maps the native retval and marshals as VARIANT_BOOL. pOther is typed as
        /// the base IProjectedCoordinateSystem, so any implementation of that interface can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqualNoNames([MarshalAs(UnmanagedType.Interface)] IProjectedCoordinateSystem pOther);
        
        /// <summary>
        /// Height holds the final slot. Adding a member anywhere before it would shift the slots
        /// that native implementations expect.
        /// </summary>
        [DispId(1610940416)]
        double Height {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
