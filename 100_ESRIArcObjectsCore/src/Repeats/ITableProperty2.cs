/*
 * Declares an IUnknown-based COM interface, extending ITableViewInfo, that sets and queries a
 * four-coordinate position. It also exposes read-write selection colour, field order, per-field
 * width, frozen fields, selected-table, table and feature layer properties. PutPosition and
 * QueryPosition are redeclared with new because COM interop does not place base-interface members
 * in a derived interface's vtable; declared first, they take the first slots. Nothing may be moved
 * or inserted.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// ITableProperty2 Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("1CF1C3E1-6C5F-4E61-A802-FA00A9E33A9F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableProperty2 : ESRI.ArcObjects.Core.ITableViewInfo
	{
		/// <summary>
		/// PutPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void PutPosition([In] int x1, [In] int y1, [In] int x2, [In] int y2);
		
		/// <summary>
		/// QueryPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void QueryPosition(out int pX1, out int pY1, out int pX2, out int pY2);
		
		/// <summary>
		/// Wrapper class for property SelectionColor
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcObjects.Core.IColor SelectionColor
		{
			// Returns the selection colour as an IColor interface pointer.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// Assigns the selection colour; the IColor goes in only.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property FieldOrder
		/// </summary>
		[DispId(1610678276)]
		string FieldOrder
		{
			// Returns the field order as a BSTR marshaled to string.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// Assigns the field order string, passed in as a BSTR.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property this[]
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("FieldWidth")]
		[DispId(1610678278)]
		int this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName]
		{
			// IndexerName gives this indexer the name FieldWidth, so its accessors are
			// get_FieldWidth and set_FieldWidth; the field name key crosses as a BSTR.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The setter takes the field name key first and the int width after it.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property FrozenFields
		/// </summary>
		[DispId(1610678280)]
		int FrozenFields
		{
			// Returns FrozenFields as a plain int, which needs no marshaling attribute.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Assigns FrozenFields; the int is passed in by value.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property SelectedTable
		/// </summary>
		[DispId(1610743808)]
		bool SelectedTable
		{
			// Returns SelectedTable as a bool.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property Table
		/// </summary>
		[DispId(1610743810)]
		ESRI.ArcObjects.Core.ITable Table
		{
			// Returns the table as an ITable interface pointer.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// Assigns the table through an ITable interface pointer.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property FeatureLayer
		/// </summary>
		[DispId(1610743812)]
		ESRI.ArcObjects.Core.IFeatureLayer FeatureLayer
		{
			// Returns the feature layer as an IFeatureLayer interface pointer.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// Assigns the feature layer; this and the getter above take the interface's last two
			// slots.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
