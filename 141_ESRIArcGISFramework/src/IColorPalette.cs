/*
 * Declares TrackPopupMenu, which takes a rectangle, the current IColor, a Boolean orientation flag
 * and a parent handle tagged OLE_HANDLE, and returns a Boolean. The rectangle is a tagRECT struct
 * passed by reference rather than as a copy.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Display;
  using ESRI.ArcGIS.esriSystem;

  [ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("14746473-1534-11D3-9F49-00C04F6BC709")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IColorPalette
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool TrackPopupMenu([In] ref tagRECT rect, [In, MarshalAs(UnmanagedType.Interface)] IColor currentColor, [In] bool orientation, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hParentWnd);

		#endregion
	}
}
