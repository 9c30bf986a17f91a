/*
 * Declares a COM interface that the runtime binds by GUID to a native projected coordinate system
 * object, so the .NET side has no implementation. Each member is marked InternalCall and forwarded
 * through the interface's vtable; the runtime marshals strings, interfaces, arrays and out values.
 * Because the interface is IUnknown-based, calls are matched by slot position, not by name, so the
 * declaration order below is part of the contract. Callers obtain an instance from native code and
 * cast it to this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// This is the projected coordinate system interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A690307D-6C11-43A1-966A-9E8DB0672033")]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProjectedCoordinateSystem2 : IProjectedCoordinateSystem
	{
		/// <summary>
		/// A ComImport interface does not take vtable slots from its base interface, so every slot
		/// is listed here in order; reordering, removing or inserting a member shifts every later
		/// slot and sends calls to the wrong native method.
		/// </summary>
		[DispId(1610678272)]
		string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678273)]
		string Alias { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678274)]
		string Abbreviation { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678275)]
		string Remarks { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678276)]
		int FactoryCode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The ComAliasName attributes only record the type-library alias, so the value reaches
		/// .NET as a plain int; FRestricted marks the getter as hidden from macro and scripting
		/// callers.
		/// </summary>
		[DispId(1610743808)]
		[ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")]
		int SpatialReferenceImpl { [return: ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")] [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		[DispId(1610743809)]
		[ComAliasName("ESRI.ArcObjects.Core.esriPrecisionImplHandle")]
		int PrecisionImpl { [return: ComAliasName("ESRI.ArcObjects.Core.esriPrecisionImplHandle")] [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		[DispId(1610743810)]
		[ComAliasName("ESRI.ArcObjects.Core.esriPrecisionExImplHandle")]
		int PrecisionExImpl { [return: ComAliasName("ESRI.ArcObjects.Core.esriPrecisionExImplHandle")] [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		/// <summary>
		/// The bool return uses default interop marshalling, which reads a four-byte Win32 BOOL
		/// rather than a one-byte value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasXYPrecision();
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasZPrecision();
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasMPrecision();
		/// <summary>
		/// Unlike the Has methods, this reports its result through an out parameter, so callers
		/// must use the out argument because the method returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsPrecisionEqual([In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference otherSR, out bool IsPrecisionEqual);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFalseOriginAndUnits(double falseX, double falseY, double xyUnits);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetZFalseOriginAndUnits(double falseZ, double zUnits);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMFalseOriginAndUnits(double falseM, double mUnits);
		/// <summary>
		/// These take ref rather than out, so C# requires the caller to initialise all three
		/// variables before the call even though the native side fills them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFalseOriginAndUnits(ref double falseX, ref double falseY, ref double xyUnits);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetZFalseOriginAndUnits(ref double falseZ, ref double zUnits);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetMFalseOriginAndUnits(ref double falseM, ref double mUnits);
		/// <summary>
		/// The bounds are ordered as X min, X max, then Y min, Y max, not as two corner points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
		/// <summary>
		/// Uses the same order as GetDomain; for example SetDomain(0, 100, 0, 50) passes an X range
		/// of 0 to 100 and a Y range of 0 to 50.
		/// </summary>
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
		/// This is the only member in the block with both a getter and a setter, and each occupies
		/// its own vtable slot in the order written.
		/// </summary>
		[DispId(1610743827)]
		ILinearUnit ZCoordinateUnit { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Changed();
		[DispId(1610809344)]
		string Usage { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610809345)]
		IGeographicCoordinateSystem GeographicCoordinateSystem { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610809346)]
		IProjection Projection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// SizeConst fixes the marshalled array at 16 elements, so the caller passes an array of at
		/// least that length, and [Out] copies the native results back into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetParameters([Out] [MarshalAs(UnmanagedType.LPArray, SizeConst = 16)] IParameter[] parameters);
		[DispId(1610809348)]
		ILinearUnit CoordinateUnit { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// SizeParamIndex = 0 tells the marshaller that Count, the first parameter, gives the
		/// element count of Points, so Count should not exceed Points.Length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Forward([In] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] Points);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Inverse([In] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] Points);
		[DispId(1610809351)]
		int HorizonCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// IndexerName exposes this indexer to other .NET languages as Horizon, and it returns a
		/// raw IntPtr rather than a marshalled object, so the caller handles the pointer itself.
		/// </summary>
		[DispId(1610809352)]
		[IndexerName("Horizon")]
		IntPtr this[[In] int horizonIndex] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// SpecialName with get_ and set_ names declares the accessors of a property that takes an
		/// argument; C# cannot express such a property, so it is called as two methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		double get_CentralMeridian([In] bool inDegrees);
		/// <summary>
		/// The bool comes first and the value second, matching the native slot's parameter order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_CentralMeridian([In] bool inDegrees, double CentralMeridian);
		[DispId(1610809355)]
		double LongitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809357)]
		double LatitudeOf1st { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809359)]
		double LatitudeOf2nd { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809361)]
		double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809363)]
		double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809365)]
		double CentralParallel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809367)]
		double StandardParallel1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809369)]
		double StandardParallel2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809371)]
		double LongitudeOf1st { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809373)]
		double LongitudeOf2nd { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809375)]
		double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610809377)]
		double Azimuth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610874880)]
		double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610874882)]
		double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetGCSParams(out double p_180, out double pDelta);
		/// <summary>
		/// Returns a geometry and also fills an envelope struct and a flag through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry GetHorizon([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] out WKSEnvelope horizonEnvelope, out bool Inclusive);
		/// <summary>
		/// Shift is an int here, while InverseWithShift takes a double, so values passed to the two
		/// are not typed the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry GetShiftedHorizon(int Shift);
		[DispId(1610874887)]
		double PseudoStandardParallel1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610874889)]
		double XScaleFactor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610874891)]
		double YScaleFactor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1610874893)]
		double Rotation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Count is the second parameter here, which is why SizeParamIndex is 1 instead of 0 as in
		/// Forward and Inverse.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InverseWithShift(double Shift, [In] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] Points);
		/// <summary>
		/// Sets both units in one call; both arguments are marshalled as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutLinearAndAngularUnits([MarshalAs(UnmanagedType.Interface)] ILinearUnit LinearUnit, [MarshalAs(UnmanagedType.Interface)] IAngularUnit AngularUnit);
		[DispId(1610874897)]
		double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Returns its comparison result directly as a BOOL, unlike IsPrecisionEqual, which uses an
		/// out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqualNoNames([MarshalAs(UnmanagedType.Interface)] IProjectedCoordinateSystem pOther);
	}
}
