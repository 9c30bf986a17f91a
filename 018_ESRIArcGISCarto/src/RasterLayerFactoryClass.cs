/*
 * Exposes a creatable COM class to managed code: new builds the native object, and each method is
 * an InternalCall extern, so the runtime marshals the call to that object and hands back a layer
 * enumerator as a COM interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("349EF48F-043F-4C56-B6C6-C22CCC14C54C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RasterLayerFactoryClass : RasterLayerFactory, ILayerFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();

		/// <summary>
		/// Create receives its input as a bare IUnknown, so any COM object can be passed; a failing
		/// HRESULT from the native side surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([In] [MarshalAs(UnmanagedType.IUnknown)] object inputObject);
	}
}
