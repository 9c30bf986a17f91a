// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new BalloonCallout() creates a BalloonCalloutClass through the CoClass attribute. Its
    /// members are those of IBalloonCallout, as nothing is declared here.
    /// </summary>
    [ComImport, Guid("7A7C78BB-E7E0-4874-8EBC-A24EFBC1BC33"), CoClass(typeof(BalloonCalloutClass))]
    public interface BalloonCallout : IBalloonCallout
    {
    }
}
