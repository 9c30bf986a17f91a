/*
 * Binds a COM interface by its GUID so managed code can call a schematic initial-position object
 * through IObject's row members. The interface is IUnknown-based, so each call goes through a
 * vtable slot in declaration order. Each inherited member is therefore redeclared with new to fill
 * the slots that this interface exposes.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{

[ComImport]
[Guid("2D1BAC93-9705-4CAA-99D8-E4A5867BE91E")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISchematicInitialPosition : ESRI.ArcGIS.Geodatabase.IObject
{

	/// <summary>
	/// IndexerName makes this indexer appear as a property named Value. The MarshalAs Struct
	/// attribute sends the object across as a VARIANT in both directions, for the getter's result
	/// and for the setter's value.
	/// </summary>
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
}
}
