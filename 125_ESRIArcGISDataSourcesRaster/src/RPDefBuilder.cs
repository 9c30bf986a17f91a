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
    /// Declares RPDefBuilder as a COM interface adding no members to IRasterBuilder2; through its
    /// CoClass attribute, new RPDefBuilder() in C# creates an RPDefBuilderClass object.
    /// </summary>
    [ComImport, Guid("0D74DF89-F324-4D64-9C4C-60B89A32CE2C"), CoClass(typeof(RPDefBuilderClass))]
    public interface RPDefBuilder : IRasterBuilder2
    {
    }
}
