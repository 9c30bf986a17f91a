// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// Because of CoClass, constructing NADirectionsWindowManager creates
    /// NADirectionsWindowManagerClass and returns it as this interface, with the manager methods
    /// inherited.
    /// </summary>
    [ComImport, Guid("9A4DBC68-8A92-4C6E-B25D-B73FF9ACBEF9"), CoClass(typeof(NADirectionsWindowManagerClass))]
    public interface NADirectionsWindowManager : INADirectionsWindowManager
    {
    }
}
