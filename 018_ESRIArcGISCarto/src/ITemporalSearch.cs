/*
 * Answers time-range queries: the last known object ids or rows between two times, and the overall
 * time extent. All times cross as VARIANTs, so the interface fixes no date type for them.
 */
namespace ESRI.ArcGIS.Carto
{
	using ESRI.ArcGIS.Geodatabase;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("DF2B7788-6450-4C78-B43F-C80C3C2730CC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITemporalSearch
	{
		/// <summary>
		/// Returns a set of ids. LastKnownFeatures takes the same range and returns a cursor over
		/// rows instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureIDSet LastKnownOIDs([In, MarshalAs(UnmanagedType.Struct)] object varStartingTime, [In, MarshalAs(UnmanagedType.Struct)] object varEndingTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor LastKnownFeatures([In, MarshalAs(UnmanagedType.Struct)] object varStartingTime, [In, MarshalAs(UnmanagedType.Struct)] object varEndingTime);
		/// <summary>
		/// Both parameters are in/out by ref, so C# requires initialized variables, and the call
		/// writes the extent back into them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryTemporalExtent([In, MarshalAs(UnmanagedType.Struct), Out] ref object pvarStartTime, [In, MarshalAs(UnmanagedType.Struct), Out] ref object pvarEndTime);
	}
}
