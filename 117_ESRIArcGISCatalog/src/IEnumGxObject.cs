/*
 * Imports a COM enumerator of IGxObject items for the catalog namespace; Next returns each item as
 * an interface pointer, and both methods bind by IUnknown-based vtable order.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Catalog
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to a set of GxObject collections sequentially.
	/// </summary>
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("BDBBB3EC-D0B2-11D1-AED9-080009EC734B")]
	[ComImport]
	public interface IEnumGxObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGxObject Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
