// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Adds nothing to ICadastralJob; new CadastralJob() in C# creates a CadastralJobClass through
    /// the CoClass attribute and returns this interface.
    /// </summary>
    [ComImport, Guid("B40682EA-B32D-4876-9F84-B0B3F4DDADBF"), CoClass(typeof(CadastralJobClass))]
    public interface CadastralJob : ICadastralJob
    {
    }
}
