/*
 * Declares a COM-imported, creatable class exposing only ILayerFactory; both methods are extern
 * internal calls forwarded to the native object under the Guid below, each returning an IEnumLayer
 * interface pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("E8E95A26-4CA0-4C9B-9026-9C3355A3F148")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class EngineTopologyLayerFactoryClass : EngineTopologyLayerFactory, ILayerFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([In][MarshalAs(UnmanagedType.IUnknown)] object inputObject);
	}
}
