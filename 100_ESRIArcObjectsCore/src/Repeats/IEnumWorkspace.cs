/*
 * Declares a COM enumerator of workspaces with Next, Skip, Reset and Clone. Next takes a requested
 * count, returns an IWorkspace pointer through its out parameter, and reports the number fetched.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("8D39A5FF-BDC8-11D0-87F8-080009EC732A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumWorkspace
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next([In] int numRequested, [MarshalAs(UnmanagedType.Interface)] out IWorkspace workspaces, out int pNumFetched);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Skip([In] int numToSkip);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// The copy comes back through an out parameter instead of a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumWorkspace ppEnum);
	}
}
