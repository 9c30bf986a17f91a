/*
 * Extends IDataWindow with calls to read and write four int edges, show or hide the window by a
 * flag, and refresh it. QueryPosition returns the edges as out parameters in the same order that
 * PutPosition takes them.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("4B043FA0-7906-11D2-A084-0000F8775BF9"), InterfaceType((short) 1), TypeLibType((short) 256)]
	public interface IGenericWindow : ESRI.ArcObjects.Core.IDataWindow
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Show([In] bool Show);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();
	}
}
