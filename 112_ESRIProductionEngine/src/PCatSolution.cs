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
    /// Adds no members to ICDBObject; new PCatSolution() compiles into creating PCatSolutionClass
    /// and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("62BF337B-8DB9-42BD-98B4-64B4533A05CC"), CoClass(typeof(PCatSolutionClass))]
    public interface PCatSolution : ICDBObject
    {
    }
}
