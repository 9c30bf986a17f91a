// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new CrossingLocationTrigger() creates CrossingLocationTriggerClass, but
    /// ICrossingLocationTrigger declares no members. The typed reference therefore offers nothing
    /// to call, and any work needs a cast to another interface the object supports.
    /// </summary>
    [ComImport, Guid("3F82C11C-7920-451A-8747-F1FE6AD4487A"), CoClass(typeof(CrossingLocationTriggerClass))]
    public interface CrossingLocationTrigger : ICrossingLocationTrigger
    {
    }
}
