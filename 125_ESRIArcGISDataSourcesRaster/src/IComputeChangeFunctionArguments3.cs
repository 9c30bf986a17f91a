/*
 * Adds to the compute-change arguments: from and to class value lists, how results are kept, how
 * colours are used, how the output extent and cell size are chosen, and the field names that hold
 * the from and to class names. The three inherited properties come first, in the same order as in
 * the previous version of the interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1949C314-0B16-45DA-8B22-FAC76C1D3474")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IComputeChangeFunctionArguments3 : IComputeChangeFunctionArguments2
    {
        [DispId(1610678272)]
        new object Raster { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        [DispId(1610678274)]
        new object Raster2 { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        [DispId(1610678276)]
        new esriComputeChangeMethod Method { get; [param: In] set; }
        /// <summary>
        /// FromClassValues and ToClassValues are ILongArray COM objects, so callers pass array
        /// objects rather than managed int arrays.
        /// </summary>
        [DispId(1610743808)]
        ILongArray FromClassValues { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610743810)]
        ILongArray ToClassValues { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610743812)]
        esriComputeChangeKeepMethod KeepMethod { get; [param: In] set; }
        [DispId(1610743814)]
        esriComputeChangeUseColorMethod UseColorMethod { get; [param: In] set; }
        [DispId(1610743816)]
        esriExtentType ExtentType { get; [param: In] set; }
        [DispId(1610743818)]
        esriCellsizeType CellsizeType { get; [param: In] set; }
        /// <summary>
        /// Both field names cross the boundary as BSTR strings.
        /// </summary>
        [DispId(1610809344)]
        string FromClassNameFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610809346)]
        string ToClassNameFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
