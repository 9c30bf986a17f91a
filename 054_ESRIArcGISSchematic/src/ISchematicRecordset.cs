/*
 * Declares a COM record cursor over a schematic data source. It can open, close and refresh, and
 * move to the first or next record or to one found by identifier. It then reads the current
 * identifier and field values, with BOF and EOF flags reporting position.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("48B5397D-2A89-4C58-B63D-0376F938F7F0")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicRecordset
	{
		[DispId(1610678272)]
		ISchematicDataSource SchematicDataSource
		{
			[DispId(1610678272)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		[TypeLibFunc(1024)]
		void Open();

		[TypeLibFunc(1024)]
		[DispId(1610678274)]
		void Close();

		[DispId(1610678275)]
		[TypeLibFunc(1024)]
		void Refresh();

		[DispId(1610678276)]
		[TypeLibFunc(1024)]
		void MoveFirst();

		[DispId(1610678277)]
		[TypeLibFunc(1024)]
		void MoveNext();

		void FindRecord([In][MarshalAs(UnmanagedType.BStr)] string Identifier);

		[DispId(1610678279)]
		string RecordIdentifier
		{
			[DispId(1610678279)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678280)]
		[IndexerName("RecordValue")]
		object this[[In][MarshalAs(UnmanagedType.BStr)] string FieldName]
		{
			[DispId(1610678280)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[DispId(1610678281)]
		bool IsBOF
		{
			[DispId(1610678281)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(1610678282)]
		bool IsEOF
		{
			[DispId(1610678282)]
			[TypeLibFunc(1024)]
			get;
		}
	}
}
