// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new CalloutTracker() creates CalloutTrackerClass through CoClass. Every member comes from
    /// ICalloutTracker, since none is declared here.
    /// </summary>
    [ComImport, Guid("16AF7DB6-E3C0-4EB8-ADAB-70DD6F9D3F6D"), CoClass(typeof(CalloutTrackerClass))]
    public interface CalloutTracker : ICalloutTracker
    {
    }
}
