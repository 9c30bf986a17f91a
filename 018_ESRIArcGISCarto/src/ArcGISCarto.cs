/*
 * Declares COM interfaces for label overposting, label text handling and an overview map surround,
 * so managed code can call native objects through them. Each interface is bound to its native
 * counterpart by its GUID. Calls go through the IUnknown vtable in declaration order, so
 * reordering, adding or removing members would send calls to the wrong native methods.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.esriSystem;
	using stdole;

	// Interfaces
	[
	ComImport,
	Guid("655EF2F1-880A-34BB-1DFA-7E00AF2E442A"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FOleAutomation)
	]
	public interface IOverposter4
	{
		/// <summary>
		/// Implemented by the native object; the int result comes straight back from the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddClass(
			[In, MarshalAs(UnmanagedType.Interface)] IOverposterLayerProperties props,
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ITextSymbol Symbol);
	}
	[
	ComImport,
	Guid("8112F1A9-0ECD-4E5E-977C-80B358A574B9"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FOleAutomation)
	]
	public interface IOverposterOptions
	{
		/// <summary>
		/// The label string goes in as a BSTR; whether it was translated comes back in the out
		/// flag, with the result string in labelOut.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TranslateLabel(
			[In, MarshalAs(UnmanagedType.Interface)] ILabelEngineLayerProperties Layerprops,
			[In, MarshalAs(UnmanagedType.BStr)] string labelIn,
			out bool translated,
			[Out, MarshalAs(UnmanagedType.BStr)] out string labelOut);
		/// <summary>
		/// Works like TranslateLabel but also takes forceStack as input, and reports in stacked
		/// whether the label was stacked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StackLabel(
			[In, MarshalAs(UnmanagedType.Interface)] ILabelEngineLayerProperties Layerprops,
			[In] bool forceStack,
			[In, MarshalAs(UnmanagedType.BStr)] string labelIn,
			out bool stacked,
			[Out, MarshalAs(UnmanagedType.BStr)] out string labelOut);
	}
	/// <summary>
	/// A ComImport interface's vtable holds only its own declared members, so inherited
	/// IMapSurround slots that must come first are redeclared here.
	/// </summary>
	[
	ComImport,
	Guid("7A3F91F2-B9E3-11D1-8756-0000F8751720"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FOleAutomation)
	]
	public interface IOverview : IMapSurround
	{
		/// <summary>
		/// The new keyword hides the base declaration while keeping this slot in this interface's
		/// own vtable order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryBounds(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds,
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);
		/// <summary>
		/// The changed flag is written by the native side as an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FitToBounds(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds,
			out bool changed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DelayEvents([In] bool delay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOverlayGridCell([In] int gridLayerFid);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateDisplay(
			[In] int windowWidth,
			[In] int windowHeight);
	}
}
