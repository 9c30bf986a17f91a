// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// One of two seamline interfaces here that inherit ISeamlineModifier; it adds no members, and
    /// new SeamlineByDisparity() creates SeamlineByDisparityClass via CoClass.
    /// </summary>
    [ComImport, Guid("3368FE77-756E-4418-A613-F9E92DA1D13C"), CoClass(typeof(SeamlineByDisparityClass))]
    public interface SeamlineByDisparity : ISeamlineModifier
    {
    }
}
