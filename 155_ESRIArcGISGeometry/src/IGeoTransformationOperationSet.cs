/*
 * Declares a COM interface whose members take or return a transform direction paired with a
 * geographic transformation, or a pair of geographic coordinate systems. It has add, look-up,
 * test, remove and step-through members, all bound by vtable order.
 */
using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[Guid("0049530E-E3EC-11D3-9F62-00C04F6BDD7F")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoTransformationOperationSet
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Set([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
				 [MarshalAs(UnmanagedType.Interface)] IGeoTransformation Transformation);

		/// <summary>
		/// The two coordinate systems go in as interface pointers. Direction and transformation
		/// come back through out parameters, so the caller gets both without a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Get([MarshalAs(UnmanagedType.Interface)] IGeographicCoordinateSystem pFromGCS,
				 [MarshalAs(UnmanagedType.Interface)] IGeographicCoordinateSystem pToGCS,
				 [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] out esriTransformDirection Direction,
				 [MarshalAs(UnmanagedType.Interface)] out IGeoTransformation Transformation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Find([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
				  [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GT);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction,
					[MarshalAs(UnmanagedType.Interface)] IGeoTransformation Transformation);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveByKey([MarshalAs(UnmanagedType.Interface)] IGeographicCoordinateSystem pFromGCS,
						 [MarshalAs(UnmanagedType.Interface)] IGeographicCoordinateSystem pToGCS);

		/// <summary>
		/// Next takes no input and returns its direction and transformation through out parameters.
		/// Reset and RemoveAll take no arguments at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] out esriTransformDirection Direction,
				  [MarshalAs(UnmanagedType.Interface)] out IGeoTransformation GT);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
	}
}
