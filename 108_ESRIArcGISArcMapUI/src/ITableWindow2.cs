/*
 * Declares the COM interface of a table window. It covers window handle, position and visibility,
 * selection state, column heading options, the embedded table control, and lookups by layer or
 * standalone table. It extends IDataWindow, but the window-level members are declared here too,
 * because COM interop calls each member by its vtable slot. Member order and DispIds must stay as
 * they are.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseUI;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
    [ComImport]
    [Guid("911D4652-AED0-41DF-B528-81DAC35D0B5E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(256)]
    public interface ITableWindow2 : IDataWindow
    {

        /// <summary>
        /// Write-only: the application object is passed as an IDispatch pointer.
        /// </summary>
        [DispId(1610678272)]
        object Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Read-only window handle, returned as a 32-bit int under the OLE_HANDLE alias.
        /// </summary>
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        int hWnd
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// Returns the window's edges through four int out parameters, in Left, Top, Right, bottom
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPosition(out int Left, out int Top, out int Right, out int bottom);

        /// <summary>
        /// Takes the same four edges, in the same order that QueryPosition returns them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);

        /// <summary>
        /// Read-only.
        /// </summary>
        [DispId(1610678276)]
        bool IsVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only.
        /// </summary>
        [DispId(1610678277)]
        bool IsDockable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The bool argument picks whether the window is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show([In] bool Show);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        /// <summary>
        /// Read-write, marshalled as the esriTableSelectionActions enum.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriTableSelectionActions")]
        [DispId(1610743808)]
        esriTableSelectionActions TableSelectionAction
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriTableSelectionActions")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("ESRI.ArcObjects.Core.esriTableSelectionActions")]
            set;
        }

        /// <summary>
        /// Read-write flag.
        /// </summary>
        [DispId(1610743810)]
        bool ShowSelected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only. It returns the selection set as an interface pointer.
        /// </summary>
        [DispId(1610743812)]
        ISelectionSet SelectionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes a selection set as an interface pointer and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateSelection([In] [MarshalAs(UnmanagedType.Interface)] ISelectionSet pSelection);

        /// <summary>
        /// Write-only: callers can set it but cannot read it back.
        /// </summary>
        [DispId(1610743814)]
        bool ShowAliasNamesInColumnHeadings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only access to the table control the window holds.
        /// </summary>
        [DispId(1610743815)]
        ITableControl TableControl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns a table window for the given layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaLayer([In] [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        /// <summary>
        /// Returns a table window for the given standalone table.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableWindow FindViaStandaloneTable([In] [MarshalAs(UnmanagedType.Interface)] IStandaloneTable pStandaloneTable);
            /// <summary>
            /// Read-write layer property. It takes the last vtable slots, after all the members
            /// above.
            /// </summary>
            ESRI.ArcGIS.Carto.ILayer Layer { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
