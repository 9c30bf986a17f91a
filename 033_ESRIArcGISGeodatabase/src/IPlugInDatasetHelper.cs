/*
 * Describes a dataset made of several classes addressed by integer index. Callers find a class by
 * position or by name, then read its fields and its OID and shape field positions, and open an
 * IPlugInCursorHelper over its records fetched by ID, where clause, or envelope plus where clause.
 * Bounds gives the dataset's extent as an IEnvelope.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.Geometry;

	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("D22B5232-EB1B-44A1-B2CA-B0D085059CFB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IPlugInDatasetHelper
	{
		[DispId(1610678272)]
		int ClassCount
		{
			get;
		}

		[IndexerName("ClassName")]
		[DispId(1610678273)]
		string this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// These are declared as get_ methods because they take arguments; COM binds by vtable
		/// position, so moving any member shifts every slot after it.
		/// </summary>
		[SpecialName]
		int get_ClassIndex([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(1610678275)]
		IEnvelope Bounds
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		IFields get_Fields([In] int ClassIndex);

		[SpecialName]
		int get_OIDFieldIndex([In] int ClassIndex);

		[SpecialName]
		int get_ShapeFieldIndex([In] int ClassIndex);

		[return: MarshalAs(UnmanagedType.Interface)]
		IPlugInCursorHelper FetchByID([In] int ClassIndex, [In] long ID, [In][MarshalAs(UnmanagedType.Struct)] object FieldMap);

		[return: MarshalAs(UnmanagedType.Interface)]
		IPlugInCursorHelper FetchAll([In] int ClassIndex, [In][MarshalAs(UnmanagedType.BStr)] string WhereClause, [In][MarshalAs(UnmanagedType.Struct)] object FieldMap);

		[return: MarshalAs(UnmanagedType.Interface)]
		IPlugInCursorHelper FetchByEnvelope([In] int ClassIndex, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope env, [In] bool strictSearch, [In][MarshalAs(UnmanagedType.BStr)] string WhereClause, [In][MarshalAs(UnmanagedType.Struct)] object FieldMap);
	}
}
