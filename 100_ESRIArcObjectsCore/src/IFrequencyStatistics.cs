/*
 * Declares an IUnknown-based COM interface with one parameterless method that returns nothing,
 * reached through its vtable slot.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, InterfaceType((short) 1), Guid("B9C4358B-78B8-11D2-AE60-080009EC732A"), TypeLibType((short) 256)]
	public interface IFrequencyStatistics
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ComputeAutoFrequencyIntervals();
	}
}
