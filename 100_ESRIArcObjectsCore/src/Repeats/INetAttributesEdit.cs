/*
 * Adds setters that mirror the two INetAttributes getters, using the same EID, element type and
 * weight ID keys. The getters are redeclared with new first, so the base slots stay ahead of the
 * setters in the vtable.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("DA7FD2C0-0794-11D1-9CD6-00805F74D243")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetAttributesEdit : INetAttributes
	{
		new bool GetDisabledState([In] int EID, [In] esriElementType ElementType);

		[return: MarshalAs(UnmanagedType.Struct)]
		new object GetWeightValue([In] int EID, [In] esriElementType ElementType, [In] int WeightInternalID);

		void SetDisabledState([In] int EID, [In] esriElementType ElementType, [In] bool disableState);

		/// <summary>
		/// WeightValue is sent as a VARIANT, the same form GetWeightValue returns.
		/// </summary>
		void SetWeightValue([In] int EID, [In] esriElementType ElementType, [In] int WeightInternalID, [In, MarshalAs(UnmanagedType.Struct)] object WeightValue);
	}
}
