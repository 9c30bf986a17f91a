/*
 * Declares the managed view of a COM schematic object class. The runtime binds it through its
 * IUnknown vtable, and every call goes to the native object. Callers read or replace its name,
 * query text, query parameters, identifier field names, data source and external query mode,
 * create attributes by name and class UID, and delete it.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("55D6B6D9-5539-486F-95F8-084EF4E6FC13")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicObjectClass
	{
		[DispId(1610678272)]
		string Name
		{
			[DispId(1610678272)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[DispId(1610678272)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[TypeLibFunc(1024)]
			set;
		}

		[DispId(1610678274)]
		ISchematicDataset SchematicDataset
		{
			[DispId(1610678274)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		IEnumSchematicQueryParameter SchematicQueryParameters
		{
			[DispId(1610678275)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

			[DispId(1610678275)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(1024)]
			set;
		}

		[DispId(1610678277)]
		string QueryString
		{
			[DispId(1610678277)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[DispId(1610678277)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[TypeLibFunc(1024)]
			set;
		}

		/// <summary>
		/// Typed as object and marshalled as a VARIANT, so any value the native side supplies or
		/// accepts crosses unchanged in type.
		/// </summary>
		[DispId(1610678279)]
		object IdentifierFieldNames
		{
			[DispId(1610678279)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;

			[DispId(1610678279)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[TypeLibFunc(1024)]
			set;
		}

		[DispId(1610678281)]
		ISchematicDataSource SchematicDataSource
		{
			[DispId(1610678281)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

			[DispId(1610678281)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(1024)]
			set;
		}

		[DispId(1610678273)]
		void Delete([In] bool deleteDescendants = true);

		[DispId(1610678284)]
		[TypeLibFunc(1024)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicAttribute CreateSchematicAttribute([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] esriSystem.UID UID);

		[DispId(1610678285)]
		string[] PredefinedAttributeNames
		{
			[DispId(1610678285)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(1610678286)]
		esriSchematicExternalQueryEvaluationMode ExternalQueryEvaluationMode
		{
			[DispId(1610678286)]
			[TypeLibFunc(1024)]
			get;

			[DispId(1610678286)]
			[param: In]
			[TypeLibFunc(1024)]
			set;
		}
	}
}
