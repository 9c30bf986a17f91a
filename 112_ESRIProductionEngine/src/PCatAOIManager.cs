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
    /// COM interface that adds no members of its own; C# code can write new PCatAOIManager() and
    /// get a PCatAOIManagerClass instance exposing ICDBManager.
    /// </summary>
    [ComImport, Guid("EDF05F74-6328-4026-9F2D-B70F25FE0332"), CoClass(typeof(PCatAOIManagerClass))]
    public interface PCatAOIManager : ICDBManager
    {
    }
}
