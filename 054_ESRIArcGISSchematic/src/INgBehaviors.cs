/*
 * Declares a COM collection of INgBehavior items, enumerable with foreach and changed through Add,
 * Remove by integer index, and Clear. Each call is forwarded to the native collection, and any
 * failure comes back as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid( "9B334DB4-D75F-11D4-8262-00500487CC1A" )]
	public interface INgBehaviors : System.Collections.IEnumerable
	{
		/// <summary>
		/// The custom marshaler turns the native IEnumVARIANT returned for DispId -4 into a managed
		/// IEnumerator. The new modifier replaces the IEnumerable.GetEnumerator declaration so that
		/// these marshaling attributes apply.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		new System.Collections.IEnumerator GetEnumerator();
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] INgBehavior Item);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Remove([In] int index);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Clear();
	}
}
