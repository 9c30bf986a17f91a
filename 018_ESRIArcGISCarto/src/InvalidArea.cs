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
    /// Lets callers write `new InvalidArea()` to get an InvalidAreaClass COM object, typed as
    /// IInvalidArea, as named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("4BC17B37-76F3-4363-89E3-5A28561A2BDA"), CoClass(typeof(InvalidAreaClass))]
    public interface InvalidArea : IInvalidArea
    {
    }
}
