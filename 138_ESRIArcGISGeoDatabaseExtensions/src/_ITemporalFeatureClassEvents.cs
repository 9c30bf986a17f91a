/*
 * Declares a COM callback interface, bound by its Guid. Two callbacks each get an envelope and a
 * feature class: one when data is added, one when data is removed.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Geometry;

	/// <summary>
	/// An IUnknown-only interface is called through vtable slots in the order declared, so
	/// reordering methods breaks the binding.
	/// </summary>
	[ComImport, Guid("CC018A65-24FB-11D4-B34C-00104BA2ABCC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ITemporalFeatureClassEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAddData([In, MarshalAs(UnmanagedType.Interface)] IEnvelope piEnvelope, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass piFeatureClass);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnRemoveData([In, MarshalAs(UnmanagedType.Interface)] IEnvelope piEnvelope, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass piFeatureClass);
	}
}
