/*
 * Declares a COM dual interface that reads one legend entry by its index and hands back three
 * strings through out parameters.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[Guid("A6E66D27-2020-4F5F-B534-F5FE1EEF0519")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface INgLegendDescription
	{
		/// <summary>
		/// Each out string arrives as a BSTR, which the marshaler turns into a managed string for
		/// the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void GetEntryInfo([In] int index, [MarshalAs(UnmanagedType.BStr)] out string pDesc, [MarshalAs(UnmanagedType.BStr)] out string pLabel, [MarshalAs(UnmanagedType.BStr)] out string pSymbolEMF);
	}
}
