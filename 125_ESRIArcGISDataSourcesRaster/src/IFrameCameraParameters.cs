// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Exposes a frame camera's settings on a native COM object. Each property's getter and setter
    /// is an IUnknown vtable slot, taken in declaration order, so inserting, removing or reordering
    /// a member shifts every later slot and misroutes calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("13F36290-9B86-435F-891E-5EEBB640200F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameCameraParameters
    {
        /// <summary>
        /// Reads or writes the camera model as an esriApplanixCameraModel value, which crosses the
        /// COM boundary as its integer value.
        /// </summary>
        esriApplanixCameraModel CameraModel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Columns and Rows are 16-bit shorts, so the largest storable count is 32767. For example,
        /// 40000 does not fit, and an unchecked cast turns it into -25536.
        /// </summary>
        short Columns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        short Rows { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        double PixelSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        double FocalLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The unit is held apart from FocalLength, so the number and its unit are written by
        /// separate calls and can drift out of step.
        /// </summary>
        esriFrameCameraUnits FocalLengthUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        double PPAX { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PPAX and PPAY each carry their own unit property, so the two coordinates may be set in
        /// different units.
        /// </summary>
        esriFrameCameraUnits PPAXUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        double PPAY { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        esriFrameCameraUnits PPAYUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DistortionMethod uses esriRasterKonradyType while DistortionType uses
        /// esriDistortionType; they are independent settings, and K0, K1 and K2 below are plain
        /// doubles beside them.
        /// </summary>
        esriRasterKonradyType DistortionMethod { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        esriDistortionType DistortionType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        double K0 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        double K1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        double K2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// RadialDistances and RadialDistortions travel as IDoubleArray interface pointers and are
        /// two separate properties, each set by its own call.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IDoubleArray RadialDistances { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        ESRI.ArcGIS.esriSystem.IDoubleArray RadialDistortions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
