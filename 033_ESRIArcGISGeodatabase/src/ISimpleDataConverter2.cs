/*
 * Extends the converter interface with input and output settings: the dataset names, query filter,
 * geometry definition, fields, configuration keyword, flush interval and parent window handle.
 * These properties can only be set and never read back, so callers must keep their own copies of
 * the values.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("D1E48D08-EE0B-11D3-A0A1-00C04F6BC626")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISimpleDataConverter2 : ISimpleDataConverter
	{
		/// <summary>
		/// Base members are redeclared with new, in the base's order, because a COM interop
		/// interface derived from another gets no inherited vtable slots. Dropping or reordering
		/// them would shift every later slot.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumInvalidObject Convert();
		new void Reset();
		[DispId(1610678274)]
		bool IsFeatureTypeSimple
		{
			[param: In()]
			set;
		}
		[DispId(1610678275)]
		IDatasetName InputDatasetName
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678276)]
		IQueryFilter InputQueryFilter
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678277)]
		IGeometryDef OutputGeometryDef
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678278)]
		IFields OutputFields
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678279)]
		IFeatureDatasetName OutputFeatureDatasetName
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678280)]
		IDatasetName OutputDatasetName
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678281)]
		string ConfigurationKeyword
		{
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In()]
			set;
		}
		[DispId(1610678282)]
		int FlushInterval
		{
			[param: In()]
			set;
		}
		/// <summary>
		/// The handle travels as a 32-bit int, aliased to OLE_HANDLE in the type library.
		/// </summary>
		[DispId(1610678283)]
		[ComAliasName("esriSystem.OLE_HANDLE")]
		int ParentWindowHandle
		{
			[param: In()]
			[param: ComAliasName("esriSystem.OLE_HANDLE")]
			set;
		}
	}
}
