/*
 * Declares a COM view of a schematic drawing object that inherits the geodatabase IObject
 * interface. It redeclares IObject's members with new so that its own vtable layout lists them in
 * order. Because it is IUnknown-based, calls bind by slot position rather than by DispId.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Represents a visual object on the schema.
	/// </summary>
	[Guid("F0AED22B-A1C5-40A1-887B-B0BE7B508946")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
	public interface ISchematicDrawing : ESRI.ArcGIS.Geodatabase.IObject
	{
		/// <summary>
		/// The Value indexer reads and writes a field by index, and MarshalAs Struct passes each
		/// value as a VARIANT.
		/// </summary>
		[DispId(1610678272)]
		[System.Runtime.CompilerServices.IndexerName("Value")]
		new object this[[In] int Index] { [return: MarshalAs(UnmanagedType.Struct)] get; 
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		set; }

		[DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743808)]
		bool HasOID
		{
			get;
		}

		[DispId(1610743809)]
		int OID
		{
			get;
		}

		[DispId(1610743810)]
		ESRI.ArcGIS.Geodatabase.ITable Table
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Store and Delete sit between Table and Class, which fixes their vtable slots; reordering
		/// these declarations would shift every later slot.
		/// </summary>
		new void Store();
		new void Delete();

		[DispId(1610809344)]
		ESRI.ArcGIS.Geodatabase.IObjectClass Class { [return: MarshalAs(UnmanagedType.Interface)] get; }

	}
}
