// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GlobeCore;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Members map to vtable slots in declared order, and each get/set property takes two
    /// consecutive slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BF8C0697-7095-4AB2-9089-506BC299FDB9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackRenderer
    {
        /// <summary>
        /// Getter only: this flag cannot be set through this interface.
        /// </summary>
        bool NeedsMostCurrentEvents { get; }
        bool SmoothTracks { get; set; }
        bool TrackRendererEnabled { get; set; }
        /// <summary>
        /// UID-valued properties, each readable and writable.
        /// </summary>
        UID PropPageTrackRenderer { get; set; }
        UID PropPageTracksAdvancedRenderer { get; set; }
        bool TrackAdvRendererEnabled { get; set; }
    }
}
