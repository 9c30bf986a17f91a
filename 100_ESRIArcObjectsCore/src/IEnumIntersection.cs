/*
 * Imports a COM enumerator of intersections, each a distance paired with an IPoint, which can be
 * read one at a time or in batches.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides methods to access intersection data of tracking and event geometries.
	/// </summary>
	[Guid("0CD38CBB-1C89-11D4-9F5C-00C04F6BDF0D")]
	[ComImport]
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	public interface IEnumIntersection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next(out double Distance, [MarshalAs(UnmanagedType.Interface)] out IPoint Point);

		/// <summary>
		/// SizeParamIndex=0 makes the marshaller size both arrays by numWanted, so with numWanted 8
		/// each array needs 8 slots. numGotten is set by the callee.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNext(int numWanted, out int numGotten, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] double[] distances, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] Points);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumIntersection Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
