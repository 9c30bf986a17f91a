/*
 * Extends IFunctionalSurface by repeating its indexer and Domain getter first, so that their
 * vtable slots line up with the base interface. It then adds Domain_2, a write-only property that
 * takes an IPolygon.
 */
namespace ESRI.ArcGIS.Geometry
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("E91AE5C7-2C16-11D4-80E2-00C04FA0ADF8"), TypeLibType((short) 256), InterfaceType((short) 1)]
	public interface IFunctionalSurface2 : IFunctionalSurface
	{
		[DispId(1610678272), IndexerName("Z")]
		double this[double X, double Y] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(1610678273)]
		IPolygon Domain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Domain_2 is separate from the Domain getter and comes last, so it occupies the slot
		/// after the two inherited members.
		/// </summary>
		[DispId(1610743808)]
		IPolygon Domain_2 { [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set; }
	}
}
