/*
 * Extends IColorBrowser with a read-write Color property and InitPopupPosition. InitPopupPosition
 * takes four integer edges of a parent plus a Boolean aboveParent flag.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Display;


	[ComImport, Guid("569C3921-01BA-11D3-9F38-00C04F6BC709"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IColorSelector : IColorBrowser
	{
		#region Properties

        IColor Color { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		#endregion

		#region Methods

        /// <summary>
        /// COM interop does not carry inherited members into a derived ComImport interface's
        /// vtable, so DoModal is redeclared with new to give this interface its own slot for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool DoModal([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitPopupPosition([In] int parentLeft, int parentTop, int parentRight, int parentBottom, bool aboveParent);

		#endregion
	}
}
