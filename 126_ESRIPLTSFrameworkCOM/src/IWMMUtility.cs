/*
 * Declares the IWMMUtility COM interface, through which managed code hands latitude, longitude,
 * date and altitude to a native implementation and receives magnetic-field values back through ref
 * and out doubles. Every method except GetYearRange returns a bool. ProcessMagneticElements and
 * the single-value getters also return an error-message BSTR, while GetMagneticElements exchanges
 * an IEnumMagneticElements reference instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// With IUnknown-based dispatch, calls resolve by vtable slot, so these methods must keep the
	/// native declaration order.
	/// </summary>
	[Guid("C16FDCBB-592C-497C-8705-BE9D47610A4C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWMMUtility
	{
		/// <summary>
		/// Every ref argument must hold a value before the call, as C# requires for ref, including
		/// the outputs and the error string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ProcessMagneticElements([In] double dLatitude, [In] double dLongitude, [In] double dDate, [In] double dAltitude, [In] ref double dpParallel1, [In] ref double dpParallel2, [In] ref double dpSemiMajorAxis, [In] ref double dpSemiMinorAxis, [In][Out] ref double dpNortherly, [In][Out] ref double dpEasterly, [In][Out] ref double dpVertical, [In][Out] ref double dpHorizontal_Intensity, [In][Out] ref double dpTotal_Intensity, [In][Out] ref double dpInclination, [In][Out] ref double dpDeclination, [In][Out] ref double dpGrid_Variation, [In][Out] ref double dpAnnual_Drift, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string spError_Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetInclination([In] double dLatitude, [In] double dLongitude, [In] double dDate, [In] double dAltitude, [In][Out] ref double dpInclination, [MarshalAs(UnmanagedType.BStr)] out string spError_Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetDeclination([In] double dLatitude, [In] double dLongitude, [In] double dDate, [In] double dAltitude, [In][Out] ref double dpDeclination, [MarshalAs(UnmanagedType.BStr)] out string spError_Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetMagneticElements([In] double dDate, [In] double dAltitude, [In] int intOutputParameters, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IEnumMagneticElements ipEnumMagneticElements);

		/// <summary>
		/// The error message here is ref, not out, so the caller must initialize the string first,
		/// unlike the sibling getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetAnnualDrift([In] double dLatitude, [In] double dLongitude, [In] double dDate, [In] double dAltitude, out double dpAnnualDrift, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string spError_Message);

		/// <summary>
		/// Grid variation needs the same two parallels and two axis values that
		/// ProcessMagneticElements takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetGridVariation([In] double dLatitude, [In] double dLongitude, [In] double dDate, [In] double dAltitude, [In] ref double dpParallel1, [In] ref double dpParallel2, [In] ref double dpSemiMajorAxis, [In] ref double dpSemiMinorAxis, out double dpGridVariation, [MarshalAs(UnmanagedType.BStr)] out string spError_Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetTotalIntensity([In] double dLatitude, [In] double dLongitude, [In] double dDate, [In] double dAltitude, out double dpTotalIntensity, [MarshalAs(UnmanagedType.BStr)] out string spError_Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetHorizontalIntensity([In] double dLatitude, [In] double dLongitude, [In] double dDate, [In] double dAltitude, out double dpHorizontalIntensity, [MarshalAs(UnmanagedType.BStr)] out string spError_Message);

		/// <summary>
		/// Both bounds come back as doubles through out parameters, in the same type as the dDate
		/// inputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetYearRange(out double dpMinYear, out double dpMaxYear);
	}
}
