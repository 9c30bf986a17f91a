/*
 * Imports a COM enumerator of IGeometry objects. The interface is IUnknown-based, so Next and
 * Reset keep vtable slots in the order declared here.
 */
namespace ESRI.ArcGIS.Geometry
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to geometries sequentially.
	/// </summary>
	[ComImport]
	[TypeLibType((short) 256)]
	[InterfaceType(1)]
	[Guid("BD2503EF-DEA7-11D0-867F-0000F8751720")]
	public interface IEnumGeometry
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
