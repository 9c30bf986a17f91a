// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

	/// <summary>
	/// DoModal is the only slot after IUnknown.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("A9CB45AC-7BED-4AAD-9073-752EAC59942D")]
	public interface IMessageDialog
	{
        /// <summary>
        /// Four BSTR strings go in fixed order (title, message, OK text, Cancel text), followed by
        /// the owner handle. The bool is the out/retval value, and failures throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DoModal([In, MarshalAs(UnmanagedType.BStr)] string Title, [In, MarshalAs(UnmanagedType.BStr)] string Message, [In, MarshalAs(UnmanagedType.BStr)] string OKButtonMessage, [In, MarshalAs(UnmanagedType.BStr)] string CANCELButtonMessage, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
	}
}
