/*
 * Declares the COM interface for unit handling: converting values between esriARUnits, naming
 * units in a chosen case or in abbreviated form, and formatting numbers and coordinates as display
 * strings. All calls are forwarded to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("11A10D49-2E44-4204-B253-F63B9C18BA89")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IARUnitConverter
	{
		/// <summary>
		/// The three [In][Out] BStr refs carry strings in and are replaced on return, so callers
		/// read the formatted x, y and unit text from them afterward.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLocationAsString([In][MarshalAs(UnmanagedType.Interface)] ARMap pMap, [In] double xCoord, [In] double yCoord, [In] esriARUnits displayUnits, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sXLocation, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sYLocation, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sUnits);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EsriUnitsAsString([In] esriARUnits units, [In] esriARCaseAppearance caseAppearance, [In] bool bPlural);

		/// <summary>
		/// Takes and returns plain doubles. The unit enums travel as their int values; for example,
		/// esriARUnitsFeet is 3 and esriARUnitsMeters is 9.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		double ConvertUnits([In] double dValue, [In] esriARUnits inUnits, [In] esriARUnits outUnits);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DoubleAsString([In] double dValue, [In] int nDigits, [In] bool bSeparators);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLongLatAsString([In] double longitude, [In] double latitude, [In] esriARUnits displayUnits, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sLongitude, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sLatitude, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sUnits);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EsriUnitsAsAbbreviatedString([In] esriARUnits units, [In] esriARCaseAppearance caseAppearance);
	}
}
