/*
 * Exposes a single read-only handle, hWnd, returned as a 32-bit int that the type library tags
 * OLE_HANDLE, through an IUnknown-based COM vtable.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("EA936DFE-2AA1-11D4-A632-0008C711C8C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAtbApplication
	{
		#region Properties

        [ComAliasName("esriSystem.OLE_HANDLE")]
        int hWnd { [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

		#endregion
	}
}
