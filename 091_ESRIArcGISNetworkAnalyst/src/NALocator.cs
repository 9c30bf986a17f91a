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
    /// Because of the CoClass attribute, writing new NALocator() creates NALocatorClass. All
    /// members come from INALocator.
    /// </summary>
    [ComImport, Guid("4BC5BAAF-2462-44CC-9980-19A0A2E08F9D"), CoClass(typeof(NALocatorClass))]
    public interface NALocator : INALocator
    {
    }
}
