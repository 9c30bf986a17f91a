/*
 * Declares a COM interface with one call that hands over two messages, the click text first and
 * the tooltip text second, both marshalled as BSTR strings.
 */
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("cb254751-2ffb-4a2e-9dd5-ffbb58505224")]
	public interface IMissingCommand
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetErrorMessage([In] [MarshalAs(UnmanagedType.BStr)] string clickMessage, [In] [MarshalAs(UnmanagedType.BStr)] string tooltipMessage);
	}
}
