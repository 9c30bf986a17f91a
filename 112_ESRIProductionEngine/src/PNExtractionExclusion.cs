// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Adds nothing to ICDBObject; the CoClass attribute turns new PNExtractionExclusion() into
    /// creation of a PNExtractionExclusionClass object.
    /// </summary>
    [ComImport, Guid("38D6FE32-8FD8-4720-89F4-E42D127DF35F"), CoClass(typeof(PNExtractionExclusionClass))]
    public interface PNExtractionExclusion : ICDBObject
    {
    }
}
