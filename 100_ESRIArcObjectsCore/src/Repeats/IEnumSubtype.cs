/*
 * Declares a COM enumerator whose Next returns a BSTR-marshaled string and hands back an integer
 * subtype code through an out parameter; Reset restarts it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("F6289406-8952-11D2-AABC-00C04FA37B82"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumSubtype
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Next(out int SubtypeCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
