/*
 * Declares a COM-created layer factory wrapper whose two methods forward to the native object and
 * return their layers as an IEnumLayer, either loaded from the factory's own source or built from
 * a caller-supplied object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F21943E9-F9CC-45CE-8599-ED095052E90E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class WCSLayerFactoryClass : WCSLayerFactory, ILayerFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();
		/// <summary>
		/// The input is passed as a raw IUnknown, so any COM object can be offered to the factory.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([MarshalAs(UnmanagedType.IUnknown), In] object inputObject);
	}
}
