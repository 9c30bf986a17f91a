/*
 * Declares a COM interface that extends IObject and repeats the inherited row members before
 * adding Class. A sub-link can therefore be read, stored and deleted through the same calls as a
 * geodatabase object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Schematic;
namespace ESRI.ArcGIS.Schematic
{
	#region ISchematicSubLink
	/// <summary>
	/// COM interop does not lay base-interface members into a derived IUnknown vtable. The
	/// inherited members are therefore redeclared here, in base order, ahead of Class.
	/// </summary>
	[ComImport, Guid("B30F25B3-6306-4A6E-ABA5-3B6004C92064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicSubLink : IObject
	{
		#region Properties
		/// <summary>
		/// The indexer takes a field index and exchanges values as VARIANTs. IndexerName gives it
		/// the member name Value.
		/// </summary>
		[IndexerName("Value")]
		[DispId(1610678272)]
		object this[[In] int Index] { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
		[DispId(1610678274)]
		IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610743808)]
		bool HasOID { get; }
		[DispId(1610743809)]
		int OID { get; }
		[DispId(1610743810)]
		ITable Table { [return: MarshalAs(UnmanagedType.Interface)] get; }
		#endregion

		#region Methods
		void Store();
		void Delete();
		#endregion

		#region Properties
		[DispId(1610809344)]
		IObjectClass Class { [return: MarshalAs(UnmanagedType.Interface)] get; }
		#endregion
	}
	#endregion
}
