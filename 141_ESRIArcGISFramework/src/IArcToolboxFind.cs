/*
 * Exposes two read-only string properties, ArcCommands and Keywords, each returned from the COM
 * object as a BSTR. Their getters are declared in order with consecutive DispIds, and that order
 * also sets their vtable slots.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


	[ComImport]
	[Guid("CA787E4D-17A0-11D4-A629-0008C711C8C1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IArcToolboxFind
	{
		#region Properties

        string ArcCommands { [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Keywords { [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		#endregion
	}
}
