/*
 * Drives an embedded OLE client item inside a frame. The item is created from a document handle,
 * then opened, edited or hidden, or shown a properties dialog, through parameterless calls.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

	[ComImport]
	[Guid("F8FB5E03-546F-11D1-86EA-0000F8751720")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IOleFrame
	{
		/// <summary>
		/// Exposed as a raw pointer-sized value, so the runtime applies no interface marshaling or
		/// reference counting to it.
		/// </summary>
		[DispId(1610678272)]
		nint OleClientItem
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateOleClientItem(nint oleDocument);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Edit();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EditProperties();
	}
}
