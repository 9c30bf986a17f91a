// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.SystemUI;
	
	/// <summary>
	/// Returned by GetItem on IToolbarMenu, IToolbarMenu2 and IToolbarPalette. InterfaceType 1
	/// makes it an IUnknown-based, vtable-only COM interface.
	/// </summary>
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("4fbad8ae-e203-4a79-a8b0-80ef17b30f3b")]
	public interface IToolbarItem
	{
	}
}
