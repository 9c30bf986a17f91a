/*
 * Declares an IUnknown-based COM interface of three void calls. Reset takes a flag, AddValue takes
 * one double per call and FinalCompute takes nothing, so no result comes back through this
 * interface.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("B9C43589-78B8-11D2-AE60-080009EC732A"), TypeLibType((short) 256), InterfaceType((short) 1)]
	public interface IGenerateStatistics
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset([In] bool SimpleStats);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddValue([In] double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FinalCompute();
	}
}
