// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Lets callers write new GeodatabaseUtilities() and call the IGeodatabaseUtilities methods
    /// directly on the result, which is a GeodatabaseUtilitiesClass object.
    /// </summary>
    [ComImport, Guid("A4F4A6DB-43FB-4632-9ED8-92CF95DDC576"), CoClass(typeof(GeodatabaseUtilitiesClass))]
    public interface GeodatabaseUtilities : IGeodatabaseUtilities
    {
    }
}
