/*
 * Imports a COM interface of properties for trigger settings: a trigger type, a spatial relation,
 * a query string, a layer, a test geometry and several strings. Each property reaches the native
 * object through vtable slots in declaration order, getter before setter as written.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ESRI.ArcGIS.Carto
{

	#region Interfaces

	[ComImport, Guid("DAF384E0-8A7A-11D7-B87F-00010265ADC5")]
	[TypeLibType(256)]
	[System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IConditionalAction2
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.Carto.enumTriggerType TriggerType
		{
			get;
			[param: In]
			set;
		}
		[DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum LocationTriggerType
		{
			get;
			[param: In]
			set;
		}
		[DispId(1610678276)]
		string QueryString
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1610678278)]
		ESRI.ArcGIS.Carto.ILayer TriggerLayer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678280)]
		bool NegateLocationTrigger
		{
			get;
			[param: In]
			set;
		}
		/// <summary>
		/// Marshaled as a VARIANT, so the value may hold any type a VARIANT carries, such as an
		/// array or a string, and callers must cast the returned object.
		/// </summary>
		[DispId(1610678284)]
		object ColumnList
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// Has only a getter, so it takes one vtable slot; adding a setter would shift the slot of
		/// every later member.
		/// </summary>
		[DispId(1610678286)]
		string TriggerLayerName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678287)]
		string LocationTriggerName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1610678289)]
		ESRI.ArcGIS.Geometry.IGeometry TestGeometry
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678291)]
		string SpatialReference
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
	#endregion
}
