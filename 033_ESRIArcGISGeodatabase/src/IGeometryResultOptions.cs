// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DB785DCE-0B24-4337-A8E3-C847D6C9CF51"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometryResultOptions
    {
        /// <summary>
        /// Both flags marshal as VARIANT_BOOL and are written through [In] setters.
        /// GeneralizeGeometries takes slots 3 and 4, and DensifyGeometries takes slots 5 and 6.
        /// </summary>
        bool GeneralizeGeometries { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This property is declared after GeneralizeGeometries; swapping the two lines would swap
        /// which native accessors each name calls.
        /// </summary>
        bool DensifyGeometries { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
