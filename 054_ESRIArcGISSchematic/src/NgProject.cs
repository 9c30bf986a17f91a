// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Empty interface inheriting INgProject and imported from COM. Its CoClass attribute makes new
    /// NgProject() instantiate NgProjectClass and cast the result to this type.
    /// </summary>
    [ComImport, Guid("288421B9-84B2-424B-935E-88975C80E086"), CoClass(typeof(NgProjectClass))]
    public interface NgProject : INgProject
    {
    }
}
