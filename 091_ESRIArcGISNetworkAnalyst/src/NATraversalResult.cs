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
    /// Constructing NATraversalResult creates NATraversalResultClass typed as INAResult, the same
    /// interface NAVRPResult exposes.
    /// </summary>
    [ComImport, Guid("E35AD259-4DEA-4386-AF64-1197C7D42E9E"), CoClass(typeof(NATraversalResultClass))]
    public interface NATraversalResult : INAResult
    {
    }
}
