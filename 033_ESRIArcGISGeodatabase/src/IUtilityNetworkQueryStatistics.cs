/*
 * Declares a COM interface exposing two counts, each returned as a 64-bit out value. Its members
 * bind by vtable slot, so MaxJunctionCount must stay ahead of MaxEdgeCount.
 */
using System;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C62F3C3E-7D4B-4371-81B0-3869A23FAE00")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUtilityNetworkQueryStatistics
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MaxJunctionCount(out long MaxJunctionCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MaxEdgeCount(out long MaxEdgeCount);
    }
}
