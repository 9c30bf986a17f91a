/*
 * Declares a COM enumerator of hit results, each made of a topology element, a point and a
 * distance. Its vtable order is Reset, then the Count getter, then Next.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("BA303A42-6AFF-42F8-B457-85A689B051CA"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumTGHitInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[DispId(1610678273)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// All three arguments are ref, so the caller passes in variables that the call can
		/// overwrite, rather than receiving fresh out values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next([MarshalAs(UnmanagedType.Interface)] ref ITopologyElement hitElement, [MarshalAs(UnmanagedType.Interface)] ref IPoint hitPoint, ref double hitDistance);
	}
}
