/*
 * Binds the schematic node COM interface, which repeats IObject's row members with new so that
 * their vtable slots come first. It then adds two queries for the links incident to the node.
 * Those queries are parameterized properties in COM, which C# cannot declare, so they appear as
 * SpecialName get_ methods. The order of the declarations matches the interface's slot layout and
 * must stay fixed.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{

[ComImport]
[Guid("837B0A7E-1CD8-4DF7-B043-905559EF28F3")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISchematicNode : ESRI.ArcGIS.Geodatabase.IObject
{

	[IndexerName("Value")]
	[DispId(1610678272)]
	new object this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)]
	[param: In]
	[param: MarshalAs(UnmanagedType.Struct)]
	set; }

	[DispId(1610678274)]
	new IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

	[DispId(1610743808)]
	new bool HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(1610743809)]
	new int OID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(1610743810)]
	new ITable Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Store();

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Delete();

	[DispId(1610809344)]
	new IObjectClass Class { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

	/// <summary>
	/// EndPointType defaults to esriSchematicOriginOrExtremityNode, so a call that omits it passes
	/// that value. The result comes back as an IEnumSchematicElement interface pointer, and
	/// get_DisplayedIncidentLinks follows the same pattern.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicElement get_IncidentLinks([In]esriSchematicEndPointType EndPointType = esriSchematicEndPointType.esriSchematicOriginOrExtremityNode);

	[SpecialName]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicElement get_DisplayedIncidentLinks([In]esriSchematicEndPointType EndPointType = esriSchematicEndPointType.esriSchematicOriginOrExtremityNode);
}
}
