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
    /// Adds two read-only capability flags ahead of the same orthorectification property that
    /// IRasterTypeProperties has, under its own GUID and therefore its own vtable layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6FE0FBCA-CD04-4BAB-AA61-B298EC6F46A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterTypeProperties2
    {
        /// <summary>
        /// Getter only, returned as a bool with the runtime's default COM marshalling, so callers
        /// cannot change this flag here.
        /// </summary>
        bool IsSensorRasterType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool SupportsOrthorectification { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// It sits after the two flags, so it occupies a later vtable slot than its counterpart in
        /// IRasterTypeProperties.
        /// </summary>
        IGeometricFunctionArguments OrthorectificationParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
