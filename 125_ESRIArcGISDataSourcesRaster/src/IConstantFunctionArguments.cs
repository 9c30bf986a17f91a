/*
 * Declares a single Init call that takes a raster and a value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0346AD7C-02DA-48D1-BA9A-CE8CDB31E2AB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConstantFunctionArguments
    {
        /// <summary>
        /// Value is marshalled as a VARIANT, so a number or any other variant-compatible value can
        /// be passed.
        /// </summary>
        void Init([MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
