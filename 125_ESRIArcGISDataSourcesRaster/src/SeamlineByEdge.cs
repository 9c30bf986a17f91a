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
    /// Shares ISeamlineModifier with SeamlineByDisparity and adds nothing; new SeamlineByEdge()
    /// creates SeamlineByEdgeClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("648F7591-336D-42C4-AC88-2ED087768412"), CoClass(typeof(SeamlineByEdgeClass))]
    public interface SeamlineByEdge : ISeamlineModifier
    {
    }
}
