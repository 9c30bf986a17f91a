using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseUI;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// ITableWindow Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("4519EAF6-1A9C-11D2-A06C-0000F8775BF9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableWindow : IDataWindow
	{
		/// <summary>
		/// QueryPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
		
		/// <summary>
		/// PutPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
		
		/// <summary>
		/// Show method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Show([In] bool Show);
		
		/// <summary>
		/// Refresh method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Refresh();
		
		/// <summary>
		/// FindViaFeatureLayer method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITableWindow FindViaFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFeatureLayer, [In] bool ShowSelected);
		
		/// <summary>
		/// FindViaTable method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITableWindow FindViaTable([In, MarshalAs(UnmanagedType.Interface)] ITable pTable, [In] bool ShowSelected);
		
		/// <summary>
		/// UpdateSelection method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UpdateSelection([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet pSelection);
    }
}
