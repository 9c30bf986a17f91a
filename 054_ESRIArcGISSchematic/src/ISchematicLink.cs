/*
 * Exposes a schematic link object to managed code through the IObject row members, bound to its
 * COM GUID. The interface derives from IObject, but an IUnknown-based interop interface gets only
 * the slots it declares. Every inherited member is therefore repeated with new, in the same order.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{

[ComImport]
[Guid("58E84E96-F9FE-44C3-B2F8-180C4FDA18DA")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISchematicLink : ESRI.ArcGIS.Geodatabase.IObject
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

	/// <summary>
	/// Store and Delete carry no DispId, but as vtable calls they are reached by position. Keeping
	/// them between Table and Class keeps their slots in the right place.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Store();

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Delete();

	[DispId(1610809344)]
	new IObjectClass Class { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
}
}
