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
    /// Adds no members beyond IRasterFunction. The CoClass attribute means `new
    /// CompositeBandFunction()` creates a CompositeBandFunctionClass COM object, and callers work
    /// with it through this interface.
    /// </summary>
    [ComImport, Guid("0E7317FD-2EBB-4297-A9FF-E3C32C9F9227"), CoClass(typeof(CompositeBandFunctionClass))]
    public interface CompositeBandFunction : IRasterFunction
    {
    }
}
