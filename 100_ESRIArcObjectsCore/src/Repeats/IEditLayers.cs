/*
 * Declares calls that set the current edit layer together with a subtype code and that ask whether
 * a feature layer can be edited.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

	[ComImport]
	[Guid("6CD39A83-B457-11D1-8470-0000F875B9C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditLayers
	{
		void SetCurrentLayer([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer, [In] int SubType);

		bool IsEditable([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer);
	}
}
