// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

	/// <summary>
	/// Both members are setters only, so the vtable holds no getters and neither value can be read
	/// back through this interface.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("CA92889C-C250-4EE5-AA78-A8AE95B11E12")]
	public interface IPropertyPageSiteConfig
	{
        /// <summary>
        /// The window handle is set as a plain int.
        /// </summary>
        int hWnd { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// The page is passed as an interface pointer to this namespace's IPropertyPage.
        /// </summary>
        IPropertyPage Page { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
