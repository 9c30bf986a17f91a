/*
 * Adds a second flag, annoOnly, to the cache setup; as in the other cache interfaces, HitTest
 * gives a yes-or-no answer for one point.
 */
using System;
using System.Runtime.InteropServices;


namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("C92EEB31-31EC-4220-B030-F55FE7D2E6EE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditSelectionCache3
	{
		bool HitTest([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);

		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels, [In] bool blockTopoFeatures, [In] bool annoOnly);
	}
}
