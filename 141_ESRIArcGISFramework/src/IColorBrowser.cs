/*
 * Declares DoModal, which takes a parent handle tagged OLE_HANDLE and returns a Boolean;
 * IColorSelector extends this interface and redeclares the same method.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


	[ComImport]
	[Guid("E82A1A9B-7B12-11D1-946C-080009EEBECB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IColorBrowser
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DoModal([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		#endregion
	}
}
