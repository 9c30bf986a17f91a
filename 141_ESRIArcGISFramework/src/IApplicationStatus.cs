/*
 * Exposes a single read-only Boolean, Initialized, read from the COM object through an
 * IUnknown-based vtable; with no setter, callers can only query the flag.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


	[ComImport]
	[Guid("0573D2F5-A2A0-4EF6-BDF7-416097472C8D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IApplicationStatus
	{
		#region Properties

        [DispId(1610678272)]
        bool Initialized { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

		#endregion
	}
}
