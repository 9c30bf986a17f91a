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
    /// This type shares IConditionalActionConfigure with ConditionalActionConfigure, but new
    /// ConditionalActionHelper() instantiates ConditionalActionHelperClass instead. The interface
    /// alone does not show which of the two objects stands behind a reference.
    /// </summary>
    [ComImport, Guid("FF14E5A6-51F8-4137-9C6A-345595A19210"), CoClass(typeof(ConditionalActionHelperClass))]
    public interface ConditionalActionHelper : IConditionalActionConfigure
    {
    }
}
