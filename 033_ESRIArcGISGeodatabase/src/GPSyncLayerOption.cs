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
    /// Declares the COM interface GPSyncLayerOption over IGPSyncLayerOption, with no own members.
    /// Through CoClass, `new` creates a GPSyncLayerOptionClass.
    /// </summary>
    [ComImport, Guid("DC98696E-2CBB-49DB-AC11-D8434EBBC52B"), CoClass(typeof(GPSyncLayerOptionClass))]
    public interface GPSyncLayerOption : IGPSyncLayerOption
    {
    }
}
