/*
 * Declares set algebra between ID sets over COM. Each member combines the receiving set with the
 * IFIDSet argument as a union, intersection, difference or symmetric difference, and returns the
 * outcome as an IFIDSet.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("ED3C0C61-0C11-49E1-9D71-F3D2CAFF085F")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFIDSetOperator
	{
		/// <summary>
		/// Each operation takes one argument, so combining three sets means chaining calls through
		/// the returned set, cast to IFIDSetOperator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFIDSet Union([In][MarshalAs(UnmanagedType.Interface)] IFIDSet otherFIDSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFIDSet Intersect([In][MarshalAs(UnmanagedType.Interface)] IFIDSet otherFIDSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFIDSet Difference([In][MarshalAs(UnmanagedType.Interface)] IFIDSet otherFIDSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFIDSet SymmetricDifference([In][MarshalAs(UnmanagedType.Interface)] IFIDSet otherFIDSet);
	}
}
