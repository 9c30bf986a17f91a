/*
 * Extends the constant function arguments with a raster info object and a constant value, both
 * readable and settable directly beside the inherited Init call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("4738FA2C-1E23-4920-9859-6A86808350DB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConstantFunctionArguments2 : IConstantFunctionArguments
    {
        [DispId(1610678272)]
        IRasterInfo RasterInfo { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610678274)]
        object Constant { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Init is redeclared with new after the two properties, so its slot in this interface
        /// follows theirs.
        /// </summary>
        new void Init([MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
