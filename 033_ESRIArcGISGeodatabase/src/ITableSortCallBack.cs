// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// ITableSortCallBack Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("341943F3-9450-11D2-A087-0000F8775BF9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableSortCallBack
	{
		/// <summary>
		/// Compare method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Compare([In, MarshalAs(UnmanagedType.Struct)] object value1, [In, MarshalAs(UnmanagedType.Struct)] object value2, [In] int FieldIndex, [In] int fieldSortIndex);
    }
}
