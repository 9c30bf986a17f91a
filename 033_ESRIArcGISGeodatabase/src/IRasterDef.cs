// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface reached through IUnknown whose only members are a spatial-reference getter
    /// and setter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5FCB80F9-5F9C-4C92-A2F5-E98BD731B978"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDef
    {
        /// <summary>
        /// The spatial reference crosses as a COM interface pointer in both directions.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
