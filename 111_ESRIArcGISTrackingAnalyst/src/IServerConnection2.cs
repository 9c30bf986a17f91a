// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// It holds only the tracking-service pair and does not repeat IServerConnection's members.
    /// Code must cast to this interface to reach them.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B563036A-B673-4A07-B4C9-1710F587B32E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerConnection2
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        ITrackingServiceDef getTrackingService([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        /// <summary>
        /// returnTrackingService takes an ITrackingServiceDef, the same type that
        /// getTrackingService returns.
        /// </summary>
        void returnTrackingService([MarshalAs(UnmanagedType.Interface), In] ITrackingServiceDef piTrackingServiceDef);
    }
}
