// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute makes new TrackingEnvironment() create a TrackingEnvironmentClass,
    /// exposed as the member-less ITrackingEnvironment.
    /// </summary>
    [ComImport, Guid("811C7D5A-7108-4524-BCD0-0CFEF286546B"), CoClass(typeof(TrackingEnvironmentClass))]
    public interface TrackingEnvironment : ITrackingEnvironment
    {
    }
}
