/*
 * Declares an IUnknown-based COM interface adding two get/set properties; its base declares no
 * members, so these take the first slots after IUnknown.
 */
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("6DDED3B4-1F7C-11D4-9F7F-00C04F6BC8E8")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryEnvironment2 : ESRI.ArcGIS.Geometry.IGeometryEnvironment {
        [DispId(1610678272)]
        int NoDiceLimit {
            get;
            set;
        }
        
        /// <summary>
        /// NoDiceLimit's setter holds 1610678273, hence this DispId.
        /// </summary>
        [DispId(1610678274)]
        double AutoDensifyTolerance {
            get;
            set;
        }
    }
}
