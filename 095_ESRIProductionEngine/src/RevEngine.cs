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
    /// CoClass-linked interface: new RevEngine() creates a RevEngineClass.
    /// </summary>
    [ComImport, Guid("EBB5A255-194B-43F9-8F1F-4137D6FF7C9A"), CoClass(typeof(RevEngineClass))]
    public interface RevEngine : IRevEngine
    {
    }
}
