/*
 * Reads per-element network attributes by element ID and element type: a disabled flag, and a
 * weight value chosen by weight internal ID and returned as a VARIANT.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("027E7417-981B-11D1-B264-0000F878229E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetAttributes
	{
		bool GetDisabledState([In] int EID, [In] esriElementType ElementType);

		[return: MarshalAs(UnmanagedType.Struct)]
		object GetWeightValue([In] int EID, [In] esriElementType ElementType, [In] int WeightInternalID);
	}
}
