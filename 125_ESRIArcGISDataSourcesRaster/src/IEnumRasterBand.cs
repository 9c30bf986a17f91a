/*
 * Lets callers step through raster bands one at a time with Next and restart the sequence with
 * Reset, over a COM object.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcGIS.esriSystem.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("7ACA3D03-0629-11D2-8D24-0000F8780535")]
    public interface IEnumRasterBand {
        /// <summary>
        /// Each call returns one band as an interface pointer; Next and Reset keep this slot order
        /// in the table.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRasterBand Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
