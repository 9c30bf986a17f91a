namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// ITableSelection Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("2C232271-FBAA-11D3-B9D3-00C0F0567A4A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableSelection
	{
		/// <summary>
		/// AddRow method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IRow Row);
		
		/// <summary>
		/// SelectRows method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter Filter, [In] ESRI.ArcObjects.Core.esriSelectionResultEnum Method, [In] bool justOne);
		
		/// <summary>
		/// Clear method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Clear();
		
		/// <summary>
		/// SelectionChanged method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectionChanged();
    }
}
