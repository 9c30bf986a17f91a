/*
 * Declares a COM query filter that adds a geometry, a spatial relation, a geometry field name and
 * a search order to the members of IQueryFilter.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;

	[Guid("FDFEBD94-ED75-11D0-9A95-080009EC734B")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpatialFilter : IQueryFilter
	{
		void AddField([In(), MarshalAs(UnmanagedType.BStr)] string subField);
		/// <summary>
		/// set_GeometryEx sets the geometry together with an extra flag, A_2, and is a method
		/// because a property setter cannot take a second argument.
		/// </summary>
		void set_GeometryEx([In(), MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In()] bool A_2);
		IGeometry Geometry { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		esriSpatialRelEnum SpatialRel { get; [param: In] set; }
		string GeometryField { get; set; }
	        esriSearchOrder SearchOrder { get; [param: In] set; }
    }
}
