/*
 * Declares the managed view of a COM interface, identified by the GUID below, for searching or
 * selecting rows of a display table and for reading that table and its selection set. The
 * interface is bound through IUnknown, so calls go through the COM vtable in declaration order,
 * and reordering members would shift every slot.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;
	
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("CCE71A6D-6135-46CD-BBED-616A74831B30")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IDisplayTable
	{
		
		/// <summary>
		/// Every interface-typed parameter and return value is marshaled as a COM interface
		/// pointer. The query filter limits which rows the returned cursor yields, and Recycling
		/// crosses the boundary as a plain boolean.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ICursor SearchDisplayTable([ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter pQueryFilter, [ System.Runtime.InteropServices.InAttribute()] bool Recycling);
		
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ISelectionSet SelectDisplayTable([ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter pQueryFilter, [ System.Runtime.InteropServices.InAttribute()] esriSelectionType selType, [ System.Runtime.InteropServices.InAttribute()] esriSelectionOption selOption, [ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace pSelWorkspace);
	        ESRI.ArcGIS.Geodatabase.ITable DisplayTable { [return: MarshalAs(UnmanagedType.Interface)] get; }
        ESRI.ArcGIS.Geodatabase.ISelectionSet DisplaySelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
