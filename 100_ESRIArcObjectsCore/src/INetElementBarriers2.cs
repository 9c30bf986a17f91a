/*
 * Adds a settable network and element type, and a second setter keyed by element IDs instead of
 * class and user IDs. Because the interface is IUnknown-based, the inherited SetBarriers is
 * redeclared with new so that the base slot comes before the new ones.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("F187BBF8-59B1-11D4-A682-0008C7D3BBFA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetElementBarriers2 : INetElementBarriers
	{
		[DispId(1610678272)]
		INetwork Network { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(1610678274)]
		esriElementType ElementType { get; [param: In] set; }

		new void SetBarriers([In] int UserClassID, [In] int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] userIDs);

		/// <summary>
		/// Here SizeParamIndex = 0 ties the EIDs array to Count, the first parameter.
		/// </summary>
		void SetBarriersByEID([In] int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] int[] EIDs);
	}
}
