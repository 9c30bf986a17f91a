/*
 * Keeps the same cache contract but adds a flag to Initialize; HitTest takes the first slot here,
 * because slots follow this interface's own declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("5B4165C1-F521-11D3-8278-0080C7E20671")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditSelectionCache2
	{
		bool HitTest([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);

		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels, [In] bool blockTopoFeatures);
	}
}
