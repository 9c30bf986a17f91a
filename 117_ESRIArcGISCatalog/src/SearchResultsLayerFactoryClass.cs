/*
 * Wraps a COM layer-factory class. It reports a public name and category, loads layers, and checks
 * whether it can build layers from a given input object and then builds them. Every call forwards
 * to the COM object, and the layers come back as an IEnumLayer enumeration.
 */
namespace ESRI.ArcGIS.Catalog
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Carto;

	[Guid("E641BA7A-68D6-4594-A0D7-3D5DCE2DCD30")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class SearchResultsLayerFactoryClass : SearchResultsLayerFactory, ILayerFactory
	{

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_PublicName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_LayerCategory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();

		/// <summary>
		/// The input is marshaled as IUnknown, so any COM object can be passed. Create takes the
		/// same kind of input and returns an IEnumLayer rather than a single layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanCreate([In][MarshalAs(UnmanagedType.IUnknown)]object inputObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([In][MarshalAs(UnmanagedType.IUnknown)]object inputObject);
	}
}
