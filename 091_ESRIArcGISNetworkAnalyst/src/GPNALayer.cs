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
    /// Adds no members to IGPValue under its own COM interface ID; the CoClass attribute lets C#
    /// code write new GPNALayer() to create a GPNALayerClass object through COM.
    /// </summary>
    [ComImport, Guid("C8AB4678-DB57-4F2F-A9AE-35EC999D86AE"), CoClass(typeof(GPNALayerClass))]
    public interface GPNALayer : IGPValue
    {
    }
}
