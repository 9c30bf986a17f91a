/*
 * Declares the dual COM interface that ArcReaderControlClass implements. FDual with FDispatchable
 * lets it be called through the vtable or late-bound through IDispatch using the listed dispatch
 * ids. A ComImport interface binds each method to its vtable slot by declaration position, so
 * members must not be reordered, inserted or removed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	[Guid("6E4ECA18-6FB2-4FAF-B1D8-82392ECA3532")]
	public interface IARControl
	{
		#region Methods

		/// <summary>
		/// -552 is the standard OLE dispatch id for showing an About box.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void LoadDocument(
			[MarshalAs(UnmanagedType.BStr)][In] string sFilename,
			[MarshalAs(UnmanagedType.BStr)][In][Optional][DefaultParameterValue("")] string sPassword);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void UnloadDocument();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void ReloadDocument(
			[MarshalAs(UnmanagedType.BStr)][In][Optional][DefaultParameterValue("")] string sPassword);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void ShowARWindow(
			[In] ESRI.ArcGIS.PublisherControls.esriARWindows win,
			[In][Optional][DefaultParameterValue(true)] bool Show,
			[MarshalAs(UnmanagedType.Struct)][In][Optional] object data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void SuppressResizeDrawing(
			[In] bool suppressResize,
			[In][Optional][DefaultParameterValue(0)] int resizeHWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void PrintView();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void CopyViewToClipboard();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		bool HasDocumentPermission(
			[In] ESRI.ArcGIS.PublisherControls.esriARDocumentPermissions docPermission);
		#endregion

		#region Properties
		/// <summary>
		/// Both accessors use dispatch id 15, so IDispatch tells the get from the put by invoke
		/// kind rather than by id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(15)]
		void set_ShowScrollbars(
			[In] ESRI.ArcGIS.PublisherControls.esriARViewType viewType,
			[In] bool Show);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(15)]
		bool get_ShowScrollbars(
			[In] ESRI.ArcGIS.PublisherControls.esriARViewType viewType);

		#endregion
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void Refresh(
			[In][Optional][DefaultParameterValue(false)] bool refreshNow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		bool CheckDocument(
			[MarshalAs(UnmanagedType.BStr)][In] string sFilename);

		/// <summary>
		/// Because this is a SpecialName get_ accessor with no matching set_, ARCommandInfo is a
		/// read-only property indexed by tool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARCommandInfo get_ARCommandInfo(
			[In] ESRI.ArcGIS.PublisherControls.esriARTool tool);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void ExportView(
			[In] ESRI.ArcGIS.PublisherControls.esriARExportFormat format,
			[MarshalAs(UnmanagedType.BStr)][In] string sFilename);

	}

}
