/*
 * Exposes read-only facts about one relationship: its name, integer ids, role, cardinality,
 * whether it is composite, and two key-field names. With no setters, values can only be read here,
 * and each getter is a separate COM call through the vtable. Role and Cardinality use geodatabase
 * enums, so their values follow those enum definitions.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    using ESRI.ArcGIS;

	[ComImport]
	[Guid("597FDA74-3CF8-47BF-B6D4-1EA0A1B0526F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRelateInfo2
	{
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// RelationshipID, RelatedTableID and RelationshipTableId are three separate slots, all
		/// plain ints, so reading the wrong one yields a wrong id with no error.
		/// </summary>
		[DispId(1610678273)]
		int RelationshipID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678274)]
		int RelatedTableID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678275)]
		esriRelRole Role
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678276)]
		esriRelCardinality Cardinality
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678277)]
		string KeyField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678278)]
		bool IsComposite
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678279)]
		int RelationshipTableId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678280)]
		string KeyFieldInRelationshipTable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
