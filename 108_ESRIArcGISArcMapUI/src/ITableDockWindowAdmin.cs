/*
 * Declares a COM interface for managing docked table windows, covering showing and closing them,
 * finding one from a table, layer or other object, listing the open ones and stepping between
 * them.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Methods are called by vtable slot, so their order here must not change.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("9060EAA6-7A2E-452C-8224-6B89E015B89D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITableDockWindowAdmin
    {
        void Show([In, MarshalAs(UnmanagedType.Interface)] ITableWindow pTableWindow, [In] bool Show);
        
        void Close([In, MarshalAs(UnmanagedType.Interface)] ITableWindow pTableWindow);
        
        void CloseAllTables();
        
        /// <summary>
        /// The open state comes back through an out parameter, not a return value.
        /// </summary>
        void IsOpen([In, MarshalAs(UnmanagedType.Interface)] ITableWindow pTableWindow, [Out] out bool pIsOpen);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaTable([In, MarshalAs(UnmanagedType.Interface)] ITable pTable, [In] bool ShowSelected);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFeatureLayer, [In] bool ShowSelected);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaStandaloneTable([In, MarshalAs(UnmanagedType.Interface)] IStandaloneTable pStandaloneTable);
        
        /// <summary>
        /// Accepts any COM object as a raw IUnknown rather than a typed table or layer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaUnknown([In, MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        
        /// <summary>
        /// The open windows arrive as an ISet through an out parameter.
        /// </summary>
        void FindOpenTableWindows([Out, MarshalAs(UnmanagedType.Interface)] out ISet pTableWindows);
        
        void UpdateTitle([In, MarshalAs(UnmanagedType.Interface)] ITableWindow pTableWindow);
        
        void SetActiveWindow([In, MarshalAs(UnmanagedType.Interface)] ITableWindow pTableWindow);
        
        /// <summary>
        /// The forward flag picks the direction of travel through the table windows.
        /// </summary>
        void ShowNextTable([In] bool forward);
    }
}
