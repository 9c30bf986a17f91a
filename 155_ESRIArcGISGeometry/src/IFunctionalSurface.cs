/*
 * Declares an IUnknown-based COM interface that treats a surface as a function. A read-only
 * indexer named Z returns a double for an X and Y pair, and Domain returns an IPolygon.
 */
namespace ESRI.ArcGIS.Geometry
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("98D17B10-951C-11D2-BCFC-0000F875BCCE"), InterfaceType((short) 1), TypeLibType((short) 256)]
	public interface IFunctionalSurface
	{
		[DispId(1610678272), IndexerName("Z")]
		double this[double X, double Y] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(1610678273)]
		IPolygon Domain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
