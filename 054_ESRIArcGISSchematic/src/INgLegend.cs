/*
 * Declares a COM dual interface whose three calls hide, show or refresh a legend on the native
 * object that implements it.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("9B334D4E-D75F-11D4-8262-00500487CC1A")]
	public interface INgLegend
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Show([In] esriNgLegendDisplayMode displayMode);

		/// <summary>
		/// Calling Refresh() with no argument passes esriNgLegendCountMode, because C# writes the
		/// default value into each call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Refresh([In] esriNgLegendDisplayMode displayMode = esriNgLegendDisplayMode.esriNgLegendCountMode);
	}
}
