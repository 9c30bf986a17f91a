// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// new NAServerLP() creates NAServerLPClass; its only members here are those of
    /// IAGSServerObject2, namely the read-only FullName and the read-write HttpTimeout.
    /// </summary>
    [ComImport, Guid("A4684EA0-34A5-4D11-AF3A-1293EA109A7A"), CoClass(typeof(NAServerLPClass))]
    public interface NAServerLP : IAGSServerObject2
    {
    }
}
