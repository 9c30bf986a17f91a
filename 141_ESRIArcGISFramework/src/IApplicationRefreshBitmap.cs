/*
 * Declares one COM call, RefreshBitmap, which receives a UID object marshalled as an interface
 * pointer; being IUnknown-based, its vtable holds only this slot after the IUnknown methods.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.esriSystem;


	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("EAC93DBF-9E0F-4AD0-8106-3E32141C15AB")]
	public interface IApplicationRefreshBitmap
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RefreshBitmap([In, MarshalAs(UnmanagedType.Interface)] UID ID);

		#endregion
	}
}
