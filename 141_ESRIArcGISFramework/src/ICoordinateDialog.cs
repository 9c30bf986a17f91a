// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

	/// <summary>
	/// The interface is IUnknown-based, so DoModal is its only slot after the IUnknown methods.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("03DD437F-A9FA-4DE8-8BFE-2E261C8D7E49")]
	public interface ICoordinateDialog
	{
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT surfaces as an exception and the bool is
        /// the out/retval value. Title crosses as a BSTR, and hWnd is a 32-bit int under the
        /// OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DoModal([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] double initialX, [In] double initialY, [In] int numDecs, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
	}
}
