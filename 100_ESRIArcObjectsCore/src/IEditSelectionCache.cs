/*
 * Declares a selection cache that is set up with an editor and a pixel size, and that is
 * hit-tested against single points.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("6B998EAF-871B-11D3-9F4F-00C04F6BC979")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditSelectionCache
	{
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels);

		bool HitTest([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);
	}
}
