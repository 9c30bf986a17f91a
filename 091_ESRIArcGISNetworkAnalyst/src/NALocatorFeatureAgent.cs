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
    /// Because of the CoClass attribute, writing new NALocatorFeatureAgent() creates
    /// NALocatorFeatureAgentClass. All members come from INALocatorFeatureAgent.
    /// </summary>
    [ComImport, Guid("C31F1805-9B44-4B05-BCB7-78D015DF0BE5"), CoClass(typeof(NALocatorFeatureAgentClass))]
    public interface NALocatorFeatureAgent : INALocatorFeatureAgent
    {
    }
}
