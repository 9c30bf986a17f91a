/*
 * Declares a two-method COM interface bound by slot order, where both methods take a layer
 * interface pointer. CanSaveAs returns a VARIANT_BOOL that is converted to bool.
 */
using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[Guid("6C0B842C-FEB1-4380-9211-CAF87E732030")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoRefSaveAsDlg
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanSaveAs([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoSaveAs([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
	}
}
