/*
 * Declares the imported COM interface for a table's selection. It reads or replaces the selection
 * set, adds single rows, selects rows by query filter, clears the selection, and calls
 * SelectionChanged.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[Guid("2c232271-fbaa-11d3-b9d3-00c0f0567a4a")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITableSelection
	{
		ESRI.ArcGIS.Geodatabase.ISelectionSet SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow Row);
		
		/// <summary>
		/// Method is an esriSelectionResultEnum value passed in by value. Because justOne is a bool
		/// in a COM interface, it marshals as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Filter, [In] esriSelectionResultEnum Method, [In] bool justOne);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectionChanged();
	}
}
