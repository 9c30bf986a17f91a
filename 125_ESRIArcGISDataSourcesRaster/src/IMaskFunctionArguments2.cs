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
    /// Three interface-pointer properties, which make six accessor slots after IUnknown, in
    /// declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6991EE34-6F08-4C36-8A98-0890EE46C50A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMaskFunctionArguments2
    {
        /// <summary>
        /// Typed object and marshalled as a bare IUnknown, so any COM object is accepted, and the
        /// caller must cast the result to the interface it needs.
        /// </summary>
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Passed as an IStringArray interface pointer, so the values are handled as strings
        /// through that COM object.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IStringArray NoDataValues { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// An IDoubleArray pointer; assigning null sends a null pointer.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IDoubleArray IncludedRanges { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    }
}
