/*
 * Declares a COM interface that holds map grids, with calls to add one grid, delete one grid, or
 * clear them all.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("08E7D005-9AAE-11D2-AE7B-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGrids {
        void AddMapGrid([In, MarshalAs(UnmanagedType.Interface)] IMapGrid MapGrid);
        void DeleteMapGrid([In, MarshalAs(UnmanagedType.Interface)] IMapGrid MapGrid);
        void ClearMapGrids();
    }
}
