/*
 * Declares a dual COM interface for a schematic object class, reachable both through its vtable
 * and through IDispatch by the listed DispId numbers. Strings cross as BSTRs and objects as
 * interface pointers, and the coclass in SchematicElementClassClass implements each member with an
 * extern stub.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("18E9FD66-12A9-4C6A-BBD2-AAA999853BB0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface ISchematicObjectClass
	{
		/// <summary>
		/// Readable and writable, unlike the read-only IDataset.Name that the same object also
		/// exposes.
		/// </summary>
		[DispId(2)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(4)]
		ISchematicDataset SchematicDataset { [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(5)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicQueryParameter SchematicQueryParameters { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicAttribute CreateSchematicAttribute([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] UID UID);

		[DispId(7)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		string QueryString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// Typed as object and marshaled as a VARIANT, so the COM object decides what shape of
		/// value it holds.
		/// </summary>
		[DispId(8)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		object IdentifierFieldNames { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In][param: MarshalAs(UnmanagedType.Struct)] set; }

		[DispId(10)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Interface)]
		ISchematicDataSource SchematicDataSource { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// Has no MarshalAs, so it uses default interop marshaling for a string array.
		/// </summary>
		[DispId(12)]
		string[] PredefinedAttributeNames { get; }

		[DispId(13)]
		[param: In]
		esriSchematicExternalQueryEvaluationMode ExternalQueryEvaluationMode { get; [param: In] set; }

		/// <summary>
		/// When the argument is omitted, C# passes true at the call site.
		/// </summary>
		[DispId(2)]
		void Delete([In] bool deleteDescendants = true);
	}
}
