/*
 * Declares the design side of a schematic recordset. It reads its fields, query text and query
 * parameters, and replaces query and parameters together through Alter. It also sets parameter
 * values and identifier field names from arrays.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("AA010C48-2634-42A5-BC94-DBB3B4350EDB")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicRecordsetDesign
	{
		[DispId(1610678272)]
		IFields Fields
		{
			[DispId(1610678272)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(64)]
			get;
		}

		[DispId(1610678273)]
		string QueryString
		{
			[DispId(1610678273)]
			[TypeLibFunc(64)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678274)]
		IEnumSchematicQueryParameter SchematicQueryParameters
		{
			[DispId(1610678274)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(64)]
			get;
		}

		[DispId(1610678275)]
		void Alter([In][MarshalAs(UnmanagedType.BStr)] string QueryString, [In][MarshalAs(UnmanagedType.Interface)] IEnumSchematicQueryParameter QueryParameters);

		/// <summary>
		/// Both arrays are passed by reference but marked In, so marshalling carries them to the
		/// native side without copying changes back.
		/// </summary>
		void SetParameterValues([In] ref object[] Values);

		void SetIdentifierFieldNames([In] ref string[] Names);
	}
}
