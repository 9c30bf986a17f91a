// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Each property below takes two vtable slots, getter then setter, in declaration order.
    /// </summary>
    [Guid("30C58743-1FF4-4CA0-8334-03782B702C86"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBDatabaseWrapper
    {
        /// <summary>
        /// Read-write and typed as the engine interface, so a caller can swap in another database
        /// object.
        /// </summary>
        ICKBDatabase CKBDatabase { get; set; }
        string FilePath { get; set; }
    }
}
