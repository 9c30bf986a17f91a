// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

	/// <summary>
	/// DoModal is the only slot after IUnknown.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("9C52D77C-0111-4B0A-A788-050A1486C966")]
	public interface ISymbolPickerDialog
	{
        /// <summary>
        /// The parent handle is an int under the OLE_HANDLE alias, and the bool is the out/retval
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DoModal([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWndParent);
	}
}
