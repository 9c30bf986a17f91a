// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.GeoDatabaseUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// ITableView Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("11B27696-AC0E-11D2-A08C-0000F8775BF9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableView
	{
		/// <summary>
		/// Show method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Show([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd, [In] ref ESRI.ArcGIS.esriSystem.tagRECT initialExtent, [In] bool initiallyVisible);
    }
}
