/*
 * COM interface exposing locator-style reference-data settings as parameterized properties,
 * written as get_/set_ method pairs because C# cannot declare named properties with arguments.
 * Most settings are selected by a table index; filters can be read but only their UIDs can be
 * written.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Location
{
	[Guid("4352D4DB-7256-4B52-ABFB-CFB59A78A26D")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPAddressLocatorStyle 
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ReferenceDataTableName([In] Int32 index);

		void set_ReferenceDataTableName([In] Int32 index, [In, MarshalAs(UnmanagedType.BStr)] string Name);

		[return: MarshalAs(UnmanagedType.Interface)]
		IArray get_ReferenceDataFilters([In] Int32 index);

		[return: MarshalAs(UnmanagedType.Interface)]
		IArray get_ReferenceDataFilterUIDs([In] Int32 index);

		void set_ReferenceDataFilterUIDs([In] Int32 index, [In, MarshalAs(UnmanagedType.Interface)] IArray Filters);

		[return: MarshalAs(UnmanagedType.Interface)]
		IFields get_ReferenceDataFields([In] Int32 index);

		void set_ReferenceDataFields([In] Int32 index, [In, MarshalAs(UnmanagedType.Interface)] IFields Fields);

		/// <summary>
		/// DefaultNames travels as a VARIANT because of UnmanagedType.Struct; the first index picks
		/// the table and the second its field.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DefaultFieldNames([In] Int32 tableIndex, [In] Int32 fieldIndex);

		void set_DefaultFieldNames([In] Int32 tableIndex, [In] Int32 fieldIndex, 
			[In, MarshalAs(UnmanagedType.Struct)] object DefaultNames);

		/// <summary>
		/// Unlike the other members, the mapped table is looked up by the reference-data table name
		/// as a BSTR key rather than by index.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IDETable get_MappedTable([In, MarshalAs(UnmanagedType.BStr)] string refDataTable);

		void set_MappedTable([In, MarshalAs(UnmanagedType.BStr)] string refDataTable, [In, MarshalAs(UnmanagedType.Interface)] IDETable Table);
	}
}
