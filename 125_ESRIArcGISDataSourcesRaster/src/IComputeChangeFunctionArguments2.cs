/*
 * Exposes the two input rasters and the change method for a compute-change function. Each
 * inherited property is redeclared with its base DispId so that it stays the same member.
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
    [Guid("FFEB7F86-181E-4029-B36B-C5DC5F3D1DAF")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IComputeChangeFunctionArguments2 : IComputeChangeFunctionArguments
    {
        /// <summary>
        /// The rasters are typed as object and marshalled as a raw IUnknown, so any COM object can
        /// be assigned without a typed interface.
        /// </summary>
        [DispId(1610678272)]
        new object Raster { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        [DispId(1610678274)]
        new object Raster2 { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        [DispId(1610678276)]
        new esriComputeChangeMethod Method { get; [param: In] set; }
    }
}
