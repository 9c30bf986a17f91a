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
    /// A set of stretch properties on a COM object. The interface derives from IUnknown, so each
    /// accessor takes a vtable slot in the order declared, getter before setter. Reordering or
    /// removing any property sends every later call to the wrong slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8AE87646-7A40-4590-B59D-1C3D7C1233D4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStretchFunctionArguments2
    {
        /// <summary>
        /// This crosses as a bare IUnknown, so the setter accepts any COM object. The getter
        /// returns an untyped object, which callers must cast.
        /// </summary>
        object Raster { [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// The enum passes by value as its underlying integer. Nothing on the .NET side checks that
        /// the value is a defined esriRasterStretchType member.
        /// </summary>
        esriRasterStretchType StretchType { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] set; }

        /// <summary>
        /// The gamma values travel as an IDoubleArray interface reference rather than as a .NET
        /// double array.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IDoubleArray Gamma { [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Statistics and Histograms below are generic IArray collections. Element types are not
        /// checked at compile time, so callers cast each element they read.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IArray Statistics { [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.esriSystem.IArray Histograms { [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        double NumberOfStandardDeviations { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] set; }

        /// <summary>
        /// This flag and Gamma are set through separate calls, and neither accessor touches the
        /// other in this declaration.
        /// </summary>
        bool UseGamma { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] set; }

        /// <summary>
        /// Min and Max, like MinPercent and MaxPercent below, are independent doubles. Nothing in
        /// this declaration keeps Min at or below Max.
        /// </summary>
        double Min { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] set; }

        double Max { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] set; }

        double MinPercent { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] set; }

        double MaxPercent { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] [param: In()] set; }
    }
}
