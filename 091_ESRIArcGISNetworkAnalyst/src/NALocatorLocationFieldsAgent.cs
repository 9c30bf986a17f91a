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
    /// Because of the CoClass attribute, writing new NALocatorLocationFieldsAgent() creates
    /// NALocatorLocationFieldsAgentClass. All members come from INALocatorLocationFieldsAgent.
    /// </summary>
    [ComImport, Guid("89412AB5-4616-4552-A822-F80E75F6987D"), CoClass(typeof(NALocatorLocationFieldsAgentClass))]
    public interface NALocatorLocationFieldsAgent : INALocatorLocationFieldsAgent
    {
    }
}
