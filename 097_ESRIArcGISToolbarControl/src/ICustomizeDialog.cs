// Written from its callers, in the shape and with the GUID of the same interface in part 106 (ESRI.ArcGIS.Controls).
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("16f2d139-2810-4241-b495-b7d1539cec64")]
	public interface ICustomizeDialog
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartDialog([In] int hWndParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDoubleClickDestination([In, MarshalAs(UnmanagedType.IUnknown)] object pToolbarControl);

	}
}
