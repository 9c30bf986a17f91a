// GUID and members from the original declaration in part 100; CurrentLayer written from its callers.
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Editor
{

	/// <summary>
	/// IUnknown-based, so only early-bound vtable calls work; late binding through IDispatch is
	/// unavailable.
	/// </summary>
	[ComImport]
	[Guid("6CD39A83-B457-11D1-8470-0000F875B9C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditLayers
	{
		/// <summary>
		/// SubType selects a subtype within Layer; the layer alone does not fix it.
		/// </summary>
		void SetCurrentLayer([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer, [In] int SubType);

		bool IsEditable([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer);

		IFeatureLayer CurrentLayer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
