/*
 * Native COM interface, bound by vtable, that sets barriers for one user class from an array of
 * user IDs.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("803B5FF0-0AB3-11D1-9CD6-00805F74D243")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetElementBarriers
	{
		/// <summary>
		/// SizeParamIndex = 1 names Count as the array's length for native code, so Count should
		/// match userIDs.Length.
		/// </summary>
		void SetBarriers([In] int UserClassID, [In] int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] userIDs);
	}
}
