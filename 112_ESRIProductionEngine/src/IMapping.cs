/*
 * Declares a dual COM interface that adds one call, Set, which gives a range its lower and upper
 * bounds.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("C7D330F5-7654-4D59-AF27-A904A7584C4A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IMapping : IInterval
	{
		/// <summary>
		/// Each bound has its own inclusive flag, so one end can be open and the other closed.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Set([In] double Min, [In] bool MinInclusive, [In] double Max, [In] bool MaxInclusive);
	}
}
