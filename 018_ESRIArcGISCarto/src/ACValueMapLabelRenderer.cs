// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Writing new ACValueMapLabelRenderer() builds the ACValueMapLabelRendererClass COM object
    /// named by the CoClass attribute, exposing only the members this interface inherits from
    /// IACAxl.
    /// </summary>
    [ComImport, Guid("CD9AF84F-7EDF-48E7-9893-381F57504F14"), CoClass(typeof(ACValueMapLabelRendererClass))]
    public interface ACValueMapLabelRenderer : IACAxl
    {
    }
}
