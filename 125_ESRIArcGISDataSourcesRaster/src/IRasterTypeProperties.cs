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
    /// Carries orthorectification settings for a raster type as one read-write geometric function
    /// arguments property, dispatched through an IUnknown vtable slot pair.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A8871BAD-F4B1-4275-8B34-261627313D72"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterTypeProperties
    {
        /// <summary>
        /// The getter returns and the setter takes the arguments as interface pointers, with the
        /// setter marked In only.
        /// </summary>
        IGeometricFunctionArguments OrthorectificationParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
