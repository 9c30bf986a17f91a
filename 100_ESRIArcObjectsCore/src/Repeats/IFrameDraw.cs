/*
 * Declares an IUnknown-based COM interface with three drawing calls of the same shape, each taking
 * an IDisplay and an ITrackCancel. None of them returns a value.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("CF387183-1698-4463-B5F5-67925465812E"), TypeLibType((short) 256), InterfaceType((short) 1)]
	public interface IFrameDraw
	{
		/// <summary>
		/// Declaration order fixes the vtable slots, so reordering these three would make callers
		/// reach a different drawing call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawForeground([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}
}
