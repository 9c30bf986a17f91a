/*
 * Exposes a weight association's table name, field name and weight ID as read-only COM properties.
 * It is an IUnknown interface deriving from INetWeightAssociation, with slot order following the
 * declarations, and strings are returned as BSTRs converted to .NET strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("13D15D40-1119-11D2-B284-0000F878229E")]
	[ComImport]
	[TypeLibType((short)256)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetWeightAssociationEdit : INetWeightAssociation
	{
		[DispId(1610678272)]
		string TableName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610678273)]
		string FieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610678274)]
		int WeightID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
