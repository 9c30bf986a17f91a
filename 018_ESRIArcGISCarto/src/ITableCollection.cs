/*
 * Declares the imported COM interface for adding, removing and clearing geodatabase tables held by
 * a native object, and for reading them back through a count and an index.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[Guid("7d931eab-d31f-11d2-9f40-00c04f6bc78e")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITableCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable Table);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable Table);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAllTables();
        int TableCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Table is declared as a get_Table method because a C# interface cannot declare a named
        /// property that takes parameters. It takes an integer index and sits beside TableCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable get_Table([System.Runtime.InteropServices.In] int Index);
	}
}
