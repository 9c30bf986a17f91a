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
    /// Declares the COM interface RevTableImporter over the fully qualified
    /// ESRI.Reviewer.Engine.IRevTableImporter; its CoClass attribute makes new RevTableImporter()
    /// build a RevTableImporterClass object.
    /// </summary>
    [ComImport, Guid("E71A6C65-3CB1-4F5A-9DC1-DEF085EA72E8"), CoClass(typeof(RevTableImporterClass))]
    public interface RevTableImporter : ESRI.Reviewer.Engine.IRevTableImporter
    {
    }
}
