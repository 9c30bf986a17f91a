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
    /// new NAStreetDirectionsAgent() instantiates NAStreetDirectionsAgentClass through the CoClass
    /// attribute, and callers work with it as an INAAgent.
    /// </summary>
    [ComImport, Guid("4814300B-8CBC-4BBD-B824-AC103444CD9E"), CoClass(typeof(NAStreetDirectionsAgentClass))]
    public interface NAStreetDirectionsAgent : INAAgent
    {
    }
}
