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
    /// Constructing NAServerIP yields an NAServerIPClass instance typed as IAGSServerObject2, so
    /// callers get FullName and HttpTimeout from it; NAServerLP follows the same pattern.
    /// </summary>
    [ComImport, Guid("CF16D0A7-35A4-41F9-8126-1338BD547757"), CoClass(typeof(NAServerIPClass))]
    public interface NAServerIP : IAGSServerObject2
    {
    }
}
