// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Because of the CoClass attribute, writing new NACompactStreetDirectionsAgent() creates
    /// NACompactStreetDirectionsAgentClass, exposed through the INAAgent members only.
    /// </summary>
    [ComImport, Guid("6A20A157-9B0E-4B79-A65E-B34C06A4D0E6"), CoClass(typeof(NACompactStreetDirectionsAgentClass))]
    public interface NACompactStreetDirectionsAgent : INAAgent
    {
    }
}
